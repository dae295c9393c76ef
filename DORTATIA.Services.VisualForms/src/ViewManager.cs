using System;
using System.Collections;
using System.Windows.Forms;
using BP.Visual.Forms.Components;
using BP.Visual.Forms.Enums;
using DORTATIA.Common.Interfaces;
using DORTATIA.Services.Interfaces;

namespace DORTATIA.Services.VisualForms
{
    /// <summary>
    /// View Manager.
    /// </summary>
    public class ViewManager : IViewManager
    {
        /// <summary>
        /// Application ribbon.
        /// </summary>
        private Ribbon _ribbon;
        /// <summary>
        /// Initializes a new instance of the ViewManager class.
        /// </summary>
        /// <param name="ribbon">Application ribbon</param>
        /// <exception cref="ArgumentNullException">Ribbon cannot be null.</exception>
        public ViewManager(Ribbon ribbon)
        {
            // The ribbon is needed later for its theme colour and orb style, so it is checked
            // here.
            if (ribbon == null)
            {
                throw new ArgumentNullException(nameof(ribbon));
            }
            this._ribbon = ribbon;
        }

        /// <summary>
        /// Opens a form.
        /// </summary>
        /// <param name="type">Type of form to open.</param>
        /// <param name="parentPanel">Parent panel for the form.</param>
        /// <param name="operationButtonsPanel">Operation buttons panel.</param>
        /// <returns>Opened form.</returns>
        public Form OpenForm(ICore core, Type type, Control parentPanel, TableLayoutPanel operationButtonsPanel)
        {
            this.CloseAllForms(parentPanel, operationButtonsPanel);
            Form form = (Form)Activator.CreateInstance(type);
            form.FormBorderStyle = FormBorderStyle.None;
            // TopLevel must be false before Parent is set, because a top-level form cannot be
            // added to another control.
            form.TopLevel = false;
            form.Parent = parentPanel;
            // The size is copied once from the panel, so a later resize of the panel does not
            // resize the form.
            form.Size = parentPanel.Size;
            form.Show();
            GC.Collect();

            // The type must implement IView. If it does not, iView is null and the next call
            // throws after the form has already been shown in the panel.
            IView iView = form as IView;
            iView.Init(core);
            iView.InitOperationButtons(operationButtonsPanel);
            return form;
        }

        /// <summary>
        /// Opens a form.
        /// </summary>
        /// <param name="type">Type of form to open.</param>
        /// <param name="parentPanel">Parent panel for the form.</param>
        /// <param name="operationButtonsPanel">Operation buttons panel.</param>
        /// <param name="ribbonThemeType">Ribbon color theme type.</param>
        /// <returns>Opened form.</returns>
        public Form OpenForm(ICore core, Type type, Control parentPanel, TableLayoutPanel operationButtonsPanel, RibbonThemeTypes ribbonThemeType)
        {
            // The back colour is applied after Init and the button setup, so a colour set by the
            // view during Init is overwritten here.
            Form form = this.OpenForm(core, type, parentPanel, operationButtonsPanel);
            this.SetFormBackColor((IView)form, ribbonThemeType);
            return form;
        }

        /// <summary>
        /// Opens a dialog.
        /// </summary>
        /// <param name="type">Type of form to open.</param>
        /// <param name="parentPanel">Parent panel for the form.</param>
        /// <returns>Displayed form.</returns>
        public Form OpenDialog(ICore core, Type type, Control parentPanel)
        {
            Form form = (Form)Activator.CreateInstance(type);
            IView iView = form as IView;
            iView.Init(core);
            // The theme is read from the ribbon here, while the panel overload takes it from the
            // caller.
            this.SetFormBackColor(iView, this._ribbon.ThemeColor);
            form.FormBorderStyle = FormBorderStyle.None;
            form.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the dialog closes, so the returned form is already closed.
            // The form is not disposed here.
            form.ShowDialog(parentPanel);
            GC.Collect();
            return form;
        }

        /// <summary>
        /// Closes all views(forms) from a control.
        /// </summary>
        /// <param name="parentPanel">Parent panel.</param>
        /// <param name="operationButtonsPanel">Operations panel.</param>
        public void CloseAllForms(Control parentPanel, TableLayoutPanel operationButtonsPanel)
        {
            // Closing each form before disposing it lets the form's closing events run first. The
            // operation buttons panel is cleared afterwards even when no form was found, so
            // buttons from a previous view never remain. A copy of the collection is walked, since
            // disposing a form removes it from the panel.
            foreach (object control in new ArrayList(parentPanel.Controls))
            {
                Form form = control as Form;
                if (form != null)
                {
                    form.Close();
                    form.Dispose();
                }
            }
            operationButtonsPanel.Controls.Clear();
        }

        /// <summary>
        /// Sets the form back color according to current ribbon theme.
        /// </summary>
        /// <param name="form">Form to process.</param>
        /// <param name="ribbonThemeType">Ribbon theme color type.</param>
        private void SetFormBackColor(IView form, RibbonThemeTypes ribbonThemeType)
        {
            switch (ribbonThemeType)
            {
                case RibbonThemeTypes.Default:
                    // Only the Default theme depends on the orb style. Windows8 selects the
                    // Normal2018 palette.
                    if (this._ribbon.OrbStyle == RibbonOrbStyleTypes.Windows8)
                    {
                        form.FormBackColor = ThemeColors.Normal2018;
                    }
                    else
                    {
                        form.FormBackColor = ThemeColors.Normal;
                    }
                    break;
                case RibbonThemeTypes.Grey:
                    form.FormBackColor = ThemeColors.Grey;
                    break;
                case RibbonThemeTypes.Green:
                    form.FormBackColor = ThemeColors.Green;
                    break;
                case RibbonThemeTypes.Purple:
                    form.FormBackColor = ThemeColors.Purple;
                    break;
                case RibbonThemeTypes.Black:
                    form.FormBackColor = ThemeColors.Black;
                    break;
                // Any other theme value leaves the view's current back colour unchanged.
                default:
                    break;
            }
        }
    }
}
