using System;

namespace DORTATIA.Services.Base.Delegates
{
    /// <summary>
    /// Событие интерфейса представления.
    /// </summary>
    public delegate void UIEventHandler(object sender, EventArgs e);
}
