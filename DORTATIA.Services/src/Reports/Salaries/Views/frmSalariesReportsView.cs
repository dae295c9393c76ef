/*
 * Lists each non-deleted staff member with the salary earned on finished orders, the salary
 * payments recorded up to the picked date, and the balance between them, and exports those rows as
 * a report. Init stores the core, creates the report service and runs Search. Search clears the
 * list and the running totals, then calls AddRowItem for each staff member; AddRowItem queries
 * jobs, orders, services and payments, adds a row and adds to the totals. Report copies the row
 * texts and the totals to the report service. Init must run first, since the searches and Report
 * use the core and service it sets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Base.Types;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Interfaces;
using DORTATIA.Services.Reports.Salaries.Reports;
using DORTATIA.Services.Base.Enums;

namespace DORTATIA.Services.Reports.Salaries.Views
{
	public partial class frmSalariesReportsView : Form, IView
	{
		private ICore _core;
		private Color _backColor;
		/// <summary>
		/// Created in Init and null until then.
		/// </summary>
		private SalariesReportsReport<Payment> _reportService;
		private string _reportFileName;

		/// <summary>
		/// Running sums over all rows, added to by AddRowItem and reset to zero by Search.
		/// </summary>
		private decimal totalDebt;
		private decimal totalStaffSalary;
		private decimal totalStaffSalaryPaid;

		public event UIEventHandler UIEvent;

		public Color FormBackColor { get => _backColor; set => _backColor = value; }

		public frmSalariesReportsView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// инициализация формы
		/// </summary>
		/// <param name="core"></param>
		public void Init(ICore core)
		{
			_core = core;
			_reportService = new SalariesReportsReport<Payment>(_core);
			_reportFileName = "SalariesReportsReport";
			LoadItems();
		}

		/// <summary>
		/// инициализация кнопок
		/// </summary>
		/// <param name="operationPanel"></param>
		public void InitOperationButtons(TableLayoutPanel operationPanel)
		{
			Button btn = new Button()
			{
				BackColor = Color.White,
				FlatStyle = FlatStyle.Flat,
				Image = Services.Properties.Resources.iconfinder___Upload_1904676,
				ImageAlign = ContentAlignment.TopCenter,
				Name = "Report",
				Size = new Size(100, 60),
				Text = "Отчёт",
				TextAlign = ContentAlignment.BottomCenter
			};
			btn.Click += new EventHandler(BtnReport_Click);

			// The button goes in column 1, row 1 of the panel it is given.
			operationPanel.Controls.Add(btn, 1, 1);
		}

		private void BtnReport_Click(object sender, EventArgs e)
		{
			Report();
		}

		private void Report()
		{
			try
			{
				List<string[]> reportLines = new List<string[]>();
				foreach (ListViewItem row in lvSalariesReports.Items)
				{
					if (row.SubItems.Count >= 1)
					{
						string[] line = new string[row.SubItems.Count];
						int i = 0;
						foreach (ListViewItem.ListViewSubItem item in row.SubItems)
						{
							line[i] = item.Text;
							i++;
						}
						reportLines.Add(line);
					}
				}

				// The totals follow the column order after the name: earned, paid, balance.
				string[] totals = { totalStaffSalary.ToString(), totalStaffSalaryPaid.ToString(), totalDebt.ToString() };

				// Nothing is exported when the list has no rows.
				if (reportLines.Count > 0)
				{
					_reportService.PrepareReport(_reportFileName, dtpDate.Value.Date, reportLines, totals, true);
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void LoadItems()
		{
			Search();
		}

		private void AddRowItem(Staff staff)
		{
			decimal debt = 0;
			decimal earnedAmount = 0;
			decimal paidAmount = 0;

			// The earned amount does not depend on the picked date: it covers all non-deleted jobs
			// of this staff member. Jobs are grouped by OrderID so that each order is queried
			// once.
			using (IQueryManager<Job> jobQueryManager = new QueryManager<Job>(_core, new Job()))
			{
				jobQueryManager.AddCondition("STAFFID", staff.ID);
				jobQueryManager.AddCondition("DELETED", 0);
				List<Job> jobs = jobQueryManager.ExecuteList();

				if (jobs != null)
				{
					foreach (IGrouping<long, Job> orderJobs in jobs.GroupBy(x => x.OrderID))
					{
						using (IQueryManager<Order> orderQueryManager = new QueryManager<Order>(_core, new Order()))
						{
							orderQueryManager.AddCondition("ID", orderJobs.Key);
							orderQueryManager.AddCondition("STATUS", (int)OrderStatuses.Finished);
							orderQueryManager.AddCondition("DELETED", 0);
							// A null result means the order is not both finished and non-deleted,
							// so its jobs add nothing.
							if (orderQueryManager.Execute() != null)
							{
								foreach (Job job in orderJobs)
								{
									using (IQueryManager<Service> serviceQueryManager = new QueryManager<Service>(_core, new Service()))
									{
										serviceQueryManager.AddCondition("ID", job.ServiceID);
										Service service = serviceQueryManager.Execute();
										// A job whose service is not found adds nothing to the
										// earned amount.
										if (service != null)
										{
											decimal jobSalary = 0;
											// Percent case: price 2000 and StaffSalary 15 give
											// 2000 * (15 / 100) = 300. Otherwise StaffSalary is a
											// fixed amount per job.
											if(service.PercentSalary == true)
											{
												jobSalary = service.Price * (service.StaffSalary / 100);
											} 
											else
											{
												jobSalary = service.StaffSalary;
											}
											earnedAmount = earnedAmount + jobSalary;
										}
									}
								}
							}
						}
					}
				}
			}

			using (IQueryManager<SalaryPayment> salaryPaymentQueryManager = new QueryManager<SalaryPayment>(_core, new SalaryPayment()))
			{
				// The end of the picked day, so payments made at any time on that day are counted.
				DateTime searchEndDate = new DateTime(dtpDate.Value.Year
					, dtpDate.Value.Month
					, dtpDate.Value.Day
					, 23
					, 59
					, 59);
				// The date is compared as text; for this fixed-width invariant format, text order
				// matches date order.
				salaryPaymentQueryManager.AddCondition("DATE", searchEndDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), ConditionTypes.LessThanOrEqual);
				salaryPaymentQueryManager.AddCondition("DELETED", 0);
				List<SalaryPayment> salaryPayments = salaryPaymentQueryManager.ExecuteList();
				if (salaryPayments != null)
				{
					foreach (SalaryPayment salaryPayment in salaryPayments)
					{
						// For each salary payment, this staff member's share is looked up by its
						// Number, so the number of queries grows with payments times staff.
						using (IQueryManager<StaffSalaryPayment> staffSalaryPaymentQueryManager = new QueryManager<StaffSalaryPayment>(_core, new StaffSalaryPayment()))
						{
							staffSalaryPaymentQueryManager.AddCondition("STAFFID", staff.ID);
							staffSalaryPaymentQueryManager.AddCondition("NUMBER", salaryPayment.Number);
							staffSalaryPaymentQueryManager.AddCondition("DELETED", 0);
							StaffSalaryPayment staffSalaryPayment = staffSalaryPaymentQueryManager.Execute();
							if (staffSalaryPayment != null)
							{
								paidAmount = paidAmount + staffSalaryPayment.PaymentAmount;
							}
						}
					}
					// Banker's rounding: 10.125 becomes 10.12 and 10.135 becomes 10.14.
					paidAmount = Math.Round(paidAmount, 2, MidpointRounding.ToEven);
				}
			}

			// For example, earned 300 and paid 250.50 give a balance of 49.50. The balance is
			// negative when more was paid than earned.
			debt = earnedAmount - paidAmount;
			debt = Math.Round(debt, 2, MidpointRounding.ToEven);

			this.totalDebt = this.totalDebt + debt;
			this.totalStaffSalary = this.totalStaffSalary + earnedAmount;
			this.totalStaffSalaryPaid = this.totalStaffSalaryPaid + paidAmount;

			ListViewItem row = new ListViewItem(new string[] 
			{
				staff.FullName,
				earnedAmount.ToString(), 
				paidAmount.ToString(),
				debt.ToString()
			});
			// The row keeps its Staff object in Tag.
			row.Tag = staff;
			lvSalariesReports.Items.Add(row);
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			Search();
		}

		private void Search()
		{
			try
			{
				// Clearing the rows and totals first keeps a repeated search from doubling them.
				lvSalariesReports.Items.Clear();
				totalDebt = 0;
				totalStaffSalary = 0;
				totalStaffSalaryPaid = 0;

				using (IQueryManager<Staff> staffQueryManager = new QueryManager<Staff>(_core, new Staff()))
				{
					staffQueryManager.AddCondition("DELETED", 0);
					List<Staff> staffs = staffQueryManager.ExecuteList();
					if (staffs != null)
					{
						foreach (Staff staff in staffs)
						{
							AddRowItem(staff);
						}
					}
				}
				// Columns are sized to their header text.
				lvSalariesReports.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void TsmiReport_Click(object sender, EventArgs e)
		{
			Report();
		}
	}
}
