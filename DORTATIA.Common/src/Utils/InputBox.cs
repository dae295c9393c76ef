/*
 * Builds a modal one-line input dialog on the fly and returns how it closed. The caller's value is
 * replaced only when the dialog ends with OK.
 */
using System.Windows.Forms;

namespace DORTATIA.Common.Utils
{
    /// <summary>
    /// Окно ввода одной строки.
    /// </summary>
    public static class InputBox
    {
        /// <summary>
        /// Показ окна ввода. Отмена оставляет значение прежним.
        /// </summary>
        public static DialogResult Show(string title, string prompt, ref string value)
        {
            // The using block disposes the form and its controls after ShowDialog returns, so the
            // text box is read before that happens.
            using (var form = new Form())
            {
                var label = new Label { Name = "lblPrompt", Text = prompt, Left = 10, Top = 10, Width = 380, Height = 40 };
                var textBox = new TextBox { Name = "tbValue", Text = value, Left = 10, Top = 55, Width = 380 };
                var buttonOk = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Left = 230, Top = 90, Width = 75 };
                var buttonCancel = new Button { Name = "btnCancel", Text = "Отмена", DialogResult = DialogResult.Cancel, Left = 315, Top = 90, Width = 75 };

                form.Text = title;
                form.ClientSize = new System.Drawing.Size(400, 125);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
                // AcceptButton and CancelButton bind Enter and Escape to the buttons, and each
                // button's DialogResult closes the dialog with that result.
                form.AcceptButton = buttonOk;
                form.CancelButton = buttonCancel;

                var result = form.ShowDialog();
                // Escape, Cancel or the close box give a non-OK result, so value keeps what the
                // caller passed in.
                if (result == DialogResult.OK)
                {
                    value = textBox.Text;
                }
                return result;
            }
        }
    }
}
