/*
 * Lets the user pick a date and time for an order's start or finish and saves it with the matching
 * status. The caller runs Init with the core, then InitOrderStartDate or InitOrderEndDate to set
 * the order and the mode. The Choose button builds an update on the order's ID, writing STARTDATE
 * or FINISHDATE and a status. Both buttons set the DialogResult, then close and dispose the form.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Base.Enums;
using DORTATIA.Services.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;

namespace DORTATIA.Services.Journals.Orders.Dialogs
{
    public partial class frmOrderStartEndDateTimeDialog : Form, IView
    {
        /// <summary>
        /// Set by InitOrderStartDate (true) or InitOrderEndDate (false). Decides whether saving
        /// writes STARTDATE with DuringWork or FINISHDATE with Finished.
        /// </summary>
        private bool _isOrderStartDateTime;
        /// <summary>
        /// Passed to QueryManager on save and set only by Init, so Init must run before a save.
        /// </summary>
        private ICore _core;
        /// <summary>
        /// Init sets an empty Order here; the InitOrder methods replace it with the order whose ID
        /// the update targets.
        /// </summary>
        private Order _order;

        public frmOrderStartEndDateTimeDialog()
        {
            InitializeComponent();
        }

        public event UIEventHandler UIEvent;

        public System.Drawing.Color FormBackColor
        {
            get
            {
                return pnlOrderStartEndDateTime.BackColor;
            }

            set
            {
                pnlOrderStartEndDateTime.BackColor = value;
                // Whatever color the outer panel gets, the inner panel stays white.
                this.pnlBackground.BackColor = System.Drawing.Color.White;
            }
        }

        public void Init(ICore core)
        {
            this._core = core;
            this._order = new Order();
        }

        public void InitOrderStartDate(Order order)
        {
            this._order = order;
            this._isOrderStartDateTime = true;

            // Resets the picker to MinDate before the current time is put in.
            ClearDialogData();

            try
            {
                this.dtpOrderStartEndDateTime.Value = DateTime.Now;
                this.gbOrderStartEndDateTime.Text = "Дата начала выполнения заказа";
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void InitOrderEndDate(Order order)
        {
            this._order = order;
            this._isOrderStartDateTime = false;

            ClearDialogData();

            try
            {
                this.dtpOrderStartEndDateTime.Value = DateTime.Now;
                this.gbOrderStartEndDateTime.Text = "Дата завершения выполнения заказа";
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
        }

        private void CloseDialog()
        {
            this.ClearDialogData();
            this.Close();
            // Disposing after Close means this instance cannot be shown again.
            this.Dispose();
        }

        private void ClearDialogData()
        {
            this.dtpOrderStartEndDateTime.Value = this.dtpOrderStartEndDateTime.MinDate;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (IQueryManager<Order> qm = new QueryManager<Order>(this._core, new Order()))
                {
                    qm.AddKey("ID", this._order.ID);
                    qm.AddCondition("ID", this._order.ID);

                    if (this._isOrderStartDateTime)
                    {
                        // The picker shows day-first dates, but the stored text is
                        // invariant-culture year-first, so it does not depend on the UI culture.
                        qm.AddField("STARTDATE", this.dtpOrderStartEndDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        qm.AddField("STATUS", (int)OrderStatuses.DuringWork);
                    }
                    else
                    {
                        qm.AddField("FINISHDATE", this.dtpOrderStartEndDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                        qm.AddField("STATUS", (int)OrderStatuses.Finished);
                    }

                    // If this throws, the exception propagates before DialogResult is set, and the
                    // dialog stays open.
                    qm.ExecuteNonQuery();
                }

                this.DialogResult = DialogResult.OK;
                this.CloseDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is written to the database on cancel.
            this.DialogResult = DialogResult.Cancel;
            this.CloseDialog();
        }
    }
}
