/*
 * Ties one order, one service and one staff member together by their three IDs, with a Deleted
 * bit, for the JOB table.
 */
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("JOB")]
    public class Job
    {
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("ORDERID", SqlDbType.Int)] public long OrderID { get; set; }
        [Parameters("SERVICEID", SqlDbType.Int)] public long ServiceID { get; set; }
        [Parameters("STAFFID", SqlDbType.Int)] public long StaffID { get; set; }
        [Parameters("DELETED", SqlDbType.Bit)] public bool Deleted { get; set; }
    }
}
