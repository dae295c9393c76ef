/*
 * Answers whether the current user holds a given permission and whether that permission is
 * limited.
 */
using DORTATIA.Services.Base.Enums;

namespace DORTATIA.Services.Interfaces
{
    /// <summary>
    /// Проверка прав пользователя.
    /// </summary>
    public interface IPermissionService
    {
        bool Validate(PermissionTypes permissionType);
        bool IsPermissionLimited(PermissionTypes permissionType);
    }
}
