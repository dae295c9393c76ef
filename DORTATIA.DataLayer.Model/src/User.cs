/*
 * Holds a user's login, password, name and permissions text, with a Deleted bit, for the USERS
 * table, where ID carries the Key attribute.
 */
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("USERS")]
    public class User
    {
        [Key, Parameters("ID", SqlDbType.Int)]
        public long ID { get; set; }
        [Parameters("LOGIN", SqlDbType.NVarChar)] public string Login { get; set; }
        [Parameters("PASSWORD", SqlDbType.NVarChar)] public string Password { get; set; }
        [Parameters("NAME", SqlDbType.NVarChar)] public string Name { get; set; }
        /// <summary>
        /// Permissions is a single Text-tagged string, not a set of links to Permission rows.
        /// </summary>
        [Parameters("PERMISSIONS", SqlDbType.Text)] public string Permissions { get; set; }
        [Parameters("DELETED", SqlDbType.Bit)] public bool Deleted { get; set; }
    }
}
