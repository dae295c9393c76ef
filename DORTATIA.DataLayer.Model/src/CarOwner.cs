/*
 * Links one car to one owner by their IDs in the CAROWNERS table, and keeps a Deleted bit on that
 * link row.
 */
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("CAROWNERS")]
    public class CarOwner
    {
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("CARID", SqlDbType.Int)] public long CarID { get; set; }
        [Parameters("OWNERID", SqlDbType.Int)] public long OwnerID { get; set; }
        [Parameters("DELETED", SqlDbType.Bit)] public bool Deleted { get; set; }

    }
}
