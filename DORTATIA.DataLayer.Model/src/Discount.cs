/*
 * Each DISCOUNTS row pairs an amount range, BeginAmount to EndAmount, with a DiscountAmount. All
 * three are decimals tagged SqlDbType.Decimal, with no precision or scale given here.
 */
using System;
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("DISCOUNTS")]
    public class Discount
    {
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("BEGINAMOUNT", SqlDbType.Decimal)] public decimal BeginAmount { get; set; }
        [Parameters("ENDAMOUNT", SqlDbType.Decimal)] public decimal EndAmount { get; set; }
        [Parameters("DISCOUNTAMOUNT", SqlDbType.Decimal)] public decimal DiscountAmount { get; set; }
    }
}
