/*
 * Describes one order for the ORDER table: its number, four dates, the car and car owner IDs, a
 * status byte, a discount and a Deleted bit.
 */
using System;
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("ORDER")]
    public class Order
    {
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("NUMBER", SqlDbType.Int)] public long Number { get; set; }
        /// <summary>
        /// Date is tagged SqlDbType.Date, which has no time of day, while the three dates below use
        /// SqlDbType.DateTime.
        /// </summary>
        [Parameters("DATE", SqlDbType.Date)] public DateTime Date { get; set; }
        [Parameters("PREORDERDATE", SqlDbType.DateTime)] public DateTime PreOrderDate { get; set; }
        [Parameters("STARTDATE", SqlDbType.DateTime)] public DateTime StartDate { get; set; }
        [Parameters("FINISHDATE", SqlDbType.DateTime)] public DateTime FinishDate { get; set; }
        [Parameters("GOVNUMBER", SqlDbType.NVarChar)] public string GovNumber { get; set; }
        [Parameters("CARID", SqlDbType.Int)] public long CarID { get; set; }
        [Parameters("CAROWNERID", SqlDbType.Int)] public long CarOwnerID { get; set; }
        /// <summary>
        /// Status is a byte sent as TinyInt, so it ranges from 0 to 255.
        /// </summary>
        [Parameters("STATUS", SqlDbType.TinyInt)] public Byte Status { get; set; }
        [Parameters("DISCOUNT", SqlDbType.Decimal)] public decimal Discount { get; set; }
        [Parameters("DELETED", SqlDbType.Bit)] public bool Deleted { get; set; }
    }
}
