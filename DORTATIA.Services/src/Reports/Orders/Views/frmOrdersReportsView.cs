/*
 * Lists finished, non-deleted orders with one row per job, showing price, VAT, total, performer
 * and the performer's pay, and sums those into four footer boxes. Init must run first: it stores
 * the core, creates the report service, fills the performer combo, then loads all such orders with
 * no date or performer filter. Search clears the list and the running totals, AddRowItem appends
 * each row and adds to the totals, and Search then writes the totals to the footer. The Report
 * button and the list's context menu both hand the visible rows and the footer to the report
 * service.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using DORTATIA.Common.Interfaces;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Base.Types;
using DORTATIA.Services.Reports.Orders.Reports;
using DORTATIA.Common.Utils.UI;
using DORTATIA.Services.Base.Enums;

namespace DORTATIA.Services.Reports.Orders.Views
{
    public partial class frmOrdersReportsView : Form, IView
    {
        /// <summary>
        /// Set only in Init and passed to every query manager and the report service, so no query
        /// can run before Init.
        /// </summary>
        private ICore _core;
        /// <summary>
        /// FormBackColor only stores and returns this value; this class never applies it to
        /// BackColor.
        /// </summary>
        private Color _backColor;
        // Сумма
        private decimal _amount;
        // НДС
        private decimal _ndsAmount;
        // Итого
        private decimal _totalAmount;
        // Сумма исполнителям
        private decimal _staffSalaryAmount;

        /// <summary>
        /// Built in Init for the core; Report calls it with _reportFileName as the report name.
        /// </summary>
        private OrdersReportsReport<Job> _reportService;
        private string _reportFileName;

        public event UIEventHandler UIEvent;

        public Color FormBackColor
        {
            get
            {
                return _backColor;
            }
            set
            {
                _backColor = value;
            }
        }

        public frmOrdersReportsView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The core must be stored before the report service is built and before LoadStaffs and
        /// LoadItems run their queries.
        /// </summary>
        public void Init(ICore core)
        {
            _core = core;

            _reportService = new OrdersReportsReport<Job>(_core);
            _reportFileName = "OrdersReportsReport";

            LoadStaffs();
            LoadItems();
        }

        /// <summary>
        /// Adds a Report button to column 1, row 1 of the host's operation panel; it runs the same
        /// Report as the list's context menu.
        /// </summary>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
           
            
            var btnReport = new Button
            {
                BackColor = Color.White,
                FlatStyle = FlatStyle.Flat,
                Image = Services.Properties.Resources.iconfinder___Upload_1904676,
                ImageAlign = ContentAlignment.TopCenter,
                Name = "Report",
                Size = new Size(100, 60),
                Text = "Отчёт",
                TextAlign = ContentAlignment.BottomCenter,
            };
            btnReport.Click += BtnReport_Click;

            operationPanel.Controls.Add(btnReport, 1, 1);

        }

        private void BtnReport_Click(object sender, EventArgs e)
        {
            Report();
        }

        /// <summary>
        /// Copies every row's subitem texts in column order, plus the footer in the order done,
        /// VAT, total, performers, and passes them to the report service. An empty list produces no
        /// report.
        /// </summary>
        private void Report()
        {
            try
            {
                var items = new List<string[]>();

                foreach (ListViewItem lvi in lvOrders.Items)
                {
                    if (lvi.SubItems.Count >= 1)
                    {
                        var values = new string[lvi.SubItems.Count];
                        int index = 0;

                        foreach (ListViewItem.ListViewSubItem lvsi in lvi.SubItems)
                        {
                            values[index] = lvsi.Text;
                            index++;
                        }

                        items.Add(values);
                    }
                }

                var footer = new string[] { tbDone.Text, tbNDS.Text, tbTotal.Text, tbPerformers.Text };

                if (items.Count > 0)
                {
                    Staff staff = null;

                    // Index 0 is the blank entry LoadStaffs inserts, meaning no performer; text
                    // typed without a selection also leaves staff null here, unlike Search, which
                    // looks the text up by name.
                    if (cbStaff.SelectedItem != null && cbStaff.SelectedIndex != 0)
                    {
                        staff = (Staff)cbStaff.SelectedItem;
                    }

                    // The dates passed are the pickers' current values with the time stripped,
                    // whether or not the displayed rows were loaded with that range.
                    _reportService.PrepareReport(_reportFileName, dtpDateFrom.Value.Date, dtpDateTo.Value.Date, items, footer, true, staff);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The blank first entry stands for all performers. The casts in Report and Search rely on
        /// every entry after index 0 being a Staff.
        /// </summary>
        private void LoadStaffs()
        {
            cbStaff.Items.Clear();

            cbStaff.Items.Add("");

            using (IQueryManager<Staff> manager = new QueryManager<Staff>(_core, new Staff()))
            {
                manager.AddCondition("DELETED", 0);

                List<Staff> items = manager.ExecuteList();

                if (items != null && items.Count > 0)
                {
                    cbStaff.Items.AddRange(items.ToArray());
                }
            }
        }

        private void LoadItems()
        {
            Search(true);
        }

        /// <summary>
        /// Looks up the numbering settings, the job's service and its performer; if any is missing
        /// or deleted, the job gets no row and adds nothing to the totals.
        /// </summary>
        private void AddRowItem(Order order, Job job)
        {
            // Fetched anew for every row, so a search with many jobs issues this query once per
            // job.
            NumbersSettings numbersSettings = new NumbersSettings();

            using (IQueryManager<NumbersSettings> manager = new QueryManager<NumbersSettings>(_core, numbersSettings))
            {
                numbersSettings = manager.Execute();

                if (numbersSettings == null)
                {
                    return;
                }
            }

            Service service;

            using (IQueryManager<Service> manager = new QueryManager<Service>(_core, new Service()))
            {
                manager.AddCondition("ID", job.ServiceID);
                manager.AddCondition("DELETED", 0);

                service = manager.Execute();

                if (service == null)
                {
                    return;
                }
            }

            Staff staff;

            using (IQueryManager<Staff> manager = new QueryManager<Staff>(_core, new Staff()))
            {
                manager.AddCondition("ID", job.StaffID);
                manager.AddCondition("DELETED", 0);

                staff = manager.Execute();

                if (staff == null)
                {
                    return;
                }
            }

            string number = numbersSettings.OrderPrefix + order.Number.ToString();
            // Each figure is rounded to 2 places with banker's rounding. Example: price 1234.565
            // gives 1234.56, 20% VAT gives 246.912 and then 246.91, and the total is 1481.47.
            decimal amount = Math.Round(service.Price, 2, MidpointRounding.ToEven);
            decimal ndsAmount = amount * (service.NDSPercent / 100);
            ndsAmount = Math.Round(ndsAmount, 2, MidpointRounding.ToEven);
            decimal totalAmount = amount + ndsAmount;
            totalAmount = Math.Round(totalAmount, 2, MidpointRounding.ToEven);

            decimal staffAmount = 0;
            // With PercentSalary, StaffSalary is a percentage of the pre-VAT amount: 15 on 1234.56
            // gives 185.184, rounded to 185.18. Otherwise StaffSalary is a fixed sum per job.
            if (service.PercentSalary)
            {
                staffAmount = amount * (service.StaffSalary / 100);
            }
            else
            {
                staffAmount = service.StaffSalary;
            }

            staffAmount = Math.Round(staffAmount, 2, MidpointRounding.ToEven);

            // The values must follow the designer's column order: finish date, number, order date,
            // service, amount, VAT, total, performer, accrued. The list is sorted on the first
            // column, so it holds the finish date as dd.MM.yyyy.
            ListViewItem item = new ListViewItem(new string[]
            {
                order.FinishDate.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture),
                number,
                order.Date.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture),
                service.Name,
                amount.ToString(),
                ndsAmount.ToString(),
                totalAmount.ToString(),
                staff.FullName,
                staffAmount.ToString()
            });
            item.Tag = job;

            lvOrders.Items.Add(item);

            // The totals add the already rounded row values, so the footer equals the sum of the
            // visible column figures.
            _amount = _amount + amount;
            _ndsAmount = _ndsAmount + ndsAmount;
            _totalAmount = _totalAmount + totalAmount;
            _staffSalaryAmount = _staffSalaryAmount + staffAmount;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search(false);
        }

        /// <summary>
        /// isFull skips the date range and the performer filter but keeps the finished-status and
        /// not-deleted conditions.
        /// </summary>
        private void Search(bool isFull)
        {
            try
            {
                // Clearing the list and zeroing the totals first keeps a second search from adding
                // to the previous results.
                lvOrders.Items.Clear();
                _amount = 0;
                _ndsAmount = 0;
                _totalAmount = 0;
                _staffSalaryAmount = 0;

                using (IQueryManager<Order> manager = new QueryManager<Order>(_core, new Order()))
                {
                    if (!isFull)
                    {
                        // The start is taken at midnight and the end at 23:59:59, so
                        // both picked days count in full; the start bound applies to STARTDATE and
                        // the end bound to FINISHDATE, so an order must both start and finish
                        // inside the range.
                        DateTime dateFrom = new DateTime(dtpDateFrom.Value.Year, dtpDateFrom.Value.Month, dtpDateFrom.Value.Day, 0, 0, 0);
                        DateTime dateTo = new DateTime(dtpDateTo.Value.Year, dtpDateTo.Value.Month, dtpDateTo.Value.Day, 23, 59, 59);

                        // The bounds are sent as invariant yyyy-MM-dd HH:mm:ss text, whose lexical
                        // order matches time order.
                        manager.AddCondition("STARTDATE", dateFrom.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), ConditionTypes.MoreThanOrEqual);
                        manager.AddCondition("FINISHDATE", dateTo.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), ConditionTypes.LessThanOrEqual);
                    }

                    manager.AddCondition("STATUS", (int)OrderStatuses.Finished);
                    manager.AddCondition("DELETED", 0);

                    var orders = manager.ExecuteList();

                    if (orders != null)
                    {
                        foreach (Order order in orders)
                        {

                            // Jobs are queried separately for each order, and the performer filter
                            // is rebuilt for each query.
                            using (IQueryManager<Job> jobManager = new QueryManager<Job>(_core, new Job()))
                            {
                                if (!isFull)
                                {
                                    // A selected performer filters by ID. Otherwise non-empty
                                    // typed text is matched against FULLNAME; if no staff row
                                    // matches, no performer condition is added and all of the
                                    // order's jobs are shown.
                                    if (cbStaff.SelectedItem != null && cbStaff.SelectedIndex != 0)
                                    {
                                        Staff staff = (Staff)cbStaff.SelectedItem;

                                        jobManager.AddCondition("STAFFID", staff.ID);
                                    }
                                    else if (!string.IsNullOrEmpty(cbStaff.Text))
                                    {
                                        using (IQueryManager<Staff> staffManager = new QueryManager<Staff>(_core, new Staff()))
                                        {
                                            staffManager.AddCondition("FULLNAME", cbStaff.Text);

                                            Staff staff = staffManager.Execute();

                                            if (staff != null)
                                            {
                                                jobManager.AddCondition("STAFFID", staff.ID);
                                            }
                                        }
                                    }
                                }

                                jobManager.AddCondition("ORDERID", order.ID);
                                jobManager.AddCondition("DELETED", 0);

                                var jobs = jobManager.ExecuteList();

                                if (jobs != null)
                                {
                                    foreach (var job in jobs)
                                    {
                                        AddRowItem(order, job);
                                    }
                                }
                            }
                        }
                    }
                }

                // The footer boxes show the totals with the default decimal formatting, which uses
                // the current culture.
                tbDone.Text = _amount.ToString();
                tbNDS.Text = _ndsAmount.ToString();
                tbTotal.Text = _totalAmount.ToString();
                tbPerformers.Text = _staffSalaryAmount.ToString();

                // Columns are resized to their header widths, and rows are then ordered ascending
                // by the dates in column 0 through the comparer.
                lvOrders.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                lvOrders.Sorting = SortOrder.Ascending;
                lvOrders.ListViewItemSorter = new ListViewItemDateTimeComparer(0, SortOrder.Ascending);
                lvOrders.Sort();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Right-clicking the list offers the same report as the operation-panel button.
        /// </summary>
        private void TsmiReport_Click(object sender, EventArgs e)
        {
            Report();
        }
    }
}
