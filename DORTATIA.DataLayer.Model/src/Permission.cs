/*
 * Describes a permission by ID, name and category. All three properties carry the Key attribute.
 */
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("PERMISSIONS")]
    public class Permission
    {
        [Key, Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Key, Parameters("NAME", SqlDbType.NVarChar)] public string Name { get; set; }
        [Key, Parameters("CATEGORY", SqlDbType.NVarChar)] public string Category { get; set; }
    }
}
