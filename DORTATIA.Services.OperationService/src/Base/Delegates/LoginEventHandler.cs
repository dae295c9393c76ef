using DORTATIA.DataLayer.Model;

namespace DORTATIA.Services.Base.Delegates
{
    /// <summary>
    /// Событие входа пользователя.
    /// </summary>
    public delegate void LoginEventHandler(User user);
}
