/*
 * Records one payment tied to an order and a customer, for the PAYMENTS table. It holds a type
 * byte, purpose text, a number, a date, an amount, a primary document, a description and a Deleted
 * bit.
 */
using System;
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("PAYMENTS")]
    public class Payment
    {
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("ORDERID", SqlDbType.Int)] public long OrderID { get; set; }
        [Parameters("CUSTOMERID", SqlDbType.Int)] public long CustomerID { get; set; }
        /// <summary>
        /// Type is a byte sent as TinyInt, so its range is 0 to 255.
        /// </summary>
        [Parameters("TYPE", SqlDbType.TinyInt)] public byte Type { get; set; }
        [Parameters("PURPOSE", SqlDbType.NVarChar)] public string Purpose { get; set; }
        [Parameters("NUMBER", SqlDbType.Int)] public long Number { get; set; }
        [Parameters("DATE", SqlDbType.Date)] public DateTime Date { get; set; }
        [Parameters("AMOUNT", SqlDbType.Decimal)] public decimal Amount { get; set; }
        [Parameters("PRIMARYDOCUMENT", SqlDbType.NVarChar)] public string PrimaryDocument { get; set; }
        /// <summary>
        /// Description is tagged SqlDbType.Text, unlike the NVarChar text properties above it.
        /// </summary>
        [Parameters("DESCRIPTION", SqlDbType.Text)] public string Description { get; set; }
        [Parameters("DELETED", SqlDbType.Bit)] public bool Deleted { get; set; }
    }
}
