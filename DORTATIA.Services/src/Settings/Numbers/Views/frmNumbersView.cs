/*
 * Edits a single row of number settings: an order prefix and starting numbers for orders, salary,
 * income and expenses. Init stores the core and loads the row into the text boxes, and must run
 * before saving because both reads and writes go through _core. InitOperationButtons puts a Save
 * button on a host panel, and its click calls SaveData, which parses the fields and writes them
 * back to the row with ID 1. The number boxes take only digits and control keys through the
 * KeyPress handler wired in the designer.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Common.Interfaces;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Settings.Numbers.Views
{
    public partial class frmNumbersView : Form, IView
    {
        #region Внутренние процедуры
        private void FrmNumbersView_Click(object sender, EventArgs e)
        {
            // The Save button added in InitOperationButtons is the only caller, so every click
            // attempts a full save of all five fields.
            SaveData();
        }

        private void SaveData()
        {
            try
            {
                // Only the single settings row with ID 1 is written. An empty number field makes
                // Int64.Parse throw FormatException, and a value above Int64.MaxValue throws
                // OverflowException. In either case nothing is saved and the user is told the data
                // are invalid.
                NumbersSettings numbersSettings = new NumbersSettings
                {
                    ID = 1,
                    OrderPrefix = tbOrderPrefix.Text,
                    StartOrderID = Int64.Parse(tbStartOrderID.Text, CultureInfo.InvariantCulture),
                    StartSalaryID = Int64.Parse(tbStartSalaryID.Text, CultureInfo.InvariantCulture),
                    StartIncomeID = Int64.Parse(tbStartIncomeID.Text, CultureInfo.InvariantCulture),
                    StartExpensesID = Int64.Parse(tbStartExpensesID.Text, CultureInfo.InvariantCulture),
                };

                // ID is used as both key and condition, so the write targets the row with ID 1,
                // and each AddField pairs a column name with the parsed property value.
                using (var qm = new QueryManager<NumbersSettings>(_core, numbersSettings))
                {
                    qm.AddKey("ID", numbersSettings.ID);
                    qm.AddCondition("ID", numbersSettings.ID);
                    qm.AddField("ORDERPREFIX", numbersSettings.OrderPrefix);
                    qm.AddField("STARTORDERID", numbersSettings.StartOrderID);
                    qm.AddField("STARTSALARYID", numbersSettings.StartSalaryID);
                    qm.AddField("STARTINCOMEID", numbersSettings.StartIncomeID);
                    qm.AddField("STARTEXPENSESID", numbersSettings.StartExpensesID);
                    qm.ExecuteNonQuery();
                }

                // Reached only when all four parses and ExecuteNonQuery finished without throwing.
                MessageBox.Show("Сохранено!", "Настройка чисел", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (FormatException)
            {
                MessageBox.Show("Некорректные данные. Начальные номера должны состоять из цифр.", "Некорректные данные",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (OverflowException)
            {
                MessageBox.Show("Некорректные данные. Начальный номер слишком велик.", "Некорректные данные",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                // Any other failure, such as one from the database call, is passed unchanged to
                // the caller of the click handler.
                throw;
            }
        }

        private void LoadData()
        {
            try
            {
                var numbersSettings = new NumbersSettings();

                using (var qm = new QueryManager<NumbersSettings>(_core, numbersSettings))
                {
                    // The empty instance given to the constructor is replaced by the query result,
                    // and a null result is reported as an empty settings table, leaving the text
                    // boxes unchanged.
                    numbersSettings = qm.Execute();
                    if (numbersSettings == null)
                        throw new ArgumentNullException("numbersSettings", "The NUMBERSSETTINGS table is empty!");

                    tbOrderPrefix.Text = numbersSettings.OrderPrefix;
                    tbStartOrderID.Text = numbersSettings.StartOrderID.ToString();
                    tbStartSalaryID.Text = numbersSettings.StartSalaryID.ToString();
                    tbStartIncomeID.Text = numbersSettings.StartIncomeID.ToString();
                    tbStartExpensesID.Text = numbersSettings.StartExpensesID.ToString();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Holds the core passed to Init; it stays null until Init runs.
        /// </summary>
        private ICore _core;

        /// <summary>
        /// Событие запроса потомком на вывод информации в панель статуса
        /// </summary>
        public event UIEventHandler UIEvent;

        #region Свойства

        /// <summary>
        /// Reads and writes the colour of the inner panel, not of the form itself.
        /// </summary>
        public System.Drawing.Color FormBackColor
        {
            get
            {
                return this.pnlNumbersSettings.BackColor;
            }
            set
            {
                this.pnlNumbersSettings.BackColor = value;
            }
        }
        #endregion
        #endregion

        public frmNumbersView()
        {
            InitializeComponent();
        }

        public void Init(ICore core)
        {
            _core = core;
            // Loading happens here rather than in the constructor because the query needs the
            // core, which is only available now.
            LoadData();
        }

        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
            // Each call creates a new button and places it in column 1, row 1 of the host panel.
            var saveButton = new Button
            {
                BackColor = System.Drawing.Color.White,
                FlatStyle = FlatStyle.Flat,
                Name = "Save",
                Size = new System.Drawing.Size(100, 23),
                Text = "Сохранить"
            };
            saveButton.Click += FrmNumbersView_Click;
            operationPanel.Controls.Add(saveButton, 1, 1);
        }

        private void DecimalTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;

            // Control characters pass so that keys such as Backspace still edit the text, while
            // any other non-digit, such as a minus sign or separator, is dropped before it reaches
            // the box.
            if (!Char.IsDigit(keyChar) && !Char.IsControl(keyChar))
            {
                e.Handled = true;
            }
        }
    }
}
