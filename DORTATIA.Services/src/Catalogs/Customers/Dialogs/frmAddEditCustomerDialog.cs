/*
 * Shows and saves one customer record in a modal form, and for an existing customer also fills
 * read-only lists and totals of its orders, payments and cars from the database. Init must supply
 * the ICore before any other call, because every QueryManager is built with it. After that,
 * InitNewCustomerData prepares an empty form, or InitEditCustomerData loads a Customer and
 * remembers it in _customer. btnSave_Click builds a Customer from the text boxes and writes it,
 * adding an ID key only when _customer is set. Both buttons then close and dispose the form, so an
 * instance serves a single dialog session.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using DORTATIA.Common.Interfaces;
using DORTATIA.Common.Utils.UI;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Catalogs.Customers.Dialogs
{
    public partial class frmAddEditCustomerDialog : Form, IView
    {
        /// <summary>
        /// Core handed in by Init and passed to every QueryManager; it stays null until Init runs.
        /// </summary>
        private ICore _core;

        /// <summary>
        /// Customer being edited, or null for a new one; btnSave_Click uses it to decide whether
        /// the write is tied to an existing ID.
        /// </summary>
        private Customer _customer;

        public event UIEventHandler UIEvent;

        /// <summary>
        /// Colors only the outer panel. The inner pnlBackground sits 4 pixels inside it and is
        /// forced back to white, so the chosen color shows as a thin frame around white content.
        /// </summary>
        public Color FormBackColor
        {
            get => pnlAddEditCustomer.BackColor;
            set
            {
                pnlAddEditCustomer.BackColor = value;
                pnlBackground.BackColor = Color.White;
            }
        }

        public frmAddEditCustomerDialog()
        {
            InitializeComponent();
        }

        public void Init(ICore core)
        {
            _core = core;
        }

        public void InitNewCustomerData()
        {
            ClearDialogData();
        }
        
        /// <summary>
        /// Copies every customer field into its text box, then rebuilds the three list views and
        /// the three totals from related tables. For each order it loads the order, the number
        /// prefix and the car, sums service prices with NDS, applies the order discount, subtracts
        /// the payments and rounds the result.
        /// </summary>
        public void InitEditCustomerData(Customer customer)
        {
            // A null customer is rejected before any state changes, so _customer and the text
            // boxes keep their previous values.
            if (customer == null)
            {
                throw new ArgumentNullException(nameof(customer));
            }

            _customer = customer;

            tbName.Text = customer.Name;
            tbFullName.Text = customer.FullName;
            tbLegalAddress.Text = customer.LegalAddress;
            tbActualAddress.Text = customer.ActualAddress;
            tbPhone.Text = customer.PhoneNumber;
            tbFax.Text = customer.FaxNumber;
            tbEmail.Text = customer.Email;
            tbINNNumber.Text = customer.INNNumber;
            tbOKNOHNumber.Text = customer.OKNOHNumber;
            tbOKPONumber.Text = customer.OKPONumber;
            tbCheckingAccount.Text = customer.CheckingAccount;
            tbBankNumber.Text = customer.BankNumber;
            tbCorrespondendAccount.Text = customer.CorrespondendAccount;
            tbBIKNumber.Text = customer.BIKNumber;
            tbDirectorName.Text = customer.DirectorName;
            tbBookKeeperName.Text = customer.BookKeeperName;
            tbContactName.Text = customer.ContactName;
            tbDescription.Text = customer.Description;

            // Lists are emptied first so that calling this method again replaces rows instead of
            // appending duplicates.
            lvOrders.Items.Clear();
            lvBankBook.Items.Clear();
            lvCars.Items.Clear();

            try
            {
                // Running totals over all listed orders; each one adds values that are already
                // rounded per order, so the totals match the sum of the visible rows.
                decimal fullServicesPaymentAmount = 0;
                decimal fullPaymentAmount         = 0;
                decimal fullDebt                  = 0;

                using (var customerOrderQueryManager = new QueryManager<CustomerOrder>(_core, new CustomerOrder()))
                {
                    customerOrderQueryManager.AddCondition("CUSTOMERID", customer.ID);

                    var customerOrders = customerOrderQueryManager.ExecuteList();
                    if (customerOrders != null)
                    {
                        foreach (var customerOrder in customerOrders)
                        {
                            Order orderData;
                            using (var orderQueryManager = new QueryManager<Order>(_core, new Order()))
                            {
                                orderQueryManager.AddCondition("ID", customerOrder.OrderID);

                                // A link to a missing order skips that order entirely, so it adds
                                // no row, no payments and nothing to the totals.
                                orderData = orderQueryManager.Execute();
                                if (orderData == null)
                                {
                                    continue;
                                }
                            }

                            var numberSettings = new NumbersSettings();
                            // This query has no condition and reads a single NumbersSettings
                            // record, whose OrderPrefix is put in front of the order number; if no
                            // record comes back, the order is skipped.
                            using (var numbersSettingsQueryManager = new QueryManager<NumbersSettings>(_core, numberSettings))
                            {
                                numberSettings = numbersSettingsQueryManager.Execute();
                                if (numberSettings == null)
                                {
                                    continue;
                                }
                            }

                            // The displayed order number is the prefix concatenated with the
                            // stored number, for example prefix "A-" and number 15 give "A-15".
                            var orderNumber = numberSettings.OrderPrefix + orderData.Number;

                            var carData = new Car();
                            using (var carQueryManager = new QueryManager<Car>(_core, carData))
                            {
                                carQueryManager.AddKey("ID", orderData.CarID);
                                carQueryManager.AddCondition("ID", orderData.CarID);

                                // An order whose car cannot be found is also skipped, even if its
                                // order record exists.
                                carData = carQueryManager.Execute();
                                if (carData == null)
                                {
                                    continue;
                                }
                            }

                            // orderFullPrice accumulates service prices with NDS; orderDebt is set
                            // only after the discount and payments are known.
                            decimal orderFullPrice = 0;
                            decimal orderDebt      = 0;

                            using (var orderServiceQueryManager = new QueryManager<OrderService>(_core, new OrderService()))
                            {
                                orderServiceQueryManager.AddCondition("ORDERID", orderData.ID);

                                var orderServices = orderServiceQueryManager.ExecuteList();
                                if (orderServices != null)
                                {
                                    foreach (var orderService in orderServices)
                                    {
                                        using (var serviceQueryManager = new QueryManager<Service>(_core, new Service()))
                                        {
                                            serviceQueryManager.AddCondition("ID", orderService.ServiceID);

                                            var serviceData = serviceQueryManager.Execute();
                                            if (serviceData != null)
                                            {
                                                // NDS is added as a percentage of the price: price
                                                // 1000 with NDSPercent 20 adds 200, giving 1200. A
                                                // service that cannot be found adds nothing.
                                                var servicePriceNds = serviceData.Price * (serviceData.NDSPercent / 100);
                                                orderFullPrice      += serviceData.Price + servicePriceNds;
                                            }
                                        }
                                    }
                                }
                            }
                            
                            decimal orderPayment = 0;

                            using (var paymentQueryManager = new QueryManager<Payment>(_core, new Payment()))
                            {
                                // Only payments with DELETED equal to 0 are read, and each one is
                                // both listed in the bank book and added to this order's paid
                                // amount.
                                paymentQueryManager.AddKey("ORDERID", orderData.ID);
                                paymentQueryManager.AddCondition("ORDERID", orderData.ID);

                                paymentQueryManager.AddKey("DELETED", 0);
                                paymentQueryManager.AddCondition("DELETED", 0);

                                var payments = paymentQueryManager.ExecuteList();
                                if (payments != null)
                                {
                                    foreach (var payment in payments)
                                    {
                                        var paymentItem = new ListViewItem(new[]
                                        {
                                            payment.Number.ToString(),
                                            payment.Date.ToString(),
                                            payment.Amount.ToString(),
                                            payment.Purpose,
                                            payment.PrimaryDocument,
                                            payment.Description
                                        });

                                        // The Payment object rides on the row's Tag, so code that
                                        // handles the row can reach the record without parsing the
                                        // displayed text.
                                        paymentItem.Tag = payment;

                                        lvBankBook.Items.Add(paymentItem);
                                        orderPayment += payment.Amount;
                                    }
                                }
                            }

                            // The discount is taken from the taxed total: 1200 with Discount 10
                            // becomes 1080.
                            orderFullPrice -= orderFullPrice * (orderData.Discount / 100);

                            // Debt is computed from the unrounded price and then rounded to two
                            // places with banker's rounding: 1080 minus a payment of 500 gives
                            // 580, and a midpoint such as 2.345 rounds to 2.34. A payment larger
                            // than the price gives a negative debt.
                            orderDebt      = Math.Round(orderFullPrice - orderPayment, 2, MidpointRounding.ToEven);
                            orderFullPrice = Math.Round(orderFullPrice, 2, MidpointRounding.ToEven);

                            // Column order here must match the column headers of lvOrders; index 2
                            // holds the order date that the sorter uses below.
                            var orderItem     = new ListViewItem(
                                new[] 
                                {
                                    customer.Name,
                                    orderNumber,
                                    orderData.Date.ToString(),
                                    orderData.StartDate.ToString(),
                                    orderData.FinishDate.ToString(),
                                    carData.Number,
                                    carData.Brand,
                                    orderFullPrice.ToString(),
                                    orderDebt.ToString()
                                });

                            orderItem.Tag = orderData;

                            lvOrders.Items.Add(orderItem);

                            fullServicesPaymentAmount += orderFullPrice;
                            fullPaymentAmount         += orderPayment;
                            fullDebt                  += orderDebt;
                        }
                    }
                }

                // Cars come from the owner links of this customer that have DELETED equal to 0,
                // not from the cars of the orders above, so the two lists can differ.
                var cars = new List<Car>();
                List<CarOwner> carOwners;
                using (var carOwnerQueryManager = new QueryManager<CarOwner>(_core, new CarOwner()))
                {
                    carOwnerQueryManager.AddCondition("OWNERID", _customer.ID);
                    carOwnerQueryManager.AddCondition("DELETED", 0);

                    carOwners = carOwnerQueryManager.ExecuteList();
                }

                if (carOwners != null)
                {
                    foreach (var carOwner in carOwners)
                    {
                        using (var carQueryManager = new QueryManager<Car>(_core, new Car()))
                        {
                            carQueryManager.AddCondition("ID", carOwner.CarID);
                            // A link pointing to a car that no longer exists is dropped silently.
                            var ownedCar = carQueryManager.Execute();
                            if (ownedCar != null)
                            {
                                cars.Add(ownedCar);
                            }
                        }
                    }
                }

                foreach (var car in cars)
                {
                    var carItem =
                        new ListViewItem(new[]
                        {
                            car.Number,
                            car.Brand,
                            car.Color,
                            car.VINNumber,
                            car.Engine
                        });

                    carItem.Tag = car;
                    lvCars.Items.Add(carItem);
                }

                // The three totals are written as plain decimal strings in the current culture.
                tbFullServicesPaymentAmount.Text     = fullServicesPaymentAmount.ToString();
                tbPaymentAmount.Text = fullPaymentAmount.ToString();
                tbDebt.Text          = fullDebt.ToString();
            }
            catch (Exception)
            {
                throw;
            }


            // Columns are resized to the width of their header text, not to the cell contents.
            lvOrders.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            lvOrders.Sorting = SortOrder.Ascending;
            // The comparer is given column index 2, which holds orderData.Date as text, so orders
            // are ordered by that column.
            lvOrders.ListViewItemSorter = new ListViewItemDateTimeComparer(2, SortOrder.Ascending);
            lvOrders.Sort();

            lvBankBook.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);

            lvBankBook.Sorting = SortOrder.Ascending;
            // Bank book rows are ordered by column index 1, which holds the payment date text.
            lvBankBook.ListViewItemSorter = new ListViewItemDateTimeComparer(1, SortOrder.Ascending);
            lvBankBook.Sort();

            lvCars.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
        }
        
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
        }
        
        /// <summary>
        /// Fields are cleared, then the form is closed and disposed, so the instance cannot be
        /// shown again. DialogResult must be set before this call for the caller to see which
        /// button was used.
        /// </summary>
        private void CloseDialog()
        {
            ClearDialogData();
            Close();
            Dispose();
        }

        /// <summary>
        /// Only the eighteen text boxes are cleared; the list views, the totals and _customer keep
        /// their contents.
        /// </summary>
        private void ClearDialogData()
        {
            tbName.Text = string.Empty;
            tbFullName.Text = string.Empty;
            tbLegalAddress.Text = string.Empty;
            tbActualAddress.Text = string.Empty;
            tbPhone.Text = string.Empty;
            tbFax.Text = string.Empty;
            tbEmail.Text = string.Empty;
            tbINNNumber.Text = string.Empty;
            tbOKNOHNumber.Text = string.Empty;
            tbOKPONumber.Text = string.Empty;
            tbCheckingAccount.Text = string.Empty;
            tbBankNumber.Text = string.Empty;
            tbCorrespondendAccount.Text = string.Empty;
            tbBIKNumber.Text = string.Empty;
            tbDirectorName.Text = string.Empty;
            tbBookKeeperName.Text = string.Empty;
            tbContactName.Text = string.Empty;
            tbDescription.Text = string.Empty;
        }

        #region ------------- UI handlers ------------
        /// <summary>
        /// Builds a new Customer from the text boxes instead of changing _customer, so unsaved
        /// edits never touch the object passed to InitEditCustomerData.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var customer = new Customer
                {
                    Name                 = tbName.Text,
                    FullName             = tbFullName.Text,
                    LegalAddress         = tbLegalAddress.Text,
                    ActualAddress        = tbActualAddress.Text,
                    PhoneNumber          = tbPhone.Text,
                    FaxNumber            = tbFax.Text,
                    Email                = tbEmail.Text,
                    INNNumber            = tbINNNumber.Text,
                    OKNOHNumber          = tbOKNOHNumber.Text,
                    OKPONumber           = tbOKPONumber.Text,
                    CheckingAccount      = tbCheckingAccount.Text,
                    BankNumber           = tbBankNumber.Text,
                    CorrespondendAccount = tbCorrespondendAccount.Text,
                    BIKNumber            = tbBIKNumber.Text,
                    DirectorName         = tbDirectorName.Text,
                    BookKeeperName       = tbBookKeeperName.Text,
                    ContactName          = tbContactName.Text,
                    Description          = tbDescription.Text,
                    ModifiedDateTime     = DateTime.Now,
                };

                // Only the ID is carried over from the edited customer; every other value comes
                // from the form.
                if (_customer != null)
                {
                    customer.ID = _customer.ID;
                }

                using (var customerQueryManager = new QueryManager<Customer>(_core, customer))
                {
                    // With no edited customer, no key or condition is added, and the write carries
                    // only the field values.
                    if (_customer != null)
                    {
                        customerQueryManager.AddKey("ID", customer.ID);
                        customerQueryManager.AddCondition("ID", customer.ID);
                    }

                    customerQueryManager.AddField("NAME", customer.Name);
                    customerQueryManager.AddField("FULLNAME", customer.FullName);
                    customerQueryManager.AddField("INNNUMBER", customer.INNNumber);
                    customerQueryManager.AddField("LEGALADDRESS", customer.LegalAddress);
                    customerQueryManager.AddField("ACTUALADDRESS", customer.ActualAddress);
                    customerQueryManager.AddField("PHONENUMBER", customer.PhoneNumber);
                    customerQueryManager.AddField("FAXNUMBER", customer.FaxNumber);
                    customerQueryManager.AddField("EMAIL", customer.Email);
                    customerQueryManager.AddField("OKNOHNUMBER", customer.OKNOHNumber);
                    customerQueryManager.AddField("OKPONUMBER", customer.OKPONumber);
                    customerQueryManager.AddField("BANKNUMBER", customer.BankNumber);
                    customerQueryManager.AddField("CHECKINGACCOUNT", customer.CheckingAccount);
                    customerQueryManager.AddField("CORRESPONDENDACCOUNT", customer.CorrespondendAccount);
                    customerQueryManager.AddField("BIKNUMBER", customer.BIKNumber);
                    customerQueryManager.AddField("DIRECTORNAME", customer.DirectorName);
                    customerQueryManager.AddField("BOOKKEEPERNAME", customer.BookKeeperName);
                    customerQueryManager.AddField("CONTACTNAME", customer.ContactName);
                    customerQueryManager.AddField("DESCRIPTION", customer.Description);
                    // The timestamp is formatted with the invariant culture, so the stored text
                    // keeps the same layout whatever the user's regional settings are.
                    customerQueryManager.AddField("MODIFIEDDATETIME", customer.ModifiedDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));

                    customerQueryManager.ExecuteNonQuery();
                }

                // The result is set before closing so that a caller waiting on ShowDialog sees OK
                // only after the write has completed without an exception.
                DialogResult = DialogResult.OK;
                CloseDialog();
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
        /// Limits typing to a decimal number with at most one separator and at most two digits
        /// after it. Each check looks at the text as it is before the pressed key is inserted.
        /// </summary>
        private void TbDiscountAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            var         keyChar   = e.KeyChar;
            TextBox textBox = (TextBox)sender;
            // Letters and other symbols are swallowed; control keys such as Backspace still reach
            // the box.
            if (!char.IsDigit(keyChar) && !char.IsControl(keyChar) && keyChar != '.' && keyChar != ',')
            {
                e.Handled = true;
            }

            if (keyChar == '.' || keyChar == ',')
            {
                // A second separator of either kind is refused, so "1.5" rejects both '.' and ','.
                if (textBox.Text.Contains('.') || textBox.Text.Contains(','))
                {
                    e.Handled = true;
                }
            }

            if (keyChar != (char)Keys.Back)
            {
                int separatorIndex = -1;
                if (textBox.Text.Contains('.'))
                {
                    separatorIndex = textBox.Text.IndexOf('.');
                }
                else if (textBox.Text.Contains(','))
                {
                    separatorIndex = textBox.Text.IndexOf(',');
                }

                // Example: with "12.3", the separator is at index 2 and 4 − 2 = 2, so typing '4'
                // after it is allowed and gives "12.34". With "12.34" the difference is 3, so a
                // further digit after the separator is refused. Typing before the separator, or
                // over a selection, is not limited.
                if (separatorIndex > -1 && textBox.SelectionLength < 1 && textBox.SelectionStart > separatorIndex && textBox.Text.Length - separatorIndex > 2)
                    e.Handled = true;
            }

            // Any comma already in the text becomes a dot, so the value holds one separator form.
            // Setting Text moves the caret to the start, so it is put back where the key goes.
            if (textBox.Text.Contains(','))
            {
                int caret = textBox.SelectionStart;
                textBox.Text = textBox.Text.Replace(',', '.');
                textBox.SelectionStart = caret;
            }
        }
        #endregion
    }
}
