/*
 * Holds one text key and its text value for the VERSION table, with the KEY property carrying the
 * Key attribute.
 */
using System;
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("VERSION")]
    public class Version
    {
        [Key, Parameters("KEY", SqlDbType.NVarChar)] public string Key { get; set; }
        [Parameters("VALUE", SqlDbType.NVarChar)] public string Value { get; set; }
    }
}
