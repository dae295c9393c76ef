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
        /// Current logged-in user.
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
        /// Current application version.
        /// </summary>
        public string CurrentAppVersion { get; set; }

        /// <summary>
        /// Current database version.
        /// </summary>
        public string CurrentDatabaseVersion { get; set; }
        /// <summary>
        /// Permissions.
        /// </summary>
        public Permission[] Permissions { get; set; }
        /// <summary>
        /// Whether the application is authorized.
        /// </summary>
        public bool ApplicationAuthorized { get; set; }
        /// <summary>
        /// Whether the application is limited.
        /// </summary>
        public bool ApplicationLimited { get; set; } = true;
        /// <summary>
        /// When the database was created.
        /// </summary>
        public DateTime DatabaseCreated { get; set; }
    }
}
