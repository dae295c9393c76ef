/*
 * Maps one row of the CUSTOMERS table onto a plain object. Each property's attribute gives its
 * column name and the SqlDbType it is bound with, and ToString supplies the display text.
 */
using System;
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    /// <summary>
    /// Apart from ModifiedDateTime and OKNOHNUMBER in place of OGRNNUMBER, the column list matches
    /// Company's, so a change to shared columns must be made in both classes.
    /// </summary>
    [TableName("CUSTOMERS")]
    public class Customer
    {
        /// <summary>
        /// Long property on an Int column; ids above Int32.MaxValue cannot be stored.
        /// </summary>
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        /// <summary>
        /// Name is the value ToString returns, so it is the text shown wherever a Customer is
        /// turned into a string.
        /// </summary>
        [Parameters("NAME", SqlDbType.NVarChar)] public string Name { get; set; }
        [Parameters("FULLNAME", SqlDbType.NVarChar)] public string FullName { get; set; }
        [Parameters("INNNUMBER", SqlDbType.NVarChar)] public string INNNumber { get; set; }
        [Parameters("LEGALADDRESS", SqlDbType.NVarChar)] public string LegalAddress { get; set; }
        [Parameters("ACTUALADDRESS", SqlDbType.NVarChar)] public string ActualAddress { get; set; }
        [Parameters("PHONENUMBER", SqlDbType.NVarChar)] public string PhoneNumber { get; set; }
        [Parameters("FAXNUMBER", SqlDbType.NVarChar)] public string FaxNumber { get; set; }
        [Parameters("EMAIL", SqlDbType.NVarChar)] public string Email { get; set; }
        /// <summary>
        /// Customers carry OKNOHNUMBER where Company has OGRNNUMBER; the two tables are not
        /// identical.
        /// </summary>
        [Parameters("OKNOHNUMBER", SqlDbType.NVarChar)] public string OKNOHNumber { get; set; }
        [Parameters("OKPONUMBER", SqlDbType.NVarChar)] public string OKPONumber { get; set; }
        /// <summary>
        /// Bank and account numbers are held as NVarChar strings rather than numbers, so leading
        /// zeros survive.
        /// </summary>
        [Parameters("BANKNUMBER", SqlDbType.NVarChar)] public string BankNumber { get; set; }
        [Parameters("CHECKINGACCOUNT", SqlDbType.NVarChar)] public string CheckingAccount { get; set; }
        [Parameters("CORRESPONDENDACCOUNT", SqlDbType.NVarChar)] public string CorrespondendAccount { get; set; }
        [Parameters("BIKNUMBER", SqlDbType.NVarChar)] public string BIKNumber { get; set; }
        [Parameters("DIRECTORNAME", SqlDbType.NVarChar)] public string DirectorName { get; set; }
        [Parameters("BOOKKEEPERNAME", SqlDbType.NVarChar)] public string BookKeeperName { get; set; }
        [Parameters("CONTACTNAME", SqlDbType.NVarChar)] public string ContactName { get; set; }
        [Parameters("DESCRIPTION", SqlDbType.NVarChar)] public string Description { get; set; }
        /// <summary>
        /// An unset DateTime is DateTime.MinValue, which is below the range SqlDbType.DateTime
        /// accepts, so this must be set before the row is written.
        /// </summary>
        [Parameters("MODIFIEDDATETIME", SqlDbType.DateTime)] public DateTime ModifiedDateTime { get; set; }

        /// <summary>
        /// Displays the short name and returns null if Name is unset.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
