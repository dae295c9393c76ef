/*
 * A dialog for entering or editing one cash payment against an order. Init must run first to store
 * the core; then one InitServicesData overload fills the boxes, either with the next free number
 * and the full remaining debt, or with an existing payment. The debt is each service's Price plus
 * its NDSPercent share, summed, cut by the order's Discount percent, minus the order's other
 * non-deleted payments. As the amount is typed, the KeyPress filter keeps it numeric, and
 * TextChanged recomputes the debt and the remainder; Save writes the payment and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Base.Enums;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.Journals.Orders.Dialogs
{
  public partial class frmServicePaymentDialog : Form, IView
  {
    #region Private Members

    /// <summary>
    /// Set by Init and used for every query; the data methods need it before they run.
    /// </summary>
    private ICore _core;
    private Order _order;
    private List<Service> _services;

    #endregion Private Members

    #region IView Members

    public Color FormBackColor
    {
      get => pnlServicePayment.BackColor;
      set
      {
        // Only the inner panel takes the given color; the background panel is always reset to
        // white.
        pnlServicePayment.BackColor = value;
        pnlBackground.BackColor = Color.White;
      }
    }

    #endregion IView Members

    #region Constructors

    public frmServicePaymentDialog()
    {
      InitializeComponent();
    }

    #endregion Constructors

    #region IView Members

    public event UIEventHandler UIEvent;

    public void Init(ICore core)
    {
      _core = core;

      // An empty order and list are placeholders, so a recalculation fired before InitServicesData
      // iterates an empty list instead of a null one.
      _order = new Order();
      _services = new List<Service>();
    }

    public void InitServicesData(Order order, List<Service> services)
    {
      _order = order;
      _services = services;

      // Clearing the amount box fires TextChanged, so RecalculateAmounts runs against the new
      // order while the number box is empty; that parse fails and is swallowed.
      ClearDialogData();

      try
      {
        using (IQueryManager<Payment> manager = new QueryManager<Payment>(_core, new Payment()))
        {
          List<Payment> payments = manager.ExecuteList();

          if (payments != null && payments.Count > 0)
          {
            // The next number is one above the largest Number among all rows this unfiltered query
            // returns, whatever their order or type: a maximum of 41 gives 42.
            long paymentNumber = payments.Max(x => x.Number) + 1;

            tbPaymentNumber.Text = paymentNumber.ToString();
          }
          else
          {
            using (IQueryManager<NumbersSettings> numberManager = new QueryManager<NumbersSettings>(_core, new NumbersSettings()))
            {
              var nSettings = numberManager.Execute();

              if (nSettings == null)
              {
                // With no payments and no numbering settings there is no number to start from, so
                // the caller gets an exception.
                throw new ArgumentException("The Numbers Settings table is empty!");
              }

              tbPaymentNumber.Text = nSettings.StartIncomeID.ToString();
            }
          }
        }

        dtpPaymentDate.Value = DateTime.Now;

        decimal discount = order.Discount;
        decimal total = 0.0M;
        decimal paymentTotal = 0.0M;

        // Example: one service at Price 100 with NDSPercent 20 adds 20, so the total is 120.
        foreach (Service service in services)
        {
          decimal nds = (service.Price * (service.NDSPercent / 100.0M));

          total += (service.Price + nds);
        }

        using (IQueryManager<Payment> manager = new QueryManager<Payment>(_core, new Payment()))
        {
          manager.AddCondition("ORDERID", order.ID);
          manager.AddCondition("DELETED", 0);

          List<Payment> payments = manager.ExecuteList();

          if (payments != null)
          {
            foreach (Payment payment in payments)
            {
              paymentTotal += payment.Amount;
            }
          }
        }

        // Continuing the example, a Discount of 10 gives 120 - 12 = 108; with 50 already paid, the
        // debt is 58.00. Ties round to even, so 12.345 becomes 12.34.
        total -= (total * (discount / 100.0M));

        tbDebtAmount.Text = Math.Round((total - paymentTotal), 2, MidpointRounding.ToEven).ToString();
        // Setting the amount fires TextChanged, and RecalculateAmounts then computes a remainder
        // of 0; the next line writes the same value directly.
        tbPaymentAmount.Text = tbDebtAmount.Text;
        tbStayedDebt.Text = "0";
      }
      catch (Exception)
      {
        throw;
      }
    }

    public void InitServicesData(Order order, List<Service> services, Payment payment)
    {
      _order = order;
      _services = services;

      ClearDialogData();

      try
      {
        tbPaymentNumber.Text = payment.Number.ToString();
        dtpPaymentDate.Value = payment.Date;
        tbPrimaryDocument.Text = payment.PrimaryDocument;
        tbDescription.Text = payment.Description;

        decimal discount = order.Discount;
        decimal total = 0.0M;
        decimal paymentTotal = 0.0M;

        foreach (Service service in services)
        {
          decimal nds = (service.Price * (service.NDSPercent / 100.0M));

          total += (service.Price + nds);
        }

        using (IQueryManager<Payment> manager = new QueryManager<Payment>(_core, new Payment()))
        {
          manager.AddCondition("ORDERID", order.ID);
          manager.AddCondition("DELETED", 0);

          List<Payment> payments = manager.ExecuteList();

          if (payments != null)
          {
            foreach (Payment pay in payments)
            {
              // The edited payment is left out of the paid total, so the debt shown is what was
              // owed before it. The remainder then subtracts its amount.
              if (pay.Number != payment.Number)
              {
                paymentTotal += pay.Amount;
              }
            }
          }
        }

        total -= (total * (discount / 100.0M));

        decimal orderDebt = Math.Round((total - paymentTotal), 2, MidpointRounding.ToEven);

        tbDebtAmount.Text = orderDebt.ToString();
        tbPaymentAmount.Text = payment.Amount.ToString();
        tbStayedDebt.Text = (orderDebt - payment.Amount).ToString();
      }
      catch (Exception)
      {
        throw;
      }
    }

    public void InitOperationButtons(TableLayoutPanel operationPanel)
    {
    }

    #endregion IView Members

    #region Private Methods

    private void CloseDialog()
    {
      ClearDialogData();

      this.Close();
      this.Dispose();
    }

    private void ClearDialogData()
    {
      tbPaymentNumber.Text = String.Empty;
      // MinDate is used because the picker cannot hold an empty value.
      dtpPaymentDate.Value = dtpPaymentDate.MinDate;
      tbPrimaryDocument.Text = String.Empty;
      tbDescription.Text = String.Empty;
      tbDebtAmount.Text = String.Empty;
      tbPaymentAmount.Text = String.Empty;
      tbStayedDebt.Text = String.Empty;
    }

    #endregion Private Methods

    #region Private Event Methods

    private void btnSave_Click(object sender, EventArgs e)
    {
      try
      {
        // Either Parse call can throw FormatException, for example on an empty amount. The handler
        // below reports it and leaves the dialog open.
        Payment payment = new Payment()
        {
          Number = Int64.Parse(tbPaymentNumber.Text),
          Date = dtpPaymentDate.Value,
          PrimaryDocument = tbPrimaryDocument.Text,
          Description = tbDescription.Text,
          Purpose = "Оплата услуг",
          OrderID = _order.ID,
          CustomerID = _order.CarOwnerID,
          Type = (byte)PaymentType.Receipt,
          Amount = Decimal.Parse(tbPaymentAmount.Text, CultureInfo.InvariantCulture),
          Deleted = false
        };

        using (IQueryManager<Payment> manager = new QueryManager<Payment>(_core, new Payment()))
        {
          // NUMBER and TYPE are passed both as keys and as conditions, and the rest as plain
          // fields. How that becomes an insert or an update is decided by QueryManager.
          manager.AddKey("NUMBER", payment.Number);
          manager.AddCondition("NUMBER", payment.Number);
          manager.AddKey("TYPE", payment.Type);
          manager.AddCondition("TYPE", payment.Type);
          manager.AddField("ORDERID", payment.OrderID);
          manager.AddField("CUSTOMERID", payment.CustomerID);
          manager.AddField("TYPE", payment.Type);
          manager.AddField("PURPOSE", payment.Purpose);
          // The date is stored as invariant-culture text, so it does not depend on the user's
          // locale settings.
          manager.AddField("DATE", payment.Date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
          manager.AddField("AMOUNT", payment.Amount);
          manager.AddField("PRIMARYDOCUMENT", payment.PrimaryDocument);
          manager.AddField("DESCRIPTION", payment.Description);
          manager.AddField("DELETED", 0);
          manager.ExecuteNonQuery();
        }

        DialogResult = DialogResult.OK;
        CloseDialog();
      }
      catch (FormatException)
      {
        MessageBox.Show("Некорректные данные. Введите сумму оплаты.", "Некорректные данные", MessageBoxButtons.OK, MessageBoxIcon.Error);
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

    private void RecalculateAmounts()
    {
      try
      {
        // A comma is swapped for a dot so the invariant-culture parse below accepts it. Moving the
        // caret to the end keeps typing going from there after the text is replaced.
        if (tbPaymentAmount.Text.Contains(','))
        {
          tbPaymentAmount.Text = tbPaymentAmount.Text.Replace(',', '.');
          tbPaymentAmount.SelectionStart = tbPaymentAmount.TextLength;
        }

        decimal discount = (_order != null) ? _order.Discount : 0.0M;
        decimal total = 0.0M;
        decimal paymentTotal = 0.0M;

        foreach (Service service in _services)
        {
          decimal nds = (service.Price * (service.NDSPercent / 100.0M));

          total += (service.Price + nds);
        }

        using (IQueryManager<Payment> manager = new QueryManager<Payment>(_core, new Payment()))
        {
          manager.AddCondition("ORDERID", _order.ID);
          manager.AddCondition("DELETED", 0);

          List<Payment> payments = manager.ExecuteList();

          // The amount being edited is skipped by its number, so it is never counted as already
          // paid.
          if (payments != null)
          {
            Int64 paymentNumber = Int64.Parse(tbPaymentNumber.Text);

            foreach (Payment payment in payments)
            {
              if (payment.Number != paymentNumber)
              {
                paymentTotal += payment.Amount;
              }
            }
          }
        }

        total -= (total * (discount / 100.0M));

        decimal orderDebt = Math.Round((total - paymentTotal), 2, MidpointRounding.ToEven);

        tbDebtAmount.Text = orderDebt.ToString();

        decimal paymentAmount = Decimal.Parse(tbPaymentAmount.Text, CultureInfo.InvariantCulture);

        tbStayedDebt.Text = Math.Round((orderDebt - paymentAmount), 2, MidpointRounding.ToEven).ToString();
      }
      catch
      {
      }
    }

    #endregion Private Event Methods

    #region Designer's Events

    private void TbPaymentAmount_KeyPress(object sender, KeyPressEventArgs e)
    {
      char symbol = e.KeyChar;
      TextBox textBoxSender = (TextBox)sender;

      // Only digits, control keys and a single decimal separator get through; a second dot or
      // comma is rejected by the next check.
      if (!Char.IsDigit(symbol)
          && !Char.IsControl(symbol)
          && symbol != '.' && symbol != ',')
      {
        e.Handled = true;
      }

      if ((symbol == '.' || symbol == ',')
          && (textBoxSender.Text.Contains('.') || textBoxSender.Text.Contains(',')))
      {
        e.Handled = true;
      }

      // checks to make sure only 2 decimal places are allowed
      if (symbol != (char)Keys.Back) // backspace
      {
        int indexOfPoint = -1;

        if (textBoxSender.Text.Contains('.'))
        {
          indexOfPoint = textBoxSender.Text.IndexOf('.');
        }
        else if (textBoxSender.Text.Contains(','))
        {
          indexOfPoint = textBoxSender.Text.IndexOf(',');
        }

        // The check looks at the text before the key is inserted. For "12.34" with the caret after
        // the point, length 5 minus index 2 is 3, which is more than 2, so the key is blocked; for
        // "12.3" the difference is 2, so a second decimal digit is still allowed. With a
        // selection, typing replaces it, so the key is allowed.
        if (indexOfPoint > -1)
        {
          if (textBoxSender.SelectionLength < 1)
          {
            if (textBoxSender.SelectionStart > indexOfPoint
                 && textBoxSender.Text.Length - indexOfPoint > 2)
            {
              e.Handled = true;
            }
          }
        }
      }

      if (textBoxSender.Text.Contains(','))
      {
        // Assigning Text here fires TextChanged, which recalculates; the comma just typed is
        // inserted after this handler and is replaced by RecalculateAmounts.
        textBoxSender.Text = textBoxSender.Text.Replace(',', '.');
      }
    }

    private void TbPaymentAmount_TextChanged(object sender, EventArgs e)
    {
      // Every text change, including changes made in code, triggers a database query for the
      // order's payments.
      RecalculateAmounts();
    }

    #endregion Designer's Events
  }
}
