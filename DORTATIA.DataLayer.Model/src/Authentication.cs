/*
 * Holds one text key and its text value for the AUTHENTICATION table, with the KEY property
 * carrying the Key attribute.
 */
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("AUTHENTICATION")]
    public class Authentication
    {
        [Key, Parameters("KEY", SqlDbType.NVarChar)] public string Key { get; set; }
        [Parameters("VALUE", SqlDbType.NVarChar)] public string Value { get; set; }
    }
}
