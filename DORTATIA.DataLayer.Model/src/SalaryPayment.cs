/*
 * Records a salary payment for the SALARYPAYMENT table: a number, a date, purpose text, a payment
 * percent, a ToDate, a total amount and a Deleted bit.
 */
using System;
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("SALARYPAYMENT")]
    public class SalaryPayment
    {
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("NUMBER", SqlDbType.Int)] public long Number { get; set; }
        [Parameters("DATE", SqlDbType.DateTime)] public DateTime Date { get; set; }
        [Parameters("PURPOSE", SqlDbType.NVarChar)] public string Purpose { get; set; }
        [Parameters("PAYMENTPERCENT", SqlDbType.Decimal)] public decimal PaymentPercent { get; set; }
        /// <summary>
        /// Date and ToDate are both tagged SqlDbType.DateTime, so they keep a time of day, unlike
        /// the Date-typed columns in Order and Payment.
        /// </summary>
        [Parameters("TODATE", SqlDbType.DateTime)] public DateTime ToDate { get; set; }
        [Parameters("TOTALPAYMENTAMOUNT", SqlDbType.Decimal)] public decimal TotalPaymentAmount { get; set; }
        [Parameters("DELETED", SqlDbType.Bit)] public bool Deleted { get; set; }
    }
}
