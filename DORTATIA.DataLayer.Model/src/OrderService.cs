/*
 * Holds one service line on an order, linked by OrderID and ServiceID. It repeats Service's Top,
 * CarType, Name, Price, NDSPercent and PercentSalary, so each line keeps its own values next to
 * the service ID, and it adds Count, Discount, Amount, Time, Salary and a Deleted bit.
 */
using System;
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("ORDERSSERVICES")]
    public class OrderService
    {
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("ORDERID", SqlDbType.Int)] public long OrderID { get; set; }
        [Parameters("SERVICEID", SqlDbType.Int)] public long ServiceID { get; set; }
        [Parameters("TOP", SqlDbType.NVarChar)] public string Top { get; set; }
        [Parameters("CARTYPE", SqlDbType.NVarChar)] public string CarType { get; set; }        
        /// <summary>
        /// Count is a long tagged SqlDbType.Int, so it must fit in 32 bits.
        /// </summary>
        [Parameters("COUNT", SqlDbType.Int)] public long Count { get; set; }
        [Parameters("NAME", SqlDbType.NVarChar)] public string Name { get; set; }      
        [Parameters("DISCOUNT", SqlDbType.Decimal)] public decimal Discount { get; set; }
        [Parameters("PRICE", SqlDbType.Decimal)] public decimal Price { get; set; }
        [Parameters("NDSPERCENT", SqlDbType.Decimal)] public decimal NDSPercent { get; set; }
        [Parameters("AMOUNT", SqlDbType.Decimal)] public decimal Amount { get; set; }
        /// <summary>
        /// Time is a DateTime sent as SqlDbType.DateTime, the same type that Service uses for
        /// Duration.
        /// </summary>
        [Parameters("TIME", SqlDbType.DateTime)] public DateTime Time { get; set; }
        /// <summary>
        /// PercentSalary is a bit flag next to the Salary decimal. This class stores both values
        /// without linking them.
        /// </summary>
        [Parameters("PERCENTSALARY", SqlDbType.Bit)] public bool PercentSalary { get; set; }
        [Parameters("SALARY", SqlDbType.Decimal)] public decimal Salary { get; set; }
        [Parameters("DELETED", SqlDbType.Bit)] public bool Deleted { get; set; }
    }
}
