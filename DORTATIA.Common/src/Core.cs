using System;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Base;
using DORTATIA.DataLayer.Model;

namespace DORTATIA.Common
{
    /// <summary>
    /// Shared session state for the running application.
    /// </summary>
    public class Core : ICore
    {
        private User _currentUser;

        #region Constructors 

        public Core(ConnectionSettings connectionSettings)
        {
            // A null argument is rejected here, so ConnectionSettings is never null after
            // construction, and its private setter keeps it from being replaced later.
            if (connectionSettings == null)
                throw new ArgumentNullException(nameof(connectionSettings));

            this.ConnectionSettings = connectionSettings;
        }

        #endregion

        public ConnectionSettings ConnectionSettings { get; private set; }

        /// <summary>
        /// 当前登录用户。
        /// </summary>
        public User CurrentUser
        {
            get { return _currentUser; }
            set
            {
                // A null assignment is ignored, so once a user is set it can be replaced by
                // another user but never cleared; a logout that assigns null leaves the previous
                // user in place.
                if (value != null)
                {
                    _currentUser = value;
                }
            }
        }

        /// <summary>
        /// 当前应用程序版本。
        /// </summary>
        public string CurrentAppVersion { get; set; }

        /// <summary>
        /// 当前数据库版本。
        /// </summary>
        public string CurrentDatabaseVersion { get; set; }
        /// <summary>
        /// 授权。
        /// </summary>
        public Permission[] Permissions { get; set; }
        /// <summary>
        /// 应用程序授权。
        /// </summary>
        public bool ApplicationAuthorized { get; set; }
        /// <summary>
        /// 应用程序限制。
        /// </summary>
        public bool ApplicationLimited { get; set; } = true;
        /// <summary>
        /// 数据库创建时间。
        /// </summary>
        public DateTime DatabaseCreated { get; set; }
    }
}
