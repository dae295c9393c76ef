/*
 * Records a payment amount for one staff member under a Number, with a Deleted bit, for the
 * STAFFSALARYPAYMENT table.
 */
using System;
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("STAFFSALARYPAYMENT")]
    public class StaffSalaryPayment
    {
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("NUMBER", SqlDbType.Int)] public long Number { get; set; }
        [Parameters("STAFFID", SqlDbType.Int)] public long StaffID { get; set; }
        [Parameters("PAYMENTAMOUNT", SqlDbType.Decimal)] public decimal PaymentAmount { get; set; }
        [Parameters("DELETED", SqlDbType.Bit)] public bool Deleted { get; set; }
    }
}
