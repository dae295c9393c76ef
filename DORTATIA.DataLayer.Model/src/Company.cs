/*
 * Holds a company's names, addresses, contact details, registration numbers and bank details for
 * the COMPANY table. Apart from ID, every property is tagged NVarChar text.
 */
using System.Data;
using DORTATIA.DataLayer.Base.Attributes;

namespace DORTATIA.DataLayer.Model
{
    [TableName("COMPANY")]
    public class Company
    {
        /// <summary>
        /// ID is a long but is tagged SqlDbType.Int, a 32-bit SQL integer, so its values must stay
        /// within the Int32 range.
        /// </summary>
        [Parameters("ID", SqlDbType.Int)] public long ID { get; set; }
        [Parameters("NAME", SqlDbType.NVarChar)] public string Name { get; set; }
        [Parameters("FULLNAME", SqlDbType.NVarChar)] public string FullName { get; set; }
        /// <summary>
        /// INN, OGRN, OKPO and BIK numbers are kept as strings rather than integers, so their digit
        /// strings, leading zeros included, are stored as entered.
        /// </summary>
        [Parameters("INNNUMBER", SqlDbType.NVarChar)] public string INNNumber { get; set; }
        [Parameters("LEGALADDRESS", SqlDbType.NVarChar)] public string LegalAddress { get; set; }
        [Parameters("ACTUALADDRESS", SqlDbType.NVarChar)] public string ActualAddress { get; set; }
        [Parameters("PHONENUMBER", SqlDbType.NVarChar)] public string PhoneNumber { get; set; }
        [Parameters("FAXNUMBER", SqlDbType.NVarChar)] public string FaxNumber { get; set; }
        [Parameters("EMAIL", SqlDbType.NVarChar)] public string Email { get; set; }
        [Parameters("OGRNNUMBER", SqlDbType.NVarChar)] public string OGRNNumber { get; set; }
        [Parameters("OKPONUMBER", SqlDbType.NVarChar)] public string OKPONumber { get; set; }
        /// <summary>
        /// BankNumber, CheckingAccount, CorrespondendAccount and BIKNumber hold the bank details as
        /// plain text, with no format rule in this class.
        /// </summary>
        [Parameters("BANKNUMBER", SqlDbType.NVarChar)] public string BankNumber { get; set; }
        [Parameters("CHECKINGACCOUNT", SqlDbType.NVarChar)] public string CheckingAccount { get; set; }
        [Parameters("CORRESPONDENDACCOUNT", SqlDbType.NVarChar)] public string CorrespondendAccount { get; set; }
        [Parameters("BIKNUMBER", SqlDbType.NVarChar)] public string BIKNumber { get; set; }
        [Parameters("DIRECTORNAME", SqlDbType.NVarChar)] public string DirectorName { get; set; }
        [Parameters("BOOKKEEPERNAME", SqlDbType.NVarChar)] public string BookKeeperName { get; set; }
        [Parameters("CONTACTNAME", SqlDbType.NVarChar)] public string ContactName { get; set; }
        [Parameters("DESCRIPTION", SqlDbType.NVarChar)] public string Description { get; set; }
    }
}
