/*
 * Holds the order prefix and the starting values for order, salary, income and expenses numbering
 * in a NUMBERSSETTINGS row, with ID carrying the Key attribute.
 */
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("NUMBERSSETTINGS")]
    public class NumbersSettings
    {
        [Key, Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("ORDERPREFIX", SqlDbType.NVarChar)] public string OrderPrefix { get; set; }
        /// <summary>
        /// Each start value is a long tagged SqlDbType.Int, so it must fit in 32 bits.
        /// </summary>
        [Parameters("STARTORDERID", SqlDbType.Int)] public long StartOrderID { get; set; }
        [Parameters("STARTSALARYID", SqlDbType.Int)] public long StartSalaryID { get; set; }
        [Parameters("STARTINCOMEID", SqlDbType.Int)] public long StartIncomeID { get; set; }
        [Parameters("STARTEXPENSESID", SqlDbType.Int)] public long StartExpensesID { get; set; }
    }
}
