/*
 * Links one staff member to one service by their IDs, with a Deleted bit on the link, for the
 * SERVICESTAFFS table.
 */
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("SERVICESTAFFS")]
    public class ServiceStaff
    {
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("SERVICEID", SqlDbType.Int)] public long ServiceID { get; set; }
        [Parameters("STAFFID", SqlDbType.Int)] public long StaffID { get; set; }
        [Parameters("DELETED", SqlDbType.Bit)] public bool Deleted { get; set; }
    }
}
