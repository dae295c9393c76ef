/*
 * Links one customer to one order by their IDs and carries a CostAmount decimal for that pairing,
 * tagged for the CUSTOMERORDERS table.
 */
using System;
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("CUSTOMERORDERS")]
    public class CustomerOrder
    {
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("ORDERID", SqlDbType.Int)] public long OrderID { get; set; }
        [Parameters("CUSTOMERID", SqlDbType.Int)] public long CustomerID { get; set; }
        [Parameters("COSTAMOUNT", SqlDbType.Decimal)] public decimal CostAmount { get; set; }
    }
}
