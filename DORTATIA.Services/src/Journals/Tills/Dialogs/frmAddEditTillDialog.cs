/*
 * Collects one cash operation, either a receipt or an expense, and saves it as a Payment row. The
 * caller first calls Init to supply the ICore used by every query, then InitNewPaymentData or
 * InitEditPaymentData. Checking a radio button can raise rbReceipt's CheckedChanged, which runs
 * SetPaymentNumber to fill the read-only number box from the database. The amount box filters
 * keystrokes and turns commas into dots. Save parses the fields into a Payment, writes it through
 * a QueryManager keyed on NUMBER and TYPE, and closes with DialogResult.OK; Cancel closes with
 * DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using System.Globalization;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Base.Enums;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Journals.Tills.Dialogs
{
	/// <summary>
	/// The "Add/Edit Till" form.
	/// </summary>
	public class frmAddEditTillDialog : Form, IView
	{
		/// <summary>
		/// Database context handed to every QueryManager in this form. It must be set by Init
		/// before any radio button changes, because a change triggers a query.
		/// </summary>
		private ICore _core;
		/// <summary>
		/// The payment being edited, or null for a new one. It decides whether SetPaymentNumber
		/// keeps the old number and which NUMBER and TYPE identify the row on save. ClearDialogData
		/// does not reset it.
		/// </summary>
		private Payment _payment;

		private IContainer components;
		private TableLayoutPanel tlpTills;
		private Panel pnlTill;
		private GroupBox gbTill;
		private TextBox tbDescription;
		private Label lblPurpose;
		private TextBox tbNumber;
		private Label lblOperationType;
		private Button btnCancel;
		private Button btnSave;
		private Panel pnlAddEditTill;
		private Label lblNumber;
		private RadioButton rbReceipt;
		private DateTimePicker dtpDate;
		private Label lblDate;
		private RadioButton rbConsumption;
		private ComboBox cbPurpose;
		private TextBox tbDocument;
		private Label lblDocument;
		private Label label2;
		private Label label1;
		private TextBox tbAmount;
		private Label lblAmount;
		private Label lblNote;

		public Color FormBackColor
		{
			get
			{
				return pnlAddEditTill.BackColor;
			}

			// Only the outer panel takes the given color and the inner panel is forced white, so
			// the form shows a colored frame around a white body.
			set
			{
				pnlAddEditTill.BackColor = value;
				pnlTill.BackColor = Color.White;
			}
		}

		public event UIEventHandler UIEvent;

		public frmAddEditTillDialog()
		{
			InitializeComponent();
		}

		public void Init(ICore core)
		{
			_core = core;
		}

		/// <summary>
		/// On a fresh form neither radio is checked, so checking rbReceipt in ClearDialogData
		/// raises CheckedChanged, and SetPaymentNumber fills in the next receipt number; the
		/// assignment below then changes nothing.
		/// </summary>
		public void InitNewPaymentData()
		{
			ClearDialogData();
			rbReceipt.Checked = true;
		}

		/// <summary>
		/// Loads an existing payment for editing. Type 0 is income (rbReceipt) and any other value
		/// is expense. The amount is written in invariant culture so that btnSave_Click can parse
		/// it back.
		/// </summary>
		public void InitEditPaymentData(Payment payment)
		{
			// _payment must be set before the radio buttons change, since each change runs
			// SetPaymentNumber, which then keeps the edited number instead of computing a new one.
			_payment = payment;
			if (payment.Type == (int)PaymentType.Receipt)
			{
				rbReceipt.Checked = true;
			}
			else
			{
				rbConsumption.Checked = true;
			}
			cbPurpose.Text = payment.Purpose;
			tbDocument.Text = payment.PrimaryDocument;
			tbDescription.Text = payment.Description;
			tbAmount.Text = payment.Amount.ToString(CultureInfo.InvariantCulture);
			// The number is also written directly, so it shows even when no CheckedChanged fires
			// because the right radio was already checked.
			tbNumber.Text = payment.Number.ToString();
			dtpDate.Value = payment.Date;
		}

		/// <summary>
		/// Shows the number for the chosen type. An edited payment keeps its own number while its
		/// type is unchanged. Otherwise the number is one past the highest existing number of that
		/// type, e.g. 41 when the maximum is 40. With no rows it is the start number from
		/// NumbersSettings.
		/// </summary>
		private void SetPaymentNumber()
		{
			// The TYPE key and condition limit the list read below to payments of the checked
			// type, so receipts and expenses are numbered separately.
			using (IQueryManager<Payment> qm = new QueryManager<Payment>(_core, new Payment()))
			{
				if (rbReceipt.Checked)
				{
					qm.AddKey("TYPE", (int)PaymentType.Receipt);
					qm.AddCondition("TYPE", (int)PaymentType.Receipt);
				}
				else
				{
					qm.AddKey("TYPE", (int)PaymentType.Expenditure);
					qm.AddCondition("TYPE", (int)PaymentType.Expenditure);
				}

				if (_payment != null && _payment.Type == (rbReceipt.Checked ? (int)PaymentType.Receipt : (int)PaymentType.Expenditure))
				{
					tbNumber.Text = _payment.Number.ToString();
				}
				else
				{
					List<Payment> payments = qm.ExecuteList();
					if (payments != null && payments.Count > 0)
					{
						long nextPaymentNumber = payments.Max(x => x.Number) + 1;
						tbNumber.Text = nextPaymentNumber.ToString();
					}
					else
					{
						// Get start numbers from NumbersSettings
						using (IQueryManager<NumbersSettings> qmNumbersSettings = new QueryManager<NumbersSettings>(_core, new NumbersSettings()))
						{
							NumbersSettings numbersSettings = qmNumbersSettings.Execute();
							if (numbersSettings == null)
							{
								// With no payments of this type and no settings row, no number can
								// be derived, so the dialog fails here.
								throw new ArgumentException("The Numbers Settings table is empty!");
							}

							if (rbReceipt.Checked)
							{
								tbNumber.Text = numbersSettings.StartIncomeID.ToString();
							}
							else
							{
								tbNumber.Text = numbersSettings.StartExpensesID.ToString();
							}
						}
					}
				}
			}
		}

		public void InitOperationButtons(TableLayoutPanel operationPanel)
		{

		}

		/// <summary>
		/// Clears the fields before closing. ClearDialogData checks rbReceipt, which can raise
		/// SetPaymentNumber and a database read.
		/// </summary>
		private void CloseDialog()
		{
			ClearDialogData();
			Close();
			Dispose();
		}

		private void ClearDialogData()
		{
			// The number is refilled only by the CheckedChanged that the next line may raise. If
			// rbReceipt is already checked, the box stays empty.
			tbNumber.Text = string.Empty;
			rbReceipt.Checked = true;
			dtpDate.Value = DateTime.Now;
			cbPurpose.Text = string.Empty;
			tbDocument.Text = string.Empty;
			tbDescription.Text = string.Empty;
			tbAmount.Text = string.Empty;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// A FormatException from either parse, from an empty or malformed number or amount,
			// shows the message and leaves the dialog open for correction. Any other error
			// propagates to the caller. Example: an amount of "12,5" becomes "12.5" and parses to
			// 12.5.
			try
			{
				// OrderID and CustomerID keep the values of an edited payment and are -1 for a new
				// one.
				Payment payment = new Payment
				{
					Number = long.Parse(tbNumber.Text),
					Date = dtpDate.Value,
					PrimaryDocument = tbDocument.Text,
					Description = tbDescription.Text,
					Purpose = cbPurpose.Text,
					OrderID = _payment != null ? _payment.OrderID : -1,
					CustomerID = _payment != null ? _payment.CustomerID : -1,
					Type = rbReceipt.Checked ? (byte)PaymentType.Receipt : (byte)PaymentType.Expenditure,
					Amount = decimal.Parse(tbAmount.Text.Replace(',', '.'), CultureInfo.InvariantCulture),
					Deleted = false
				};
				// NUMBER and TYPE together identify the row; for an edited payment its stored ones,
				// and the new ones are written as fields, so switching the type moves the row to its
				// new number. The other columns are written as fields.
				using (IQueryManager<Payment> qm = new QueryManager<Payment>(_core, new Payment()))
				{
					qm.AddKey("NUMBER", (_payment ?? payment).Number);
					qm.AddCondition("NUMBER", (_payment ?? payment).Number);
					qm.AddKey("TYPE", (_payment ?? payment).Type);
					qm.AddCondition("TYPE", (_payment ?? payment).Type);
					if (_payment != null)
					{
						qm.AddField("NUMBER", payment.Number);
						qm.AddField("TYPE", payment.Type);
					}
					qm.AddField("ORDERID", payment.OrderID);
					qm.AddField("CUSTOMERID", payment.CustomerID);
					qm.AddField("PURPOSE", payment.Purpose);
					// The date is stored as invariant "yyyy-MM-dd HH:mm:ss" text, e.g. 2020-01-05
					// 14:30:00.
					qm.AddField("DATE", payment.Date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
					qm.AddField("AMOUNT", payment.Amount);
					qm.AddField("PRIMARYDOCUMENT", payment.PrimaryDocument);
					qm.AddField("DESCRIPTION", payment.Description);
					// DELETED is written as the literal 0 rather than from payment.Deleted, which
					// is always false here.
					qm.AddField("DELETED", 0);
					qm.ExecuteNonQuery();
				}

				// Set before closing so the caller can tell a save from a cancel.
				DialogResult = DialogResult.OK;
				CloseDialog();
			}
			catch (FormatException)
			{
				MessageBox.Show("Некорректные данные. Введите сумму.", "Некорректные данные", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			CloseDialog();
		}

		/// <summary>
		/// Filters keystrokes for the amount box: digits, control keys and one separator ('.' or
		/// ','). Setting Handled drops the key before it reaches the text.
		/// </summary>
		private void DecimalTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The checks below read control.Text before the key is inserted, so they judge the
			// text as it was before this keystroke.
			char keyChar = e.KeyChar;
			var control = (TextBox)sender;

			// Letters and other symbols are dropped. For example, 'a' is rejected, while '7',
			// Backspace and ',' pass this test.
			if (!char.IsDigit(keyChar) && !char.IsControl(keyChar) && keyChar != '.' && keyChar != ',')
			{
				e.Handled = true;
			}
			if (keyChar == '.' || keyChar == ',')
			{
				if (control.Text.Contains('.') || control.Text.Contains(','))
				{
					e.Handled = true;
				}
			}
			// Backspace skips the precision check, so digits after the separator can still be
			// deleted.
			if (keyChar != (char)Keys.Back)
			{
				int decimalPointIndex = -1;
				if (control.Text.Contains('.'))
				{
					decimalPointIndex = control.Text.IndexOf('.');
				}
				else if (control.Text.Contains(','))
				{
					decimalPointIndex = control.Text.IndexOf(',');
				}

				// Blocks a third digit after the separator when the caret is past it and nothing
				// is selected. Example: in "12.34" the separator is at 2 and 5 - 2 = 3 > 2, so a
				// typed digit is rejected.
				if (decimalPointIndex > -1 && control.SelectionLength < 1 && control.SelectionStart > decimalPointIndex
					&& control.Text.Length - decimalPointIndex > 2)
				{
					e.Handled = true;
				}
			}

			// A comma already in the text becomes a dot, so the invariant-culture decimal.Parse in
			// btnSave_Click reads it; the caret and selection are put back, as setting Text moves
			// the caret to 0.
			if (control.Text.Contains(','))
			{
				// Because the check sees the text before the key, a comma typed into "1" stays as
				// "1," until the next key. Typing '5' then turns "1," into "1." before the 5 is
				// added.
				int start = control.SelectionStart, length = control.SelectionLength;
				control.Text = control.Text.Replace(',', '.');
				control.Select(start, length);
			}
		}

		/// <summary>
		/// Runs when either radio button changes, since the two share one group. This renumbers the
		/// operation whenever its type switches.
		/// </summary>
		private void RbReceipt_CheckedChanged(object sender, EventArgs e)
		{
			SetPaymentNumber();
		}

		/// <summary>
		/// Releases the designer components and then the form itself. CloseDialog reaches this
		/// through Dispose() right after Close.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. tbNumber is disabled and read-only, so the number comes only from
		/// code. Only rbReceipt's CheckedChanged and tbAmount's KeyPress are wired to handlers.
		/// ControlBox is off, which hides the title-bar buttons and leaves Save and Cancel to close
		/// the dialog.
		/// </summary>
		private void InitializeComponent()
		{
			tlpTills = new TableLayoutPanel();
			pnlAddEditTill = new Panel();
			pnlTill = new Panel();
			btnCancel = new Button();
			btnSave = new Button();
			gbTill = new GroupBox();
			tbAmount = new TextBox();
			lblAmount = new Label();
			lblNote = new Label();
			tbDocument = new TextBox();
			lblDocument = new Label();
			label2 = new Label();
			label1 = new Label();
			cbPurpose = new ComboBox();
			dtpDate = new DateTimePicker();
			lblDate = new Label();
			rbConsumption = new RadioButton();
			rbReceipt = new RadioButton();
			lblNumber = new Label();
			tbDescription = new TextBox();
			lblPurpose = new Label();
			tbNumber = new TextBox();
			lblOperationType = new Label();
			tlpTills.SuspendLayout();
			pnlAddEditTill.SuspendLayout();
			pnlTill.SuspendLayout();
			gbTill.SuspendLayout();
			SuspendLayout();
			// 
			// tlpTills
			// 
			tlpTills.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tlpTills.AutoSize = true;
			tlpTills.BackColor = Color.Transparent;
			tlpTills.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
			tlpTills.ColumnCount = 1;
			tlpTills.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			tlpTills.Controls.Add(pnlAddEditTill, 0, 0);
			tlpTills.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
			tlpTills.Location = new Point(-1, -1);
			tlpTills.Name = "tlpTills";
			tlpTills.RowCount = 1;
			tlpTills.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			tlpTills.Size = new Size(345, 274);
			tlpTills.TabIndex = 2;
			// 
			// pnlAddEditTill
			// 
			pnlAddEditTill.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlAddEditTill.BackColor = Color.White;
			pnlAddEditTill.Controls.Add(pnlTill);
			pnlAddEditTill.Location = new Point(4, 4);
			pnlAddEditTill.Name = "pnlAddEditTill";
			pnlAddEditTill.Size = new Size(337, 266);
			pnlAddEditTill.TabIndex = 0;
			// 
			// pnlTill
			// 
			pnlTill.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlTill.Controls.Add(btnCancel);
			pnlTill.Controls.Add(btnSave);
			pnlTill.Controls.Add(gbTill);
			pnlTill.Location = new Point(4, 4);
			pnlTill.Name = "pnlTill";
			pnlTill.Size = new Size(330, 258);
			pnlTill.TabIndex = 5;
			// 
			// btnCancel
			// 
			btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnCancel.FlatStyle = FlatStyle.Flat;
			btnCancel.Location = new Point(185, 224);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 23);
			btnCancel.TabIndex = 9;
			btnCancel.Text = "Отменить";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			// 
			// btnSave
			// 
			btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			btnSave.FlatStyle = FlatStyle.Flat;
			btnSave.Location = new Point(60, 224);
			btnSave.Name = "btnSave";
			btnSave.Size = new Size(75, 23);
			btnSave.TabIndex = 8;
			btnSave.Text = "Сохранить";
			btnSave.UseVisualStyleBackColor = true;
			btnSave.Click += new EventHandler(btnSave_Click);
			// 
			// gbTill
			// 
			gbTill.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			gbTill.Controls.Add(tbAmount);
			gbTill.Controls.Add(lblAmount);
			gbTill.Controls.Add(lblNote);
			gbTill.Controls.Add(tbDocument);
			gbTill.Controls.Add(lblDocument);
			gbTill.Controls.Add(label2);
			gbTill.Controls.Add(label1);
			gbTill.Controls.Add(cbPurpose);
			gbTill.Controls.Add(dtpDate);
			gbTill.Controls.Add(lblDate);
			gbTill.Controls.Add(rbConsumption);
			gbTill.Controls.Add(rbReceipt);
			gbTill.Controls.Add(lblNumber);
			gbTill.Controls.Add(tbDescription);
			gbTill.Controls.Add(lblPurpose);
			gbTill.Controls.Add(tbNumber);
			gbTill.Controls.Add(lblOperationType);
			gbTill.Location = new Point(3, 3);
			gbTill.Name = "gbTill";
			gbTill.Size = new Size(323, 213);
			gbTill.TabIndex = 7;
			gbTill.TabStop = false;
			gbTill.Text = "Кассовая операция";
			// 
			// tbAmount
			// 
			tbAmount.Location = new Point(157, 173);
			tbAmount.Name = "tbAmount";
			tbAmount.Size = new Size(140, 20);
			tbAmount.TabIndex = 7;
			tbAmount.KeyPress += new KeyPressEventHandler(DecimalTextBox_KeyPress);
			// 
			// lblAmount
			// 
			lblAmount.Location = new Point(17, 171);
			lblAmount.Name = "lblAmount";
			lblAmount.Size = new Size(134, 23);
			lblAmount.TabIndex = 17;
			lblAmount.Text = "Сумма:";
			lblAmount.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lblNote
			// 
			lblNote.Location = new Point(17, 146);
			lblNote.Name = "lblNote";
			lblNote.Size = new Size(134, 23);
			lblNote.TabIndex = 16;
			lblNote.Text = "Примечание:";
			lblNote.TextAlign = ContentAlignment.MiddleRight;
			// 
			// tbDocument
			// 
			tbDocument.Location = new Point(157, 121);
			tbDocument.Name = "tbDocument";
			tbDocument.Size = new Size(140, 20);
			tbDocument.TabIndex = 5;
			// 
			// lblDocument
			// 
			lblDocument.Location = new Point(17, 118);
			lblDocument.Name = "lblDocument";
			lblDocument.Size = new Size(134, 23);
			lblDocument.TabIndex = 14;
			lblDocument.Text = "Первичный документ:";
			lblDocument.TextAlign = ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			label2.BackColor = Color.White;
			label2.Location = new Point(17, 92);
			label2.Name = "label2";
			label2.Size = new Size(134, 23);
			label2.TabIndex = 13;
			label2.Text = "Назначение:";
			label2.TextAlign = ContentAlignment.MiddleRight;
			label2.UseCompatibleTextRendering = true;
			// 
			// label1
			// 
			label1.BackColor = Color.White;
			label1.Location = new Point(17, 87);
			label1.Name = "label1";
			label1.Size = new Size(134, 23);
			label1.TabIndex = 12;
			label1.Text = "Назначение:";
			label1.TextAlign = ContentAlignment.MiddleRight;
			label1.UseCompatibleTextRendering = true;
			// 
			// cbPurpose
			// 
			cbPurpose.FormattingEnabled = true;
			cbPurpose.Location = new Point(157, 94);
			cbPurpose.Name = "cbPurpose";
			cbPurpose.Size = new Size(140, 21);
			cbPurpose.TabIndex = 4;
			// 
			// dtpDate
			// 
			dtpDate.Location = new Point(157, 68);
			dtpDate.Name = "dtpDate";
			dtpDate.Size = new Size(140, 20);
			dtpDate.TabIndex = 3;
			// 
			// lblDate
			// 
			lblDate.BackColor = Color.White;
			lblDate.Location = new Point(16, 66);
			lblDate.Name = "lblDate";
			lblDate.Size = new Size(134, 23);
			lblDate.TabIndex = 9;
			lblDate.Text = "Дата:";
			lblDate.TextAlign = ContentAlignment.MiddleRight;
			lblDate.UseCompatibleTextRendering = true;
			// 
			// rbConsumption
			// 
			rbConsumption.AutoSize = true;
			rbConsumption.Location = new Point(225, 45);
			rbConsumption.Name = "rbConsumption";
			rbConsumption.Size = new Size(61, 17);
			rbConsumption.TabIndex = 2;
			rbConsumption.TabStop = true;
			rbConsumption.Text = "Расход";
			rbConsumption.UseVisualStyleBackColor = true;
			// 
			// rbReceipt
			// 
			rbReceipt.AutoSize = true;
			rbReceipt.Location = new Point(157, 44);
			rbReceipt.Name = "rbReceipt";
			rbReceipt.Size = new Size(62, 17);
			rbReceipt.TabIndex = 1;
			rbReceipt.TabStop = true;
			rbReceipt.Text = "Приход";
			rbReceipt.UseVisualStyleBackColor = true;
			rbReceipt.CheckedChanged += new EventHandler(RbReceipt_CheckedChanged);
			// 
			// lblNumber
			// 
			lblNumber.Location = new Point(15, 15);
			lblNumber.Name = "lblNumber";
			lblNumber.Size = new Size(137, 23);
			lblNumber.TabIndex = 6;
			lblNumber.Text = "Номер операции:";
			lblNumber.TextAlign = ContentAlignment.MiddleRight;
			// 
			// tbDescription
			// 
			tbDescription.Location = new Point(157, 147);
			tbDescription.Name = "tbDescription";
			tbDescription.Size = new Size(140, 20);
			tbDescription.TabIndex = 6;
			// 
			// lblPurpose
			// 
			lblPurpose.BackColor = Color.White;
			lblPurpose.Location = new Point(17, 87);
			lblPurpose.Name = "lblPurpose";
			lblPurpose.Size = new Size(134, 23);
			lblPurpose.TabIndex = 4;
			lblPurpose.Text = "Назначение:";
			lblPurpose.TextAlign = ContentAlignment.MiddleRight;
			lblPurpose.UseCompatibleTextRendering = true;
			// 
			// tbNumber
			// 
			tbNumber.Enabled = false;
			tbNumber.Location = new Point(157, 18);
			tbNumber.Name = "tbNumber";
			tbNumber.ReadOnly = true;
			tbNumber.Size = new Size(140, 20);
			tbNumber.TabIndex = 3;
			// 
			// lblOperationType
			// 
			lblOperationType.BackColor = Color.White;
			lblOperationType.Location = new Point(16, 40);
			lblOperationType.Name = "lblOperationType";
			lblOperationType.Size = new Size(134, 23);
			lblOperationType.TabIndex = 0;
			lblOperationType.Text = "Тип операции:";
			lblOperationType.TextAlign = ContentAlignment.MiddleRight;
			lblOperationType.UseCompatibleTextRendering = true;
			// 
			// frmAddEditTillDialog
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new Size(343, 273);
			ControlBox = false;
			Controls.Add(tlpTills);
			Name = "frmAddEditTillDialog";
			Text = "Till";
			tlpTills.ResumeLayout(false);
			pnlAddEditTill.ResumeLayout(false);
			pnlTill.ResumeLayout(false);
			gbTill.ResumeLayout(false);
			gbTill.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
