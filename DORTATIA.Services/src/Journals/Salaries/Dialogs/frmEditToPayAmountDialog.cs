/*
 * Lets the user edit one amount to pay and returns it as a decimal. The caller seeds the box
 * through InitEditToPayAmount. The KeyPress handler limits typing to digits, one separator and two
 * digits after it, and rewrites commas to dots. The select button parses the text into NewAmount
 * and sets DialogResult to OK, while cancel sets NewAmount to 0 and DialogResult to Cancel. Both
 * buttons clear the box, then close and dispose the form, so the caller reads NewAmount and
 * DialogResult afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DORTATIA.Common.Interfaces;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Journals.Salaries.Dialogs
{
    public partial class frmEditToPayAmountDialog : Form, IView
    {
        private ICore _core;

        public event UIEventHandler UIEvent;

        public Color FormBackColor
        {
            get => pnlEditToPayAmount.BackColor;
            // The getter reads only the outer panel. The setter always forces the inner panel back
            // to white, so the chosen colour shows only as the 4-pixel border around it.
            set
            {
                pnlEditToPayAmount.BackColor = value;
                pnlBackground.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Set only by the two button handlers. As a plain auto-property, it stays readable after
        /// the form is disposed.
        /// </summary>
        public decimal NewAmount { get; set; }

        public frmEditToPayAmountDialog()
        {
            InitializeComponent();
        }

        public void Init(ICore core)
        {
            _core = core;
        }

        public void InitEditToPayAmount(decimal amount)
        {
            ClearDialogData();

            tbAmount.Text = amount.ToString();
            // ToString follows the current culture and may give a comma, e.g. 1500,5, which
            // becomes 1500.5 to match what the key filter and save parse expect.
            tbAmount.Text = tbAmount.Text.Replace(',', '.');
        }

        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {

        }

        #region Button click, KeyPress

        private void CloseDialog()
        {
            ClearDialogData();

            Close();
            // Dispose follows Close because Close does not dispose a form shown with ShowDialog.
            // After this, the form cannot be shown again.
            Dispose();
        }

        private void ClearDialogData()
        {
            tbAmount.Text = string.Empty;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // InvariantCulture accepts only a dot as the decimal separator (a comma would be read
                // as a thousands separator), which is why every comma is turned into a dot on input,
                // init and here, for a pasted amount or a comma typed last.
                NewAmount = decimal.Parse(tbAmount.Text.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
                // DialogResult is set before the dialog closes so the result is in place. A failed
                // parse skips this and leaves the dialog open.
                DialogResult = DialogResult.OK;
                CloseDialog();
            }
            catch (FormatException)
            {
                // Reached for an empty box or a lone ".". Other exceptions, such as an
                // OverflowException beyond the decimal range, are rethrown below.
                MessageBox.Show("Некорректные данные. Введите сумму.", "Некорректные данные", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            NewAmount = 0;
            DialogResult = DialogResult.Cancel;
            CloseDialog();
        }

        private bool AmountKeyPress(TextBox textBox, char keyChar)
        {
            if (!char.IsDigit(keyChar) && !char.IsControl(keyChar) && keyChar != '.' && keyChar != ',')
            {
                return true;
            }
            if (keyChar == '.' || keyChar == ',')
            {
                if (textBox.Text.Contains('.') || textBox.Text.Contains(','))
                {
                    return true;
                }
            }
            if (keyChar != (char)Keys.Back)
            {
                int indexOfPoint = -1;
                if (textBox.Text.Contains('.'))
                {
                    indexOfPoint = textBox.Text.IndexOf('.');
                }
                else if (textBox.Text.Contains(','))
                {
                    indexOfPoint = textBox.Text.IndexOf(',');
                }
                if (indexOfPoint > -1 && textBox.SelectionLength < 1 && textBox.SelectionStart > indexOfPoint && textBox.Text.Length - indexOfPoint > 2)
                {
                    return true;
                }
            }
            if (textBox.Text.Contains(','))
            {
                textBox.Text = textBox.Text.Replace(',', '.');
            }
            return false;
        }

        private void TbAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            TextBox textBox = (TextBox)sender;
            // The checks below only ever set Handled to true, so a key refused by an earlier check
            // stays refused.
            if (!char.IsDigit(keyChar) && !char.IsControl(keyChar) && keyChar != '.' && keyChar != ',')
            {
                e.Handled = true;
            }
            if (keyChar == '.' || keyChar == ',')
            {
                if (textBox.Text.Contains('.') || textBox.Text.Contains(','))
                {
                    e.Handled = true;
                }
            }
            if (keyChar != (char)Keys.Back)
            {
                int indexOfPoint = -1;
                if (textBox.Text.Contains('.'))
                {
                    indexOfPoint = textBox.Text.IndexOf('.');
                }
                else if (textBox.Text.Contains(','))
                {
                    indexOfPoint = textBox.Text.IndexOf(',');
                }
                // Blocks a third decimal digit. With "12.34" the point is at 2 and 5 - 2 = 3 > 2,
                // so with the caret after the point and nothing selected, any key but Backspace is
                // refused. With "12.3" the difference is 2, and the digit passes.
                if (indexOfPoint > -1 && textBox.SelectionLength < 1 && textBox.SelectionStart > indexOfPoint && textBox.Text.Length - indexOfPoint > 2)
                {
                    e.Handled = true;
                }
            }
            // Comma is rewritten to a dot so the text always stays in the form the
            // invariant-culture parse on save expects; the caret and selection are put back, as
            // setting Text moves the caret to 0.
            if (textBox.Text.Contains(','))
            {
                int start = textBox.SelectionStart, length = textBox.SelectionLength;
                textBox.Text = textBox.Text.Replace(',', '.');
                textBox.Select(start, length);
            }
        }

        private void GetParsedPercentValue(TextBox textBox, char symbol)
        {
            tbAmount.Text = tbAmount.Text.Replace(',', '.');
            string parsedText = tbAmount.Text;

            if (!char.IsControl(symbol) && symbol != 'd')
            {
                parsedText = parsedText.Remove(tbAmount.SelectionStart, tbAmount.SelectionLength);
                parsedText = parsedText.Insert(tbAmount.SelectionStart, symbol.ToString());
            }
            else
            {
                if (symbol == (char)Keys.Back && tbAmount.SelectionStart > 0)
                {
                    parsedText = parsedText.Remove(tbAmount.SelectionStart - 1, 1);
                }
                else if (symbol == 'd')
                {
                    parsedText = parsedText.Remove(tbAmount.SelectionStart, 1);
                }
            }
            tbAmount.Text = parsedText.ToString();
        }

        #endregion
    }
}
