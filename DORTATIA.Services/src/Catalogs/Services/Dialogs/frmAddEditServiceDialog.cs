/*
 * A modal dialog that creates or edits a service record and the list of staff linked to it. The
 * caller must call Init first, because every query uses the stored core, and then either
 * InitNewServiceData or InitEditServiceData to fill the fields. The _service field is shared
 * state: when it is null, Save writes a new record and then reads it back by car type and name to
 * get its ID; when it is set, the write is keyed on its ID. Staff come from a picker dialog opened
 * by OpenDialog. The KeyPress handlers limit numeric input, and the two TextChanged handlers keep
 * the read-only total up to date.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;

namespace DORTATIA.Services.Catalogs.Services.Dialogs
{
    public partial class frmAddEditServiceDialog : Form, IView
	{
		/// <summary>
		/// Ядро
		/// </summary>
		private ICore _core;

		/// <summary>
		/// Редактируемая услуга
		/// </summary>
		private Service _service;



		#region Public.Event

		public event UIEventHandler UIEvent;

		/// <summary>
		/// Цвет фона формы
		/// </summary>
		public Color FormBackColor
		{
			get
			{
				// The getter reads only the outer panel. The setter also forces the inner
				// background panel to white, whatever colour is passed.
				return pnlAddEditService.BackColor;
			}
			set
			{
				pnlAddEditService.BackColor = value;
				pnlBackground.BackColor = Color.White;
			}
		}

		#endregion



		#region Public

		/// <summary>
		/// Конструктор
		/// </summary>
		public frmAddEditServiceDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Инициализация формы
		/// </summary>
		public void Init(ICore core)
		{
			_core = core;
		}

		/// <summary>
		/// Добавить услугу
		/// </summary>
		public void InitNewServiceData()
		{
			ClearDialogData();
			// ClearDialogData disables the car type box, so only a new service gets it re-enabled.
			// An edited service keeps its car type read-only.
			tbCarType.Enabled = true;
		}

		/// <summary>
		/// Редактировать услугу
		/// </summary>
		public void InitEditServiceData(Service service)
		{
			// Clearing first removes staff rows left from an earlier use of the dialog, so the
			// list below holds only this service's staff.
			ClearDialogData();

			_service = service;

			try
			{
				tbCarType.Text = service.CarType;
				tbServiceName.Text = service.Name;
				// Setting these texts fires TextChanged, which recalculates the total. It also
				// turns a culture comma into a dot: with a comma decimal separator, 1500,50 shows
				// as 1500.50.
				tbPrice.Text = service.Price.ToString();
				tbNDSPercent.Text = service.NDSPercent.ToString();

				if (service.PercentSalary)
				{
					rbSalaryPercent.Checked = true;
				}
				else
				{
					rbFixedSalary.Checked = true;
				}

				// tbSalaryAmount has no TextChanged handler, so any comma from ToString stays here
				// until Save replaces it.
				tbSalaryAmount.Text = service.StaffSalary.ToString();

				dtpDuration.Value = service.Duration;

				List<ServiceStaff> serviceStaffs = new List<ServiceStaff>();
				// Two-step lookup: first the link rows for this service ID, then each Staff by its
				// ID. Links whose staff record comes back null are skipped rather than shown as
				// empty rows.
				using (IQueryManager<ServiceStaff> queryManager =
					new QueryManager<ServiceStaff>(_core, new ServiceStaff()))
				{
					queryManager.AddKey("SERVICEID", service.ID);
					queryManager.AddCondition("SERVICEID", service.ID);
					serviceStaffs = queryManager.ExecuteList();
				}

				if (serviceStaffs != null && serviceStaffs.Count > 0)
				{
					foreach (ServiceStaff serviceStaff in serviceStaffs)
					{
						using (IQueryManager<Staff> queryManager =
							new QueryManager<Staff>(_core, new Staff()))
						{
							queryManager.AddKey("ID", serviceStaff.StaffID);
							queryManager.AddCondition("ID", serviceStaff.StaffID);
							Staff staff = queryManager.Execute();
							if (staff != null)
							{
								AddServiceStaffRowItem(staff);
							}
						}
					}
				}

				lvServiceStaffs.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void AddServiceStaffRowItem(Staff staff)
		{
			// The Staff object is kept in Tag because Save and OpenDialog read staff IDs back from
			// Tag, not from the visible text. The list sorts ascending on this first column, the
			// full name.
			ListViewItem item = new ListViewItem(new string[] { staff.FullName, staff.PhoneNumber });
			item.Tag = staff;
			lvServiceStaffs.Items.Add(item);
		}


		/// <summary>
		/// Инициализация кнопок панели операций
		/// </summary>
		public void InitOperationButtons(TableLayoutPanel operationPanel)
		{
		}

		#endregion



		#region Private
		private void CloseDialog()
		{
			// The caller sets DialogResult before calling this, so the result is already fixed
			// when the form closes and is disposed.
			ClearDialogData();

			Close();
			Dispose();
		}

		/// <summary>
		/// Очистить данные с формы
		/// </summary>
		private void ClearDialogData()
		{
			tbCarType.Text = string.Empty;
			tbCarType.Enabled = false;
			tbServiceName.Text = string.Empty;
			tbPrice.Text = string.Empty;
			tbNDSPercent.Text = string.Empty;
			tbSumAmount.Text = string.Empty;
			rbSalaryPercent.Checked = true;
			tbSalaryAmount.Text = string.Empty;
			// This gives today's date at midnight. Only the time part is shown, because the picker
			// uses Time format.
			dtpDuration.Value = DateTime.Parse("0:00:00");
			lvServiceStaffs.Items.Clear();
		}

		private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
				// Commas are normalised to dots so that parsing with the invariant culture accepts
				// either separator. An empty field counts as zero. Text that still fails to parse,
				// such as a lone separator, is reported and nothing is saved.
				tbPrice.Text = tbPrice.Text.Replace(',', '.');
				// Replacing Text puts the caret at the start, so it is moved back to the end.
				tbPrice.SelectionStart = tbPrice.TextLength;
				decimal price = !string.IsNullOrEmpty(tbPrice.Text) ? decimal.Parse(tbPrice.Text, CultureInfo.InvariantCulture) : decimal.Zero;

				tbNDSPercent.Text = tbNDSPercent.Text.Replace(',', '.');
				tbNDSPercent.SelectionStart = tbNDSPercent.TextLength;
				decimal ndsPercent = !string.IsNullOrEmpty(tbNDSPercent.Text) ? decimal.Parse(tbNDSPercent.Text, CultureInfo.InvariantCulture) : decimal.Zero;

				tbSalaryAmount.Text = tbSalaryAmount.Text.Replace(',', '.');
				tbSalaryAmount.SelectionStart = tbSalaryAmount.TextLength;
				decimal staffSalary = !string.IsNullOrEmpty(tbSalaryAmount.Text) ? decimal.Parse(tbSalaryAmount.Text, CultureInfo.InvariantCulture) : decimal.Zero;

				// Every parse above runs before any database call, so a FormatException leaves the
				// database untouched.
				Service service = new Service
				{
					CarType = tbCarType.Text,
					Name = tbServiceName.Text,
					Price = price,
					NDSPercent = ndsPercent,
					PercentSalary = rbSalaryPercent.Checked,
					StaffSalary = staffSalary,
					Duration = dtpDuration.Value,
					Deleted = false
				};

				using (IQueryManager<Service> queryManager =
					new QueryManager<Service>(_core, service))
				{
					// When editing, the ID key and condition tie the write to the existing record.
					// When adding, only the fields are given.
					if (_service != null)
					{
						queryManager.AddKey("ID", _service.ID);
						queryManager.AddCondition("ID", _service.ID);
					}

					queryManager.AddField("CARTYPE", service.CarType);
					queryManager.AddField("NAME", service.Name);
					queryManager.AddField("PRICE", service.Price);
					queryManager.AddField("NDSPERCENT", service.NDSPercent);
					// The duration is stored as invariant text that includes the picker's date
					// part, for example 2019-04-16 01:30:00 for one and a half hours.
					queryManager.AddField("DURATION", service.Duration.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
					queryManager.AddField("PERCENTSALARY", service.PercentSalary);
					queryManager.AddField("STAFFSALARY", service.StaffSalary);

					queryManager.ExecuteNonQuery();
				}

				// A newly written service has no known ID yet. It is read back by car type and
				// name, and the staff links below use the ID from that lookup.
				if (_service == null)
                {
					_service = new Service ();
					using (IQueryManager<Service> queryManager =
						new QueryManager<Service>(_core, _service))
					{
						queryManager.AddKey("CARTYPE", service.CarType);
						queryManager.AddKey("NAME", service.Name);
						queryManager.AddCondition("CARTYPE", service.CarType);
						queryManager.AddCondition("NAME", service.Name);
						_service = queryManager.Execute();
					}
				}

				// Links are replaced wholesale: all existing rows for the service are deleted and
				// one is inserted per list row. Staff removed in the picker therefore disappear,
				// and an empty list leaves the service with no links.
				using (IQueryManager<ServiceStaff> queryManager =
					new QueryManager<ServiceStaff>(_core, new ServiceStaff()))
				{
					queryManager.AddKey("SERVICEID", _service.ID);
					queryManager.AddCondition("SERVICEID", _service.ID);
					queryManager.Delete();
				}

				foreach (ListViewItem item in lvServiceStaffs.Items)
				{
					//заносим исполнителя услуги
					using (IQueryManager<ServiceStaff> queryManager =
						new QueryManager<ServiceStaff>(_core, new ServiceStaff()))
					{
						queryManager.AddField("SERVICEID", _service.ID);
						queryManager.AddField("STAFFID", (item.Tag as Staff).ID);
						queryManager.AddField("DELETED", 0);

						queryManager.ExecuteNonQuery();
					}
				}

				DialogResult = DialogResult.OK;

				CloseDialog();
			}
			catch (FormatException)
			{
				// The dialog stays open with the user's text, now with dots in place of commas, so
				// the value can be corrected and saved again.
				MessageBox.Show("Некорректные данные. Введите число.", "Некорректные данные", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Nothing is written, and the fields are cleared by CloseDialog.
			DialogResult = DialogResult.Cancel;

			CloseDialog();
		}

		private void btnServiceStaffCheck_Click(object sender, EventArgs e)
		{
			try
			{
				frmCheckStaffsDialog dialog;
				// The staff list is replaced only when the picker closes with OK. Cancelling keeps
				// the current staff.
				if (OpenDialog(_core, typeof(frmCheckStaffsDialog), pnlAddEditService, out dialog) == DialogResult.OK)
				{
					lvServiceStaffs.Items.Clear();

					// The null check covers OpenDialog's as-cast, which gives null if the created
					// form is not a frmCheckStaffsDialog.
					if (dialog != null)
					{
						LoadItems(dialog.SelectedStaffs);
					}

					lvServiceStaffs.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		private DialogResult OpenDialog(ICore core, Type type, Panel parentPanel, out frmCheckStaffsDialog dialog)
		{
			// The form is built from the given type and set up through IView. Any type that is not
			// a Form throws at this cast.
			Form child = (Form)Activator.CreateInstance(type);
			(child as IView).Init(core);
			(child as IView).FormBackColor = pnlAddEditService.BackColor;

			dialog = child as frmCheckStaffsDialog;
			// The IDs of the staff already listed are passed to the picker as its initial data.
			List<long> staffIDs = new List<long>();
			foreach (ListViewItem item in lvServiceStaffs.Items)
			{
				staffIDs.Add((item.Tag as Staff).ID);
			}
			dialog?.InitStaffsData(staffIDs);

			child.FormBorderStyle = FormBorderStyle.None;
			child.StartPosition = FormStartPosition.CenterParent;

			// The child is owned by the panel so it centres over this dialog, and it is disposed
			// as soon as ShowDialog returns.
			DialogResult result = child.ShowDialog(parentPanel);
			child.Dispose();

			// принудительно запускаем сборщик мусора для освобождения неиспользуемых ресурсов
			GC.Collect();
			return result;
		}


		/// <summary>
		/// Загрузка данных в ListView
		/// </summary>
		/// <param name="selectedStaffs">Выбранные работники</param>
		private void LoadItems(List<Staff> selectedStaffs)
		{
			// A null list leaves the view empty, and null entries are skipped.
			lvServiceStaffs.Items.Clear();

			if (selectedStaffs == null)
			{
				return;
			}

			foreach (Staff staff in selectedStaffs)
			{
				if (staff != null)
				{
					AddServiceStaffRowItem(staff);
				}
			}
		}

		private void TbPrice_TextChanged(object sender, EventArgs e)
		{
			RecalculateSumAmount();
		}

		private void TbNDSPercent_TextChanged(object sender, EventArgs e)
		{
			RecalculateSumAmount();
		}

		private void RecalculateSumAmount()
		{
			try
			{
				// Setting Text here fires TextChanged again. On that second pass no comma is left,
				// so it does not recurse further.
				if (tbPrice.Text.Contains(','))
				{
					tbPrice.Text = tbPrice.Text.Replace(',', '.');
					tbPrice.SelectionStart = tbPrice.TextLength;
				}
				decimal price = !string.IsNullOrEmpty(tbPrice.Text) ? decimal.Parse(tbPrice.Text, CultureInfo.InvariantCulture) : decimal.Zero;

				if (tbNDSPercent.Text.Contains(','))
				{
					tbNDSPercent.Text = tbNDSPercent.Text.Replace(',', '.');
					tbNDSPercent.SelectionStart = tbNDSPercent.TextLength;
				}
				decimal ndsPercent = !string.IsNullOrEmpty(tbNDSPercent.Text) ? decimal.Parse(tbNDSPercent.Text, CultureInfo.InvariantCulture) : decimal.Zero;

				// The total is the price plus the percent: price 100.25 with 20 gives 100.25 +
				// 20.05 = 120.30. ToEven rounding sends a midpoint to the even digit, so 0.125
				// becomes 0.12.
				decimal sumAmount = price + price * (ndsPercent / 100);
				sumAmount = Math.Round(sumAmount, 2, MidpointRounding.ToEven);
				// The total is written with the current culture, so it may show a comma. Parse
				// errors, such as a lone dot, are swallowed and the previous total stays.
				tbSumAmount.Text = sumAmount.ToString();
			}
			catch { }
		}

		/// <summary>
		/// The designer attaches this handler to both tbPrice and tbSalaryAmount, so the box is
		/// taken from sender. Setting e.Handled drops the key. Control keys such as Backspace
		/// always pass the first check.
		/// </summary>
		private void TbPrice_KeyPress(object sender, KeyPressEventArgs e)
		{
			char keyChar = e.KeyChar;

			TextBox input = (TextBox)sender;

			//ограничение на ввод символов

			//разрешаем ввод цифр, Backspace-а и разделителя точки
			if (!char.IsDigit(keyChar) && !char.IsControl(keyChar) && keyChar != '.' && keyChar != ',')
				e.Handled = true;

			//запрет на ввод более одного разделителя
			if (keyChar == '.' || keyChar == ',')
			{
				if (input.Text.Contains('.') || input.Text.Contains(','))
				{
					e.Handled = true;
				}
			}

			//ограничение на ввод цифр после разделителя, количество цифр после разделителя максимум две
			if (keyChar != (char)Keys.Back)
			{
				int separatorIndex = -1;
				if (input.Text.Contains('.'))
				{
					separatorIndex = input.Text.IndexOf('.');
				}
				else if (input.Text.Contains(','))
				{
					separatorIndex = input.Text.IndexOf(',');
				}
				if (separatorIndex > -1)
				{
					// This blocks a third decimal digit. With 12.34 the separator is at 2 and 5 -
					// 2 = 3 > 2, so typing after the dot is refused, while typing before it is
					// still allowed. With 12.3, 4 - 2 = 2, so one more digit is accepted. When
					// text is selected, the key is never blocked here, since it replaces the
					// selection.
					if (input.SelectionLength < 1
						&& input.SelectionStart > separatorIndex
						&& input.Text.Length - separatorIndex > 2)
					{
						e.Handled = true;
					}
				}
			}

			// This runs before the pressed character is inserted, so only commas already in the
			// text are converted. The typed one is handled on the next key or by TextChanged.
			// Setting Text moves the caret to the start, so it is put back where the key goes.
			if (input.Text.Contains(','))
			{
				int caret = input.SelectionStart;
				input.Text = input.Text.Replace(',', '.');
				input.SelectionStart = caret;
			}
		}

		/// <summary>
		/// The same filter as TbPrice_KeyPress: digits and control keys, a single separator and at
		/// most two decimals. The designer attaches it only to tbNDSPercent.
		/// </summary>
		private void TbNDSPercent_KeyPress(object sender, KeyPressEventArgs e)
		{
			char keyChar = e.KeyChar;

			TextBox input = (TextBox)sender;

			//ограничение на ввод символов

			//разрешаем ввод цифр, Backspace-а и разделителя точки
			if (!char.IsDigit(keyChar) && !char.IsControl(keyChar) && keyChar != '.' && keyChar != ',')
				e.Handled = true;

			//запрет на ввод более одного разделителя
			if (keyChar == '.' || keyChar == ',')
			{
				if (input.Text.Contains('.') || input.Text.Contains(','))
				{
					e.Handled = true;
				}
			}

			//ограничение на ввод цифр после разделителя, количество цифр после разделителя максимум две
			if (keyChar != (char)Keys.Back)
			{
				int separatorIndex = -1;
				if (input.Text.Contains('.'))
				{
					separatorIndex = input.Text.IndexOf('.');
				}
				else if (input.Text.Contains(','))
				{
					separatorIndex = input.Text.IndexOf(',');
				}
				if (separatorIndex > -1)
				{
					if (input.SelectionLength < 1 
						&& input.SelectionStart > separatorIndex 
						&& input.Text.Length - separatorIndex > 2)
					{
						e.Handled = true;
					}
				}
			}

			if (input.Text.Contains(','))
			{
				int caret = input.SelectionStart;
				input.Text = input.Text.Replace(',', '.');
				input.SelectionStart = caret;
			}
		}

		/// <summary>
		/// Identical rules to TbPrice_KeyPress, including the in-place conversion of commas to
		/// dots.
		/// </summary>
		private void TbSalaryAmount_KeyPress(object sender, KeyPressEventArgs e)
		{
			char keyChar = e.KeyChar;

			TextBox input = (TextBox)sender;

			//ограничение на ввод символов

			//разрешаем ввод цифр, Backspace-а и разделителя точки
			if (!char.IsDigit(keyChar) && !char.IsControl(keyChar) && keyChar != '.' && keyChar != ',')
				e.Handled = true;

			//запрет на ввод более одного разделителя
			if (keyChar == '.' || keyChar == ',')
			{
				if (input.Text.Contains('.') || input.Text.Contains(','))
				{
					e.Handled = true;
				}
			}

			//ограничение на ввод цифр после разделителя, количество цифр после разделителя максимум две
			if (keyChar != (char)Keys.Back)
			{
				int separatorIndex = -1;
				if (input.Text.Contains('.'))
				{
					separatorIndex = input.Text.IndexOf('.');
				}
				else if (input.Text.Contains(','))
				{
					separatorIndex = input.Text.IndexOf(',');
				}
				if (separatorIndex > -1)
				{
					if (input.SelectionLength < 1
						&& input.SelectionStart > separatorIndex
						&& input.Text.Length - separatorIndex > 2)
					{
						e.Handled = true;
					}
				}
			}

			if (input.Text.Contains(','))
			{
				int caret = input.SelectionStart;
				input.Text = input.Text.Replace(',', '.');
				input.SelectionStart = caret;
			}
		}


		#endregion
	}
}
