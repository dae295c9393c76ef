/*
 * Each view exposes a background colour, raises UI events, receives the session core in Init, and
 * may fill a shared panel with its own operation buttons.
 */
using System.Drawing;
using System.Windows.Forms;
using DORTATIA.Common.Interfaces;
using DORTATIA.Services.Base.Delegates;

namespace DORTATIA.Services.Interfaces
{
    /// <summary>
    /// Представление, открываемое менеджером представлений.
    /// </summary>
    public interface IView
    {
        Color FormBackColor { get; set; }
        event UIEventHandler UIEvent;
        void Init(ICore core);
        void InitOperationButtons(TableLayoutPanel operationPanel);
    }
}
