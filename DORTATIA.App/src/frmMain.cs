/*
 * Runs the application's main ribbon window around one shared Core object. Init reads the database
 * section and the saved orb and theme, then builds the Core, database manager, permission service
 * and view manager, loads permissions, authenticates and opens the login form in panel1. The login
 * event stores the user and builds the permitted tabs and orb menu. Logout empties them and calls
 * Init again, so a new Core replaces the old one. Views open into panel1 through the view manager,
 * _currentForm keeps the last one for resizing, and theme changes are written back to the
 * executable's config.
 */
using BP.Visual.Forms;
using BP.Visual.Forms.Components;
using BP.Visual.Forms.Enums;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DORTATIA.Common;
using DORTATIA.Common.Interfaces;
using DORTATIA.DataLayer.Base;
using DORTATIA.DataLayer.Databases.SQLite;
using DORTATIA.DataLayer.Interfaces;
using DORTATIA.DataLayer.Model;
using DORTATIA.Services;
using DORTATIA.Services.Base.Enums;
using DORTATIA.Services.Interfaces;
using DORTATIA.Services.OperationService;
using DORTATIA.Services.Registration;
using DORTATIA.Services.Settings.CommonInfo.Views;
using DORTATIA.Services.Settings.Numbers.Views;
using DORTATIA.Services.Settings.Users.Views;
using DORTATIA.Services.Catalogs.Staffs.Views;
using DORTATIA.Services.Catalogs.Customers.Views;
using DORTATIA.Services.Catalogs.Cars.Views;
using DORTATIA.Services.Catalogs.Services.Views;
using DORTATIA.Services.VisualForms;
using DORTATIA.Services.Reports.Orders.Views;
using DORTATIA.Services.Reports.Salaries.Views;
using DORTATIA.Services.Journals.Orders.Views;
using DORTATIA.Services.Journals.Salaries.Views;
using DORTATIA.Services.Journals.Tills.Views;
using DORTATIA.App.Properties;
using Version = DORTATIA.DataLayer.Model.Version;
using DORTATIA.App.Views;
using DORTATIA.Services.LoginService.Dialogs;
using System.Drawing;

namespace DORTATIA.App
{
    /// <summary>
    /// This is the main ribbon window. Init reads config and shows the login form, login builds the
    /// tabs allowed by permissions, and logout clears everything and runs Init again.
    /// </summary>
    public class frmMain : RibbonForm
    {
        /// <summary>
        /// This field holds the form currently shown in panel1 and is null before any form is
        /// opened. The resize handler relies on it.
        /// </summary>
        Form _currentForm;

        /// <summary>
        /// The database section read in Init; only its name and extension keys are used, and it is
        /// read again on every Init.
        /// </summary>
        NameValueCollection _dbConfig;
        /// <summary>
        /// The executable's configuration, opened in LoadThemeOrbStyleSettings and written by
        /// UpdateSetting whenever a theme or orb style is set.
        /// </summary>
        Configuration _appConfig;
        /// <summary>
        /// Replaced by a new instance on every Init. Every opened view and dialog receives it, and
        /// it carries the permissions, the signed-in user and the authorization flag read in this
        /// class.
        /// </summary>
        ICore _core;
        /// <summary>
        /// Built over the ribbon on every Init; it opens views into panel1 and clears panel1
        /// together with the operation button table.
        /// </summary>
        IViewManager _viewManager;
        /// <summary>
        /// Decides, through Validate, which ribbon buttons and orb menu items exist after login.
        /// Its checks run only after Init has set _core.Permissions.
        /// </summary>
        IPermissionService _permissionService;

        public frmMain()
        {
            InitializeComponent();
            // InitializeComponent must run first, because Init writes to the ribbon, the button
            // table and the status label that it creates.
            Init();
        }

