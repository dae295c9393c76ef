using DORTATIA.Common.Interfaces;
using DORTATIA.Services.Base.Enums;
using DORTATIA.Services.Interfaces;
using System;

namespace DORTATIA.Services.OperationService
{
    /// <summary>
    /// This Class provides functionality to decide which option to show.
    /// </summary>
    public class PermissionService : IPermissionService
    {

        private ICore _core;

        /// <summary>
        ///  Initializes a new instance of the <see cref="PermissionService"/> class.
        ///  Constructor of PermissionService.
        /// </summary>
        public PermissionService(ICore core)
        {
            _core = core;
        }

        /// <summary>
        /// Validate Permissions 
        /// </summary>
        public bool Validate(PermissionTypes permissionType)
        {
            // The enum value is used as the character index, so the permission string must be at
            // least as long as the highest value used.
            return _core.CurrentUser.Permissions[(int)permissionType] == '1';
        }

        /// <summary>
        /// Check if Permission is limitation
        /// </summary>
        public bool IsPermissionLimited(PermissionTypes permissionType)
        {
            // A permission counts as limited only in the reduced edition, and only when a
            // LimitedPermissionTypes member has the same name as the PermissionTypes member;
            // values are matched by name, not by number.
            return _core.ApplicationLimited && Enum.IsDefined(typeof(LimitedPermissionTypes), Enum.GetName(typeof(PermissionTypes), permissionType));
        }

        /// <summary>
        /// Generate permissions for the amount of PermissionTypes
        /// </summary>
        public static string GenerateAdminPermissions()
        {
            string chain = string.Empty;
            // One '1' per PermissionTypes name gives every permission only if the enum values run
            // from zero without gaps.
            for (int i = 0; i < Enum.GetNames(typeof(PermissionTypes)).Length; i++)
                chain += "1";
            return chain;
        }
    }
}
