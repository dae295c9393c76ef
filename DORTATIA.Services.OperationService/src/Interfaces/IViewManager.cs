/*
 * Opens a view type inside a parent panel, with its operation buttons in a separate panel and an
 * optional ribbon theme. It can also open a view type as a dialog, or close every form in a panel.
 */
using System;
using System.Windows.Forms;
using BP.Visual.Forms.Enums;
using DORTATIA.Common.Interfaces;

namespace DORTATIA.Services.Interfaces
{
    /// <summary>
    /// Менеджер представлений.
    /// </summary>
    public interface IViewManager
    {
        Form OpenForm(ICore core, Type type, Control parentPanel, TableLayoutPanel operationButtonsPanel);
        Form OpenForm(ICore core, Type type, Control parentPanel, TableLayoutPanel operationButtonsPanel, RibbonThemeTypes ribbonThemeType);
        Form OpenDialog(ICore core, Type type, Control parentPanel);
        void CloseAllForms(Control parentPanel, TableLayoutPanel operationButtonsPanel);
    }
}