        private void Init()
        {
            // After a logout the previous view has been closed, so the field is reset and the
            // resize handler ignores resizes until ShowLoginForm sets it again.
            _currentForm = null;
            // This is only the starting outline; LoadThemeOrbStyleSettings replaces it through
            // SetStatusBarColor when a theme or orb style is saved.
            BackOutlineColor = ThemeColors.Normal2018BackOutline;
            // The button table stays hidden until a user signs in. Logout re-runs Init, which
            // hides it again.
            tlpOperationButtons.Visible = false;

            try
            {
                // GetSection returns null when the section is absent, and the cast keeps that null
                // for the check below.
                _dbConfig = (NameValueCollection)ConfigurationManager.GetSection(Resources.DBConfigSection);

                // Without the database section there is nothing to connect to, so the program
                // warns and stops.
                if (_dbConfig == null)
                {
                    MessageBox.Show(string.Format(Resources.NoDBSection), "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Process.GetCurrentProcess().Kill();

                    return;
                }

                // Loaded before the database is touched, so a saved theme is applied even if a
                // later step fails and ends the process.
                LoadThemeOrbStyleSettings();

                // A missing key yields null, and string concatenation treats null as empty. For
                // example, a name of "wash" with no extension key gives the file name "wash".
                string DBName = _dbConfig[Resources.DBNameConfigTag];
                string databaseFileName = DBName + _dbConfig[Resources.DBExtensionConfigTag];
                // The name and extension are joined as read. For example, "wash" and ".db" give
                // "Data Source=wash.db;Version=3;", a path relative to the current directory that
                // is also stored as DatabasePath.
                string connectionString = "Data Source=" + databaseFileName + ";Version=3;";

                // DatabasePath is the current directory, the same base that the relative Data
                // Source resolves against.
                ConnectionSettings connectionSettings = new ConnectionSettings
                {
                    ConnectionString = connectionString,
                    DatabasePath = Directory.GetCurrentDirectory(),
                    DatabaseName = DBName,
                    DatabaseFileName = databaseFileName
                };

                // Every Init builds a fresh Core from these settings; the previous Core is no
                // longer referenced by this form.
                _core = new Core(connectionSettings);
                // The reference is not kept, so only the work done by these constructors takes
                // effect.
                new DataLayer.DatabaseManager(new Database(_core));
                // The service is built before permissions are assigned below, but Validate is
                // called only after login.
                _permissionService = new PermissionService(_core);
                // Permissions are read once per Init, before login, so a logout reloads them along
                // with a new Core.
                _core.Permissions = GetPermissions();

                _viewManager = new ViewManager(ribbon);
                // Must run before SetCurrentVersions and the title check, because both read
                // _core.ApplicationAuthorized.
                AuthenticationProvider.Authenticate(_core);

                // Added before login so the registration and about dialogs can be reached from the
                // login screen; LoadTabsData removes it and adds it again after sign-in.
                AddAboutTab();
                // Any exception from the version query propagates to the catch below.
                SetCurrentVersions();
                // This is a disabled placeholder with no handler; adding a null handler to an
                // event has no effect in C#. LoginForm_LoginEvent removes the item on sign-in.
                AddOrbDropDownMenuItem(ribbon, false, RibbonArrowDirectionTypes.Left, null, null, null, string.Empty, "Войдите пожалуйста!", null);
                // Opened last, after the ribbon and status strip are set up, so the login form is
                // the view held in _currentForm.
                ShowLoginForm(connectionSettings);

                // Init runs again after every logout, so the Contains check keeps the
                // unregistered-version suffix from being added to the title a second time.
                if (!_core.ApplicationAuthorized && !this.Text.Contains(" - НЕЗАРЕГИСТРИРОВАННАЯ ВЕРСИЯ"))
                {
                    this.Text += " - НЕЗАРЕГИСТРИРОВАННАЯ ВЕРСИЯ";
                }
            }
            catch (Exception e)
            {
                // Any failure during start-up, or during the re-run after logout, shows the
                // message and then kills the process. Kill ends it at once, without the normal
                // form closing.
                MessageBox.Show(e.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// Loads every permission row through a query manager built with an empty Permission
        /// prototype and returns them as an array for _core.Permissions.
        /// </summary>
        private Permission[] GetPermissions()
        {
            try
            {
                // The using block disposes the query manager whether the list is returned or an
                // exception leaves the block.
                using (IQueryManager<Permission> permissionManager = new QueryManager<Permission>(_core, new Permission()))
                {
                    var listPermissions = permissionManager.ExecuteList();

                    // Only a null result throws. An empty list passes through as an empty array.
                    if (listPermissions == null)
                    {
                        throw new ArgumentNullException("permissions", "The PERMISSIONS table is empty!");
                    }

                    // The list is copied into an array, so later changes to the list do not affect
                    // _core.Permissions.
                    return listPermissions.ToArray();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the version rows and writes the application and database versions to the status
        /// label, adding an unregistered mark when the Core is not authorized.
        /// </summary>
        private void SetCurrentVersions()
        {
            using (IQueryManager<Version> versionManager = new QueryManager<Version>(_core, new Version()))
            {
                // A null list throws below. An empty list reaches Find, which then returns null.
                var list = versionManager.ExecuteList();

                if (list == null)
                {
                    throw new ArgumentNullException("versions", "The VERSIONS table is empty!");
                }

                // Rows keyed APP and DB must exist. Find returns null for a missing key, so .Value
                // would throw, and Init's catch turns that into a message and process exit.
                var appVersion = list.Find(x => x.Key == "APP").Value;
                var dbVersion = list.Find(x => x.Key == "DB").Value;

                // The text is assigned rather than appended, so each pass through Init drops the
                // user details that LoginForm_LoginEvent appended for the previous session.
                toolStripStatusLabel1.Text = $"Версия приложения: {appVersion} | Версия базы данных: {dbVersion}";
                // The label is shown on every pass, including the re-run after logout.
                toolStripStatusLabel1.Visible = true;

                if (!_core.ApplicationAuthorized)
                {
                    toolStripStatusLabel1.Text += " | НЕЗАРЕГИСТРИРОВАННАЯ ВЕРСИЯ";
                }
            }
        }

        /// <summary>
        /// Writes one appSettings value to the executable's config file, then refreshes the cached
        /// section; SetTheme and SetOrbStyle are the callers shown.
        /// </summary>
        private void UpdateSetting(string key, string value)
        {
            // The key must already exist in appSettings. The indexer returns null for a missing
            // key, and this assignment then throws NullReferenceException.
            _appConfig.AppSettings.Settings[key].Value = value;
            _appConfig.Save();
            // Without RefreshSection, later ConfigurationManager reads of appSettings would keep
            // returning the cached values instead of the ones just saved.
            ConfigurationManager.RefreshSection("appSettings");
        }

        #region Управление формами
        /// <summary>
        /// Открывает форму в панели и возвращает её
        /// </summary>
        private Form OpenForm(Type type, bool isSetBackColor)
        {
            // When isSetBackColor is true, the current ribbon theme is passed so the view can
            // match it. The settings views for company info and numbers pass false.
            _currentForm = isSetBackColor ? _viewManager.OpenForm(_core, type, panel1, tlpOperationButtons, ribbon.ThemeColor) : _viewManager.OpenForm(_core, type, panel1, tlpOperationButtons);

            // The button strip takes the colour of the opened form. CloseAllForms resets it to
            // 240, 240, 240.
            pnlOperationButtons.BackColor = _currentForm.BackColor;

            // Every opening adds one more close button to the table. CloseAllForms, through the
            // view manager, is what clears the table.
            AddCloseButtonToOperationButtons();

            // Callers shown here ignore the returned form; the same reference is kept in
            // _currentForm for the resize handler.
            return _currentForm;
        }

        /// <summary>
        /// Dialogs are opened without updating _currentForm or adding a close button, so the view
        /// already in panel1 and its buttons stay as they are.
        /// </summary>
        private Form OpenDialog(Type type)
        {
            return _viewManager.OpenDialog(_core, type, panel1);
        }

        /// <summary>
        /// Used by the close buttons, login and logout. It restores the strip to a light grey that
        /// matches no theme colour.
        /// </summary>
        private void CloseAllForms()
        {
            _viewManager.CloseAllForms(panel1, tlpOperationButtons);
            pnlOperationButtons.BackColor = Color.FromArgb(240, 240, 240);
        }

        /// <summary>
        /// Builds a white, flat, 100 by 23 pixel button that closes every view through
        /// BtnClose_Click.
        /// </summary>
        private void AddCloseButtonToOperationButtons()
        {
            Button button = new Button()
            {
                BackColor = Color.White,
                FlatStyle = FlatStyle.Flat,
                Name = "Close",
                Size = new Size(100, 23),
                Text = "Закрыть",
            };

            button.Click += new EventHandler(BtnClose_Click);
            // Each close button goes into column 1, one row past the current control count. For
            // example, with 3 controls already present it lands in row 4. Column 0 is fixed at 22
            // pixels.
            tlpOperationButtons.Controls.Add(button, 1, tlpOperationButtons.Controls.Count + 1);
        }

        /// <summary>
        /// Any close button closes all views in panel1, not just the view it was added with.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            CloseAllForms();
        }
        #endregion

        #region Загрузка настроек формы
        /// <summary>
        /// Загружает конфигурационный файл свойств формы
        /// </summary>
        private void LoadThemeOrbStyleSettings()
        {
            // _appConfig must be set before any theme or orb style is applied, because SetTheme
            // and SetOrbStyle both write through UpdateSetting, which reads this field. Restoring
            // a saved value therefore also writes it back to the config file.
            _appConfig = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);

            // On this branch the warning is shown and the process is killed before the return is
            // reached.
            if (_appConfig == null)
            {
                MessageBox.Show(string.Format(Resources.NoAppSettingsSection), "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Process.GetCurrentProcess().Kill();

                return;
            }

            // The indexer returns null for a missing key, so reading .Value throws
            // NullReferenceException. Init's catch then shows the message and kills the process.
            string orbStyle = _appConfig.AppSettings.Settings[Resources.OrbStyleConfigTag].Value;
            string themeColor = _appConfig.AppSettings.Settings[Resources.ThemeColorConfigTag].Value;

            // An empty value skips restoring, so the designer's Windows8 orb and the ribbon's
            // current theme stay in place.
            if (!string.IsNullOrEmpty(orbStyle))
            {
                // Enum.Parse throws ArgumentException for a name the enum does not define. Init's
                // catch then shows the message and ends the process.
                RibbonOrbStyleTypes savedOrbStyle = (RibbonOrbStyleTypes)Enum.Parse(typeof(RibbonOrbStyleTypes), orbStyle);
                // The orb style is restored before the theme, so the SetStatusBarColor call inside
                // SetTheme sees both saved values. For example, saved Windows8 and Default give
                // the Normal2018 palette.
                SetOrbStyle(savedOrbStyle);
            }

            if (!string.IsNullOrEmpty(themeColor))
            {
                RibbonThemeTypes savedThemeColor = (RibbonThemeTypes)Enum.Parse(typeof(RibbonThemeTypes), themeColor);
                // SetTheme also writes the parsed name back through UpdateSetting, so the file
                // keeps the same value.
                SetTheme(savedThemeColor);
            }
        }
        #endregion

        #region Управление темой и видом ленты
        /// <summary>
        /// Applies a ribbon theme, recolours the status strip and window outline through
        /// SetStatusBarColor, repaints, and saves the choice to the config file.
        /// </summary>
        private void SetTheme(RibbonThemeTypes ribbonThemeTypes)
        {
            ribbon.ThemeColor = ribbonThemeTypes;
            SetStatusBarColor();

            // The ribbon and the form are both repainted before the choice is saved, so the new
            // colours show at once.
            ribbon.Refresh();
            Refresh();

            // ToString gives the enum member name, the same form that Enum.Parse reads back at the
            // next start.
            UpdateSetting(Resources.ThemeColorConfigTag, ribbonThemeTypes.ToString());
        }

        private void SetStatusBarColor()
        {
            // This reads both ThemeColor and OrbStyle, so whichever of SetTheme or SetOrbStyle
            // runs last settles the colours. A theme value not listed here leaves the previous
            // colours in place.
            switch (ribbon.ThemeColor)
            {
                case RibbonThemeTypes.Default:
                    {
                        // The Normal2018 palette is used only with the Windows8 orb. Any other
                        // orb style falls back to the Normal palette.
                        if (ribbon.OrbStyle == RibbonOrbStyleTypes.Windows8)
                        {
                            statusStrip1.BackColor = ThemeColors.Normal2018;
                            BackOutlineColor = ThemeColors.Normal2018BackOutline;
                            DropDownTowBottomColor = ThemeColors.Normal2018BackOutline;
                        }
                        else
                        {
                            statusStrip1.BackColor = ThemeColors.Normal;
                            BackOutlineColor = ThemeColors.NormalBackOutline;
                            DropDownTowBottomColor = ThemeColors.NormalBackOutline;
                        }
                        // Light themes draw black borders and arrows; Green, Purple and Black draw
                        // white ones.
                        BorderColor = Color.Black;
                        ArrowColor = Color.Black;
                        break;
                    }
                case RibbonThemeTypes.Grey:
                    {
                        statusStrip1.BackColor = ThemeColors.Grey;
                        BackOutlineColor = ThemeColors.GreyBackOutline;
                        DropDownTowBottomColor = ThemeColors.GreyBackOutline;
                        BorderColor = Color.Black;
                        ArrowColor = Color.Black;
                        break;
                    }
                case RibbonThemeTypes.Green:
                    {
                        statusStrip1.BackColor = ThemeColors.Green;
                        BackOutlineColor = ThemeColors.GreenBackOutline;
                        DropDownTowBottomColor = ThemeColors.GreenBackOutline;
                        BorderColor = Color.White;
                        ArrowColor = Color.White;
                        break;
                    }
                case RibbonThemeTypes.Purple:
                    {
                        statusStrip1.BackColor = ThemeColors.Purple;
                        BackOutlineColor = ThemeColors.PurpleBackOutline;
                        DropDownTowBottomColor = ThemeColors.PurpleBackOutline;
                        BorderColor = Color.White;
                        ArrowColor = Color.White;
                        break;
                    }
                case RibbonThemeTypes.Black:
                    {
                        statusStrip1.BackColor = ThemeColors.Black;
                        BackOutlineColor = ThemeColors.BlackBackOutline;
                        DropDownTowBottomColor = ThemeColors.BlackBackOutline;
                        BorderColor = Color.White;
                        ArrowColor = Color.White;
                        break;
                    }
            }
        }

        /// <summary>
        /// Sets the orb style and recolours in the same way as SetTheme. With the Default theme,
        /// the orb style alone switches between the Normal and Normal2018 palettes.
        /// </summary>
        private void SetOrbStyle(RibbonOrbStyleTypes ribbonOrbStyleTypes)
        {
            ribbon.OrbStyle = ribbonOrbStyleTypes;
            SetStatusBarColor();

            ribbon.Refresh();
            Refresh();

            // Stored by member name, so LoadThemeOrbStyleSettings can parse it on the next start.
            UpdateSetting(Resources.OrbStyleConfigTag, ribbonOrbStyleTypes.ToString());
        }
        #endregion

        #region Управление частью ленты сверху
        /// <summary>
        /// Appends a tab without checking for an existing name. Callers find it by name right
        /// after, and Find returns the first match.
        /// </summary>
        private void AddRibbonTab(Ribbon ribbon, string tabName, string tabText)
        {
            RibbonTab ribbonTab = new RibbonTab();

            ribbonTab.Name = tabName;
            ribbonTab.Text = tabText;

            ribbon.Tabs.Add(ribbonTab);
        }

        /// <summary>
        /// The panel's "more" button is both disabled and hidden, so a panel shows only the items
        /// added to it.
        /// </summary>
        private void AddRibbonPanel(RibbonTab ribbonTab, string panelName, string panelText)
        {
            RibbonPanel ribbonPanel = new RibbonPanel();

            ribbonPanel.ButtonMoreEnabled = false;
            ribbonPanel.ButtonMoreVisible = false;
            ribbonPanel.Name = panelName;
            ribbonPanel.Text = panelText;

            ribbonTab.Panels.Add(ribbonPanel);
        }

        /// <summary>
        /// Null images leave the button's own defaults in place, and the same handler can be added
        /// to several buttons.
        /// </summary>
        private RibbonButton AddRibbonButton(RibbonPanel ribbonPanel, Image image, Image largeImage, Image smallImage, string buttonName, string buttonText, EventHandler action)
        {
            RibbonButton ribbonButton = new RibbonButton();

            if (image != null)
            {
                ribbonButton.Image = image;
            }

            if (largeImage != null)
            {
                ribbonButton.LargeImage = largeImage;
            }

            if (smallImage != null)
            {
                ribbonButton.SmallImage = smallImage;
            }

            ribbonButton.Name = buttonName;
            ribbonButton.Text = buttonText;
            // Adding a null handler to the event leaves it with no handler, so such a button does
            // nothing when clicked.
            ribbonButton.Click += action;

            ribbonPanel.Items.Add(ribbonButton);

            return ribbonButton;
        }

        /// <summary>
        /// Unlike AddRibbonButton, all three images are assigned even when null. The Init
        /// placeholder relies on this to show a text-only item.
        /// </summary>
        private void AddOrbDropDownMenuItem(Ribbon ribbon, bool enabled, RibbonArrowDirectionTypes itemDirection, Image image, Image largeImage, Image smallImage, string itemName, string itemText, EventHandler action)
        {
            RibbonOrbMenuItem ribbonOrbMenuItem = new RibbonOrbMenuItem();

            ribbonOrbMenuItem.Enabled = enabled;
            ribbonOrbMenuItem.Click += action;
            ribbonOrbMenuItem.DropDownArrowDirection = itemDirection;
            ribbonOrbMenuItem.Image = image;
            ribbonOrbMenuItem.LargeImage = largeImage;
            ribbonOrbMenuItem.Name = itemName;
            ribbonOrbMenuItem.SmallImage = smallImage;
            ribbonOrbMenuItem.Text = itemText;

            ribbon.OrbDropDown.MenuItems.Add(ribbonOrbMenuItem);
        }

        /// <summary>
        /// Creates a plain ribbon button and places it in the orb's recent-items list instead of
        /// the menu list.
        /// </summary>
        private void AddOrbDropDownRecentItem(Ribbon ribbon, bool enabled, RibbonArrowDirectionTypes itemDirection, Image image, Image largeImage, Image smallImage, string itemName, string itemText, EventHandler action)
        {
            RibbonButton ribbonButton = new RibbonButton();

            ribbonButton.Enabled = enabled;
            ribbonButton.Click += action;
            ribbonButton.DropDownArrowDirection = itemDirection;
            ribbonButton.Image = image;
            ribbonButton.LargeImage = largeImage;
            ribbonButton.Name = itemName;
            ribbonButton.SmallImage = smallImage;
            ribbonButton.Text = itemText;

            ribbon.OrbDropDown.RecentItems.Add(ribbonButton);
        }

        /// <summary>
        /// Called on login, to drop the placeholder, and on logout, before Init adds the
        /// placeholder again.
        /// </summary>
        private void RemoveAllOrbDropDownMenuItems()
        {
            ribbon.OrbDropDown.MenuItems.Clear();
        }

        private void RemoveAllOrbDropDownRecentItems()
        {
            ribbon.OrbDropDown.RecentItems.Clear();
        }

        private void RemoveTab(Ribbon ribbon, string tabName)
        {
            // Takes the first tab with this name.
            RibbonTab tab = ribbon.Tabs.Find(x => x.Name == tabName);

            ribbon.Tabs.Remove(tab);
        }
        private void RemoveAllTabs()
        {
            // The predicate matches every non-null tab, so this empties the ribbon.
            ribbon.Tabs.RemoveAll(x => x != null);
        }
        #endregion

        #region Специализированный функционал ленты
        #region Тонкий клиент
        /// <summary>
        /// Adds up to three permission-gated settings items, then the theme item and the logout
        /// item. The last two are added for every signed-in user, and logout comes last in the
        /// menu.
        /// </summary>
        private void LoadOrbDropDownMenuItemsData()
        {
            // Выпадающее меню кнопки
            if (_permissionService.Validate(PermissionTypes.InfoAboutCompany))
            {
                var image = Resources.iconfinder___Share_1904668;
                AddOrbDropDownMenuItem(ribbon, true, RibbonArrowDirectionTypes.Left, image, image, image, "CommonInfo", "Общие сведения о компании", new EventHandler(CommonInfoButton_Click));
            }

            if (_permissionService.Validate(PermissionTypes.NumberSettings))
            {
                var image = Resources.iconfinder_bl_1647_Brain_artificial_intelligence_face_computer_processor_connections_4575060;
                AddOrbDropDownMenuItem(ribbon, true, RibbonArrowDirectionTypes.Left, image, image, image, "NumbersSettings", "Настройка чисел", new EventHandler(NumberSettingsButton_Click));
            }

            if (_permissionService.Validate(PermissionTypes.UsersSettings))
            {
                var image = Resources.iconfinder_32_ID_Vertical_290118;
                AddOrbDropDownMenuItem(ribbon, true, RibbonArrowDirectionTypes.Left, image, image, image, "Users", "Пользователи", new EventHandler(UsersButton_Click));
            }

            // Placed in the recent-items list, so it shows beside the menu items rather than among
            // them.
            AddOrbDropDownRecentItem(ribbon, true, RibbonArrowDirectionTypes.Left, null, null, null, "ThemeOrbStyle", "Темы оформления", new EventHandler(ThemeOrbStyleButton_Click));

            var logOutImage = Resources.iconfinder_exit_enter_leave_out_door_2931188;
            AddOrbDropDownMenuItem(ribbon, true, RibbonArrowDirectionTypes.Left, logOutImage, logOutImage, logOutImage, "LogOut", "Выход из профиля", new EventHandler(LogOutButton_Click));
        }

        private void CommonInfoButton_Click(object sender, EventArgs e)
        {
            ShowCommonInfoForm();
        }

        private void NumberSettingsButton_Click(object sender, EventArgs e)
        {
            ShowNumbersSettingsForm();
        }

        private void UsersButton_Click(object sender, EventArgs e)
        {
            ShowUsersForm();
        }

        private void ThemeOrbStyleButton_Click(object sender, EventArgs e)
        {
            ShowThemeOrbStyleForm();
        }

        /// <summary>
        /// The order matters. Forms, orb items and tabs are cleared first because Init adds the
        /// placeholder item and the About tab again and would otherwise duplicate them.
        /// </summary>
        private void LogOutButton_Click(object sender, EventArgs e)
        {
            CloseAllForms();
            RemoveAllOrbDropDownMenuItems();
            RemoveAllOrbDropDownRecentItems();
            RemoveAllTabs();
            // Init replaces _core, so the user stored on the previous Core does not carry over
            // into the next session.
            Init();
        }

        private void ShowCommonInfoForm()
        {
            // Opened without the ribbon theme, so the view keeps its own background, which the
            // button strip then copies.
            OpenForm(typeof(frmCommonInfoView), false);
        }

        private void ShowNumbersSettingsForm()
        {
            OpenForm(typeof(frmNumbersView), false);
        }

        private void ShowUsersForm()
        {
            // The users view, like the catalog, journal and report views, receives the current
            // ribbon theme.
            OpenForm(typeof(frmUsersView), true);
        }

        private void ShowThemeOrbStyleForm()
        {
            // Goes through the dedicated opener because this view needs the ribbon, this window
            // and the status strip after it is opened.
            OpenThemeOrbStyleForm(typeof(frmThemeOrbStyleView), false);
        }

        /// <summary>
        /// Mirrors OpenForm, but calls the theme view's own Init before the strip colour is copied
        /// and the close button is added.
        /// </summary>
        private Form OpenThemeOrbStyleForm(Type type, bool isSetBackColor)
        {
            _currentForm = isSetBackColor ? _viewManager.OpenForm(_core, type, panel1, tlpOperationButtons, ribbon.ThemeColor) : _viewManager.OpenForm(_core, type, panel1, tlpOperationButtons);
            // The view receives the ribbon, this window and the status strip so it can apply a
            // theme or orb style to the live window.
            if (_currentForm is frmThemeOrbStyleView)
            {
                ((frmThemeOrbStyleView)_currentForm).Init(_core, ribbon, this, statusStrip1);
            }

            // Copied after the view's Init runs, so the strip takes whatever background the view
            // has by then.
            pnlOperationButtons.BackColor = _currentForm.BackColor;

            AddCloseButtonToOperationButtons();

            return _currentForm;
        }
        #endregion

        #region Окно Каталоги
        /// <summary>
        /// The tab and its panel are added even when no catalog permission is granted, which leaves
        /// an empty panel. Each read permission adds one button.
        /// </summary>
        private void AddCatalogsTab()
        {
            AddRibbonTab(ribbon, "CatalogsTab", "Справочники");

            // Looked up by name right after being added; a second tab with the same name would be
            // found first only if it came earlier.
            var tab = ribbon.Tabs.Find(x => x.Name == "CatalogsTab");
            AddRibbonPanel(tab, "Catalogs", "Справочники");

            var panel = tab.Panels.Find(x => x.Name == "Catalogs");

            if (_permissionService.Validate(PermissionTypes.StaffsRead))
            {
                AddRibbonButton(panel, Resources.iconfinder_31_ID_Horizontal_290119, null, null, "Staffs", "Сотрудники", new EventHandler(StaffsButton_Click));
            }

            if (_permissionService.Validate(PermissionTypes.CustomersRead))
            {
                AddRibbonButton(panel, Resources.iconfinder_20_Photos_290130, null, null, "Customers", "Клиенты", new EventHandler(CustomersButton_Click));
            }

            if (_permissionService.Validate(PermissionTypes.CarsRead))
            {
                AddRibbonButton(panel, Resources.iconfinder_comerce_delivery_shop_business_06_4544854, null, null, "Cars", "Автомобили", new EventHandler(CarsButton_Click));
            }

            if (_permissionService.Validate(PermissionTypes.ServicesRead))
            {
                AddRibbonButton(panel, Resources.iconfinder_comerce_delivery_shop_business_47_4544808, null, null, "Services", "Услуги", new EventHandler(ServicesButton_Click));
            }
        }

        private void StaffsButton_Click(object sender, EventArgs e)
        {
            ShowStaffsForm();
        }

        private void CustomersButton_Click(object sender, EventArgs e)
        {
            ShowCustomersForm();
        }

        private void CarsButton_Click(object sender, EventArgs e)
        {
            ShowCarsForm();
        }

        private void ServicesButton_Click(object sender, EventArgs e)
        {
            ShowServicesForm();
        }

        private void ShowStaffsForm()
        {
            OpenForm(typeof(frmStaffsView), true);
        }

        private void ShowCustomersForm()
        {
            OpenForm(typeof(frmCustomersView), true);
        }

        private void ShowCarsForm()
        {
            OpenForm(typeof(frmCarsView), true);
        }

        private void ShowServicesForm()
        {
            OpenForm(typeof(frmServicesView), true);
        }
        #endregion

        #region Вкладка Журналы
        /// <summary>
        /// Builds the journals tab with one button per granted read permission. The orders
        /// permission also opens the orders view.
        /// </summary>
        private void AddJournalsTab()
        {
            AddRibbonTab(ribbon, "JournalsTab", "Журналы");

            var tab = ribbon.Tabs.Find(x => x.Name == "JournalsTab");
            AddRibbonPanel(tab, "Journals", "Журналы");

            var panel = tab.Panels.Find(x => x.Name == "Journals");

            if (_permissionService.Validate(PermissionTypes.OrdersRead))
            {
                AddRibbonButton(panel, Resources.iconfinder_multimedia_19_2849817, null, null, "Orders", "Заказы", new EventHandler(OrdersButton_Click));

                // Opening the orders journal here makes it the first view after login. It runs
                // after the login handler's CloseAllForms, so it stays open.
                ShowOrdersForm();
            }

            if (_permissionService.Validate(PermissionTypes.SalariesRead))
            {
                // Salaries and tills buttons only add entries; unlike orders, they open nothing on
                // login.
                AddRibbonButton(panel, Resources.iconfinder_bag_4635003, null, null, "Salaries", "Зарплаты", new EventHandler(SalariesButton_Click));
            }

            if (_permissionService.Validate(PermissionTypes.TillsRead))
            {
                AddRibbonButton(panel, Resources.iconfinder_coins_4634993, null, null, "Tills", "Кассы", new EventHandler(TillsButton_Click));
            }
        }

        private void OrdersButton_Click(object sender, EventArgs e)
        {
            ShowOrdersForm();
        }

        private void SalariesButton_Click(object sender, EventArgs e)
        {
            ShowSalariesForm();
        }

        private void TillsButton_Click(object sender, EventArgs e)
        {
            ShowTillsForm();
        }


        private void ShowOrdersForm()
        {
            OpenForm(typeof(frmOrdersView), true);
        }

        private void ShowSalariesForm()
        {
            OpenForm(typeof(frmSalariesView), true);
        }

        private void ShowTillsForm()
        {
            OpenForm(typeof(frmTillsView), true);
        }
        #endregion

        #region Вкладка Отчёты
        /// <summary>
        /// Builds the reports tab with one button for each granted report permission; the tab
        /// itself is added in every case.
        /// </summary>
        private void AddReportsTab()
        {
            AddRibbonTab(ribbon, "ReportsTab", "Отчеты");

            var tab = ribbon.Tabs.Find(x => x.Name == "ReportsTab");
            AddRibbonPanel(tab, "Reports", "Отчеты");

            var panel = tab.Panels.Find(x => x.Name == "Reports");

            if (_permissionService.Validate(PermissionTypes.OrdersReportsRead))
            {
                AddRibbonButton(panel, Resources.iconfinder_Tilda_Icons_1ed_timer_3586375, null, null, "OrdersReports", "Отчеты о выполненных заказах", new EventHandler(FinishedOrdersReportsButton_Click));
            }

            if (_permissionService.Validate(PermissionTypes.SalariesReportsRead))
            {
                AddRibbonButton(panel, Resources.iconfinder_Tilda_Icons_1ed_flipchart_3586368, null, null, "SalariesReports", "Отчеты о расчётах сотрудников", new EventHandler(SalariesReportsButton_Click));
            }
        }

        private void FinishedOrdersReportsButton_Click(object sender, EventArgs e)
        {
            ShowFinishedOrdersReportsForm();
        }

        private void SalariesReportsButton_Click(object sender, EventArgs e)
        {
            ShowSalariesReportsForm();
        }

        private void ShowFinishedOrdersReportsForm()
        {
            OpenForm(typeof(frmOrdersReportsView), true);
        }

        private void ShowSalariesReportsForm()
        {
            OpenForm(typeof(frmSalariesReportsView), true);
        }
        #endregion

        #region Вкладка О программе
        /// <summary>
        /// Needs no permissions, so it is added both before login in Init and after login in
        /// LoadTabsData.
        /// </summary>
        private void AddAboutTab()
        {
            AddRibbonTab(ribbon, "AboutTab", "Помощь");

            var tab = ribbon.Tabs.Find(x => x.Name == "AboutTab");
            AddRibbonPanel(tab, "HelpPanel", "Помощь");

            var panel = tab.Panels.Find(x => x.Name == "HelpPanel");

            AddRibbonButton(panel, null, null, null, "Registration", "Регистрация", new EventHandler(RegistrationButton_Click));
            AddRibbonButton(panel, null, null, null, "About", "О программе", new EventHandler(AboutButton_Click));
        }

        private void AboutButton_Click(object sender, EventArgs e)
        {
            ShowAboutForm();
        }

        private void RegistrationButton_Click(object sender, EventArgs e)
        {
            ShowRegistrationForm();
        }

        private void ShowAboutForm()
        {
            // The about and registration windows open as dialogs and leave the current view in
            // panel1 untouched.
            OpenDialog(typeof(frmAbout));
        }

        private void ShowRegistrationForm()
        {
            OpenDialog(typeof(frmRegistration));
        }
        #endregion

        /// <summary>
        /// Реакция формы на загрузку формы
        /// </summary>
        private void frmMainForm_Load(object sender, EventArgs e)
        {

        }

        private void FrmMainForm_Resize(object sender, EventArgs e)
        {
            // Before the first view is opened, and after each Init reset, a resize has no view to
            // adjust.
            if (_currentForm == null)
            {
                return;
            }

            // The open form always tracks panel1's size. The login form keeps the extra width of
            // the hidden button table, matching what ShowLoginForm gave it.
            _currentForm.Size = panel1.Size;

            if (_currentForm is frmLogin)
            {
                _currentForm.Size = new Size(_currentForm.Size.Width + tlpOperationButtons.Size.Width, _currentForm.Size.Height);
            }
        }

        private void ShowLoginForm(ConnectionSettings connectionSettings)
        {
            // The login view gets the current ribbon theme, so it matches the saved theme restored
            // during Init.
            _currentForm = _viewManager.OpenForm(_core, typeof(frmLogin), panel1, tlpOperationButtons, ribbon.ThemeColor);

            // Before login tlpOperationButtons is hidden, so the login form is widened by the
            // table's width to cover the empty strip. With the designer sizes, panel1 is 1100 wide
            // and the table is 150 wide, which gives 1250.
            _currentForm.Size = new Size(_currentForm.Size.Width + tlpOperationButtons.Size.Width, _currentForm.Size.Height);

            // The strip takes the login view's background, and the close button added next sits in
            // the table that is still hidden.
            pnlOperationButtons.BackColor = _currentForm.BackColor;

            AddCloseButtonToOperationButtons();

            (_currentForm as frmLogin).LoginEvent += LoginForm_LoginEvent;
        }

        private void LoginForm_LoginEvent(User user)
        {
            // The user is stored on _core before the tabs and orb menu are built through
            // permission checks. The button table stays hidden until this point.
            _core.CurrentUser = user;
            tlpOperationButtons.Visible = true;

            // This closes the login form and clears the disabled placeholder item from the orb
            // menu before the permitted items are added.
            CloseAllForms();
            RemoveAllOrbDropDownMenuItems();
            RemoveAllOrbDropDownRecentItems();

            // Tabs are built before the orb menu. Building the journals tab may open the orders
            // view, which becomes _currentForm.
            LoadTabsData();
            LoadOrbDropDownMenuItemsData();

            // Appended to the text that SetCurrentVersions assigned during Init, so the user
            // details follow the version and registration parts.
            toolStripStatusLabel1.Text += $" | Текущий пользователь [Логин]: '{user.Login}', [Имя]: '{user.Name}'";
        }

        /// <summary>
        /// Adds an untitled panel holding one buy button to the given tab; LoadTabsData calls it
        /// once for each tab.
        /// </summary>
        private void AddPromoButton(RibbonTab tab)
        {
            AddRibbonPanel(tab, "BuyPromo", "");

            RibbonPanel buyPromoPanel = tab.Panels.Find(x => x.Name == "BuyPromo");

            AddRibbonButton(buyPromoPanel, null, null, null, "BuyPromoButton", "Купить полную версию программы", new EventHandler(BuyPromoButton_Click));
        }

        private void BuyPromoButton_Click(object sender, EventArgs e)
        {
            // Process.Start with a web address opens it in the default browser on .NET Framework.
            Process.Start("https://vendor.example/soft/washmaster/");
        }

        private void LoadTabsData()
        {
            // Init has already added the About tab. Removing every tab first keeps it from
            // appearing twice and places it after Journals, Catalogs and Reports. Tab and panel
            // lookups take the first match by name, so a duplicate name would send a panel to the
            // wrong tab.
            RemoveAllTabs();
            AddJournalsTab();
            AddCatalogsTab();
            AddReportsTab();
            AddAboutTab();

            // With ten or more trial days left, a buy panel is added to every tab, About included.
            // Each tab gets its own panel named BuyPromo, looked up within that tab only.
            if (AuthenticationProvider.TrialDaysLeft(_core) >= 10)
            {
                foreach (RibbonTab tab in ribbon.Tabs)
                {
                    AddPromoButton(tab);
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the components container when one exists, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the ribbon, the fill-docked panel1, the right-docked 157-pixel button panel with
        /// its table, and the status strip. panel1 is added to Controls first, so the controls
        /// added after it take their edges before panel1 fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ribbon = new Ribbon();
            this.ribbonButton2 = new RibbonButton();
            this.ribbonOrbMenuItem1 = new RibbonOrbMenuItem();
            this.ribbonOrbMenuItem2 = new RibbonOrbMenuItem();
            this.ribbonOrbMenuItem3 = new RibbonOrbMenuItem();
            this.ribbonOrbMenuItem4 = new RibbonOrbMenuItem();
            this.ribbonOrbMenuItem5 = new RibbonOrbMenuItem();
            this.ribbonOrbMenuItem6 = new RibbonOrbMenuItem();
            this.ribbonSeparator1 = new RibbonSeparator();
            this.ribbonOrbMenuItem7 = new RibbonOrbMenuItem();
            this.ribbonOrbMenuItem8 = new RibbonOrbMenuItem();
            this.ribbonOrbRecentItem1 = new RibbonOrbRecentItem();
            this.ribbonOrbRecentItem2 = new RibbonOrbRecentItem();
            this.ribbonOrbRecentItem3 = new RibbonOrbRecentItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlOperationButtons = new System.Windows.Forms.Panel();
            this.tlpOperationButtons = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ribbonDescriptionMenuItem1 = new RibbonDescriptionMenuItem();
            this.pnlOperationButtons.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.BorderMode = RibbonWindowModeTypes.NonClientAreaCustomDrawn;
            this.ribbon.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbon.Location = new System.Drawing.Point(1, 1);
            this.ribbon.Minimized = false;
            this.ribbon.Name = "ribbon";
            // 
            // 
            // 
            this.ribbon.OrbDropDown.AllowDrop = true;
            this.ribbon.OrbDropDown.BorderRoundness = 8;
            this.ribbon.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon.OrbDropDown.Name = "";
            this.ribbon.OrbDropDown.Size = new System.Drawing.Size(327, 224);
            this.ribbon.OrbDropDown.TabIndex = 0;
            this.ribbon.OrbImage = Resources.iconfinder_car_31x31;
            this.ribbon.OrbStyle = RibbonOrbStyleTypes.Windows8;
            this.ribbon.OrbText = "File";
            // 
            // 
            // 
            this.ribbon.QuickAccessToolbar.DropDownButtonVisible = false;
            this.ribbon.QuickAccessToolbar.Enabled = false;
            this.ribbon.QuickAccessToolbar.Items.Add(this.ribbonButton2);
            this.ribbon.RibbonTabFont = new System.Drawing.Font("Trebuchet MS", 9F);
            this.ribbon.Size = new System.Drawing.Size(1257, 162);
            this.ribbon.TabIndex = 0;
            this.ribbon.TabsMargin = new System.Windows.Forms.Padding(22, 26, 20, 0);
            this.ribbon.TabSpacing = 1;
            this.ribbon.Text = "ribbon";
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.Enabled = false;
            this.ribbonButton2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.Image")));
            this.ribbonButton2.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.LargeImage")));
            this.ribbonButton2.MaxSizeMode = RibbonElementSizeModeTypes.Compact;
            this.ribbonButton2.Name = "ribbonButton2";
            this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
            this.ribbonButton2.Text = "";
            // 
            // ribbonOrbMenuItem1
            // 
            this.ribbonOrbMenuItem1.DropDownArrowDirection = RibbonArrowDirectionTypes.Left;
            this.ribbonOrbMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem1.Image")));
            this.ribbonOrbMenuItem1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem1.LargeImage")));
            this.ribbonOrbMenuItem1.Name = "ribbonOrbMenuItem1";
            this.ribbonOrbMenuItem1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem1.SmallImage")));
            this.ribbonOrbMenuItem1.Text = "ribbonOrbMenuItem1";
            // 
            // ribbonOrbMenuItem2
            // 
            this.ribbonOrbMenuItem2.DropDownArrowDirection = RibbonArrowDirectionTypes.Left;
            this.ribbonOrbMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem2.Image")));
            this.ribbonOrbMenuItem2.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem2.LargeImage")));
            this.ribbonOrbMenuItem2.Name = "ribbonOrbMenuItem2";
            this.ribbonOrbMenuItem2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem2.SmallImage")));
            this.ribbonOrbMenuItem2.Text = "ribbonOrbMenuItem2";
            // 
            // ribbonOrbMenuItem3
            // 
            this.ribbonOrbMenuItem3.DropDownArrowDirection = RibbonArrowDirectionTypes.Left;
            this.ribbonOrbMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem3.Image")));
            this.ribbonOrbMenuItem3.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem3.LargeImage")));
            this.ribbonOrbMenuItem3.Name = "ribbonOrbMenuItem3";
            this.ribbonOrbMenuItem3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem3.SmallImage")));
            this.ribbonOrbMenuItem3.Text = "ribbonOrbMenuItem3";
            // 
            // ribbonOrbMenuItem4
            // 
            this.ribbonOrbMenuItem4.DropDownArrowDirection = RibbonArrowDirectionTypes.Left;
            this.ribbonOrbMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem4.Image")));
            this.ribbonOrbMenuItem4.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem4.LargeImage")));
            this.ribbonOrbMenuItem4.Name = "ribbonOrbMenuItem4";
            this.ribbonOrbMenuItem4.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem4.SmallImage")));
            this.ribbonOrbMenuItem4.Text = "ribbonOrbMenuItem4";
            // 
            // ribbonOrbMenuItem5
            // 
            this.ribbonOrbMenuItem5.DropDownArrowDirection = RibbonArrowDirectionTypes.Left;
            this.ribbonOrbMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem5.Image")));
            this.ribbonOrbMenuItem5.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem5.LargeImage")));
            this.ribbonOrbMenuItem5.Name = "ribbonOrbMenuItem5";
            this.ribbonOrbMenuItem5.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem5.SmallImage")));
            this.ribbonOrbMenuItem5.Text = "ribbonOrbMenuItem5";
            // 
            // ribbonOrbMenuItem6
            // 
            this.ribbonOrbMenuItem6.DropDownArrowDirection = RibbonArrowDirectionTypes.Left;
            this.ribbonOrbMenuItem6.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem6.Image")));
            this.ribbonOrbMenuItem6.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem6.LargeImage")));
            this.ribbonOrbMenuItem6.Name = "ribbonOrbMenuItem6";
            this.ribbonOrbMenuItem6.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem6.SmallImage")));
            this.ribbonOrbMenuItem6.Text = "ribbonOrbMenuItem6";
            // 
            // ribbonSeparator1
            // 
            this.ribbonSeparator1.Name = "ribbonSeparator1";
            // 
            // ribbonOrbMenuItem7
            // 
            this.ribbonOrbMenuItem7.DropDownArrowDirection = RibbonArrowDirectionTypes.Left;
            this.ribbonOrbMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem7.Image")));
            this.ribbonOrbMenuItem7.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem7.LargeImage")));
            this.ribbonOrbMenuItem7.Name = "ribbonOrbMenuItem7";
            this.ribbonOrbMenuItem7.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem7.SmallImage")));
            this.ribbonOrbMenuItem7.Text = "ribbonOrbMenuItem7";
            // 
            // ribbonOrbMenuItem8
            // 
            this.ribbonOrbMenuItem8.DropDownArrowDirection = RibbonArrowDirectionTypes.Left;
            this.ribbonOrbMenuItem8.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem8.Image")));
            this.ribbonOrbMenuItem8.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem8.LargeImage")));
            this.ribbonOrbMenuItem8.Name = "ribbonOrbMenuItem8";
            this.ribbonOrbMenuItem8.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbMenuItem8.SmallImage")));
            this.ribbonOrbMenuItem8.Text = "ribbonOrbMenuItem8";
            // 
            // ribbonOrbRecentItem1
            // 
            this.ribbonOrbRecentItem1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem1.Image")));
            this.ribbonOrbRecentItem1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem1.LargeImage")));
            this.ribbonOrbRecentItem1.Name = "ribbonOrbRecentItem1";
            this.ribbonOrbRecentItem1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem1.SmallImage")));
            this.ribbonOrbRecentItem1.Text = "ribbonOrbRecentItem1";
            // 
            // ribbonOrbRecentItem2
            // 
            this.ribbonOrbRecentItem2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem2.Image")));
            this.ribbonOrbRecentItem2.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem2.LargeImage")));
            this.ribbonOrbRecentItem2.Name = "ribbonOrbRecentItem2";
            this.ribbonOrbRecentItem2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem2.SmallImage")));
            this.ribbonOrbRecentItem2.Text = "ribbonOrbRecentItem2";
            // 
            // ribbonOrbRecentItem3
            // 
            this.ribbonOrbRecentItem3.Image = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem3.Image")));
            this.ribbonOrbRecentItem3.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem3.LargeImage")));
            this.ribbonOrbRecentItem3.Name = "ribbonOrbRecentItem3";
            this.ribbonOrbRecentItem3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonOrbRecentItem3.SmallImage")));
            this.ribbonOrbRecentItem3.Text = "ribbonOrbRecentItem3";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 163);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 337);
            this.panel1.TabIndex = 1;
            // 
            // pnlOperationButtons
            // 
            this.pnlOperationButtons.BackColor = System.Drawing.SystemColors.Control;
            this.pnlOperationButtons.Controls.Add(this.tlpOperationButtons);
            this.pnlOperationButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlOperationButtons.Location = new System.Drawing.Point(1101, 163);
            this.pnlOperationButtons.Margin = new System.Windows.Forms.Padding(4);
            this.pnlOperationButtons.Name = "pnlOperationButtons";
            this.pnlOperationButtons.Size = new System.Drawing.Size(157, 337);
            this.pnlOperationButtons.TabIndex = 1;
            // 
            // tlpOperationButtons
            // 
            this.tlpOperationButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpOperationButtons.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpOperationButtons.BackColor = System.Drawing.Color.Gainsboro;
            this.tlpOperationButtons.ColumnCount = 2;
            this.tlpOperationButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpOperationButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpOperationButtons.Location = new System.Drawing.Point(3, 3);
            this.tlpOperationButtons.Name = "tlpOperationButtons";
            this.tlpOperationButtons.RowCount = 2;
            this.tlpOperationButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpOperationButtons.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpOperationButtons.Size = new System.Drawing.Size(150, 331);
            this.tlpOperationButtons.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(243, 144, 25);
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(1, 500);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(1257, 24);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.White;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 19);
            this.toolStripStatusLabel1.Visible = true;
            // 
            // ribbonDescriptionMenuItem1
            // 
            this.ribbonDescriptionMenuItem1.DescriptionBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ribbonDescriptionMenuItem1.DropDownArrowDirection = RibbonArrowDirectionTypes.Left;
            this.ribbonDescriptionMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonDescriptionMenuItem1.Image")));
            this.ribbonDescriptionMenuItem1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonDescriptionMenuItem1.LargeImage")));
            this.ribbonDescriptionMenuItem1.Name = "ribbonDescriptionMenuItem1";
            this.ribbonDescriptionMenuItem1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonDescriptionMenuItem1.SmallImage")));
            this.ribbonDescriptionMenuItem1.Text = "ribbonDescriptionMenuItem1";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1259, 524);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlOperationButtons);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wash Master";
            this.Load += new System.EventHandler(this.frmMainForm_Load);
            this.Resize += new System.EventHandler(this.FrmMainForm_Resize);
            this.pnlOperationButtons.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the tabs and orb menu that are rebuilt on every login and logout; SetTheme and
        /// SetOrbStyle change its theme and orb style.
        /// </summary>
        private Ribbon ribbon;
        private RibbonOrbMenuItem ribbonOrbMenuItem1;
        private RibbonOrbMenuItem ribbonOrbMenuItem2;
        private RibbonOrbMenuItem ribbonOrbMenuItem3;
        private RibbonOrbMenuItem ribbonOrbMenuItem4;
        private RibbonOrbMenuItem ribbonOrbMenuItem5;
        private RibbonOrbMenuItem ribbonOrbMenuItem6;
        private RibbonSeparator ribbonSeparator1;
        private RibbonOrbMenuItem ribbonOrbMenuItem7;
        private RibbonOrbMenuItem ribbonOrbMenuItem8;
        private RibbonOrbRecentItem ribbonOrbRecentItem1;
        private RibbonOrbRecentItem ribbonOrbRecentItem2;
        private RibbonOrbRecentItem ribbonOrbRecentItem3;
        /// <summary>
        /// Hosts every view opened through the view manager. Its size is what the resize handler
        /// copies onto _currentForm.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its background is copied from each opened view and reset to light grey by CloseAllForms.
        /// </summary>
        private System.Windows.Forms.Panel pnlOperationButtons;
        private RibbonButton ribbonButton2;
        private RibbonDescriptionMenuItem ribbonDescriptionMenuItem1;
        /// <summary>
        /// Recoloured by SetStatusBarColor for each theme and handed to the theme view so it can
        /// recolour it as well.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Its text is reassigned by SetCurrentVersions on every Init and extended with the user
        /// details on login.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Two columns, the first fixed at 22 pixels. Close buttons go into column 1, and the table
        /// is hidden until a user signs in.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpOperationButtons;
    }
}
