/*
 * Describes an employee for the STAFFS table: a personnel number, name, address, phone, accepted
 * and fired dates, a Fired flag, a salary and a Deleted bit.
 */
using System;
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("STAFFS")]
    public class Staff
    {
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("PERSONNELNUMBER", SqlDbType.NVarChar)] public string PersonnelNumber { get; set; }
        [Parameters("FULLNAME", SqlDbType.NVarChar)] public string FullName { get; set; }
        [Parameters("ADDRESS", SqlDbType.NVarChar)] public string Address { get; set; }
        [Parameters("PHONENUMBER", SqlDbType.NVarChar)] public string PhoneNumber { get; set; }
        [Parameters("ACCEPTEDDATE", SqlDbType.Date)] public DateTime AcceptedDate { get; set; }
        /// <summary>
        /// FiredDate is a DateTime that cannot be null, kept beside the Fired bit, so a row always
        /// holds some FiredDate value, whatever Fired says.
        /// </summary>
        [Parameters("FIREDDATE", SqlDbType.Date)] public DateTime FiredDate { get; set; }
        [Parameters("FIRED", SqlDbType.Bit)] public bool Fired { get; set; }
        [Parameters("SALARY", SqlDbType.Decimal)] public decimal Salary { get; set; }
        [Parameters("DELETED", SqlDbType.Bit)] public bool Deleted { get; set; }

        /// <summary>
        /// Returns FullName, so a Staff formatted as text shows the full name, and null if FullName
        /// is unset.
        /// </summary>
        public override string ToString()
        {
            return FullName;
        }
    }
}
