/*
 * A WinForms view that shows and saves the company's details. Init stores the core object and
 * immediately calls LoadData, which asks a QueryManager<Company> for a record and copies its
 * properties into the text boxes. InitOperationButtons puts a Save button on a panel owned by the
 * host; its click calls SaveData. SaveData builds a Company with ID 1 from the text boxes,
 * registers the key, condition and each column value with a QueryManager, then calls
 * ExecuteNonQuery. Init must run before Save is clicked, because both paths pass _core to
 * QueryManager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Settings.CommonInfo.Views
{
    public partial class frmCommonInfoView : Form, IView
    {
        /// <summary>
        /// Stays null until Init runs, and both QueryManager constructors receive it.
        /// </summary>
        private ICore _core;
        public event Base.Delegates.UIEventHandler UIEvent;

        public frmCommonInfoView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loading happens inside Init, so calling Init again reloads the record and overwrites any
        /// unsaved edits in the text boxes.
        /// </summary>
        public void Init(ICore core)
        {
            _core = core;
            LoadData();
        }
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
            // Each call creates a new button. Calling this twice puts two Save buttons on the host
            // panel, and each one triggers SaveData.
            var btnSave = new Button();
            btnSave.BackColor = Color.White;
            btnSave.FlatStyle = FlatStyle.Flat;
            btnSave.Name = "Save";
            btnSave.Size = new Size(100, 23);
            btnSave.Text = "Сохранить";
            btnSave.Click += FrmCommonInfoView_Click;

            // The button goes into column 1, row 1 of the host's table layout, so the host decides
            // which cell that is.
            operationPanel.Controls.Add(btnSave, 1, 1);
        }

        

        private void FrmCommonInfoView_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void SaveData()
        {
            try
            {
                // ID is fixed at 1, so every save targets the same record whatever was loaded.
                // Empty text boxes supply empty strings, not null.
                Company org = new Company
                {
                    ID = 1,
                    Name = tbName.Text,
                    FullName = tbFullName.Text,
                    LegalAddress = tbLegalAddress.Text,
                    ActualAddress = tbActualAddress.Text,
                    PhoneNumber = tbPhone.Text,
                    FaxNumber = tbFax.Text,
                    Email = tbEmail.Text,
                    INNNumber = tbINNNumber.Text,
                    OGRNNumber = tbOGRNNumber.Text,
                    OKPONumber = tbOKPONumber.Text,
                    CheckingAccount = tbCheckingAccount.Text,
                    BankNumber = tbBankNumber.Text,
                    CorrespondendAccount = tbCorrespondendAccount.Text,
                    BIKNumber = tbBIKNumber.Text,
                    DirectorName = tbDirectorName.Text,
                    BookKeeperName = tbBookKeeperName.Text,
                    ContactName = tbContactName.Text,
                    Description = tbDescription.Text
                };

                using (QueryManager<Company> qm = new QueryManager<Company>(_core,org))
                {
                    // The ID goes in both as key and as condition. Each column name string pairs
                    // with one Company property, so a new field needs an entry here, one in the
                    // initializer above and one in LoadData.
                    qm.AddKey("ID", org.ID);
                    qm.AddCondition("ID", org.ID);
                    qm.AddField("NAME", org.Name);
                    qm.AddField("FULLNAME", org.FullName);
                    qm.AddField("LEGALADDRESS", org.LegalAddress);
                    qm.AddField("ACTUALADDRESS", org.ActualAddress);
                    qm.AddField("PHONENUMBER", org.PhoneNumber);
                    qm.AddField("FAXNUMBER", org.FaxNumber);
                    qm.AddField("EMAIL", org.Email);
                    qm.AddField("INNNUMBER", org.INNNumber);
                    qm.AddField("OGRNNUMBER", org.OGRNNumber);
                    qm.AddField("OKPONUMBER", org.OKPONumber);
                    qm.AddField("CHECKINGACCOUNT", org.CheckingAccount);
                    qm.AddField("BANKNUMBER", org.BankNumber);
                    qm.AddField("CORRESPONDENDACCOUNT", org.CorrespondendAccount);
                    qm.AddField("BIKNUMBER", org.BIKNumber);
                    qm.AddField("DIRECTORNAME", org.DirectorName);
                    qm.AddField("BOOKKEEPERNAME", org.BookKeeperName);
                    qm.AddField("CONTACTNAME", org.ContactName);
                    qm.AddField("DESCRIPTION", org.Description);

                    qm.ExecuteNonQuery();
                }

                // Reached only when ExecuteNonQuery returns normally. Any exception is rethrown
                // unchanged to the button's click dispatch, and no message is shown.
                MessageBox.Show("Сохранено!", "Общие сведения о компании", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception)
            {
                throw;
            }

        }

        private void LoadData()
        {
            try
            {
                Company org = new Company();
                using (QueryManager<Company> qm = new QueryManager<Company>(_core,org))
                {
                    // The empty Company passed to the constructor is replaced by whatever Execute
                    // returns.
                    org = qm.Execute();

                    // A null result leaves every text box with its designer default, so the form
                    // opens blank and saving then writes those empty values under ID 1.
                    if (org == null)
                    {
                        return;
                    }

                    tbName.Text = org.Name;
                    tbFullName.Text = org.FullName;
                    tbLegalAddress.Text = org.LegalAddress;
                    tbActualAddress.Text = org.ActualAddress;
                    tbPhone.Text = org.PhoneNumber;
                    tbFax.Text = org.FaxNumber;
                    tbEmail.Text = org.Email;
                    tbINNNumber.Text = org.INNNumber;
                    tbOGRNNumber.Text = org.OGRNNumber;
                    tbOKPONumber.Text = org.OKPONumber;
                    tbCheckingAccount.Text = org.CheckingAccount;
                    tbBankNumber.Text = org.BankNumber;
                    tbCorrespondendAccount.Text = org.CorrespondendAccount;
                    tbBIKNumber.Text = org.BIKNumber;
                    tbDirectorName.Text = org.DirectorName;
                    tbBookKeeperName.Text = org.BookKeeperName;
                    tbContactName.Text = org.ContactName;
                    tbDescription.Text = org.Description;
                    
                }

            }
            catch (Exception)
            {
                throw;
            }

        }

    /// <summary>
    /// Reads and writes the inner panel's colour, not the form's own BackColor. The group box and
    /// labels keep their own white backgrounds, so changing this affects only the area around them.
    /// </summary>
    public Color FormBackColor
    {
        get { return pnlCommonInfo.BackColor; }
        set { pnlCommonInfo.BackColor = value; }
    }
    }
}
