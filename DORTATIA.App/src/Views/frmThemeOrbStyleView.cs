/*
 * Lets the user pick the ribbon's orb style and colour theme from two drop-down lists and saves
 * the choice to the executable's configuration file. The four-argument Init stores the ribbon,
 * host form and status strip, opens the configuration, fills the lists through LoadData, parses
 * the saved setting names into enum values and selects the matching list positions.
 * InitOperationButtons adds a save button whose click runs SaveData. SaveData compares each
 * selected position with the cached current value and, for each one that changed, applies it to
 * the ribbon, recolours the status strip and host form, and writes the setting back. List
 * positions and enum values are linked only by parallel switch tables, which must stay in step
 * with the item order in LoadData.
 */
#pragma warning disable CA2000, ERP022
using BP.Visual.Forms;
using BP.Visual.Forms.Components;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DORTATIA.App.Properties;
using DORTATIA.Services.Base.Delegates;
using DORTATIA.Services.Interfaces;
using DORTATIA.Services.VisualForms;
using BP.Visual.Forms.Enums;
using System.Reflection;
using DORTATIA.Common.Interfaces;


namespace DORTATIA.App.Views
{
    public partial class frmThemeOrbStyleView : Form, IView
    {
        /// <summary>
        /// Stored by both Init overloads; no member of this class reads it.
        /// </summary>
        private ICore? _core;
        /// <summary>
        /// Configuration opened from the executing assembly's path; it stays null until the
        /// four-argument Init runs, and UpdateSetting writes through it.
        /// </summary>
        private Configuration? _appConfig;
        private BP.Visual.Forms.Components.Ribbon? _ribbon;
        private BP.Visual.Forms.RibbonForm? _baseForm;
        private StatusStrip? _statusStrip;
        /// <summary>
        /// Last applied orb style; SaveData compares the selection against it so an unchanged
        /// choice neither redraws the ribbon nor rewrites the configuration.
        /// </summary>
        private BP.Visual.Forms.Enums.RibbonOrbStyleTypes _currentOrbStyleType;
        private BP.Visual.Forms.Enums.RibbonThemeTypes _currentRibbonThemeType;

        public event UIEventHandler? UIEvent;
        /// <summary>
        /// Maps to the inner white panel rather than to the form itself, so a host can recolour the
        /// visible content area.
        /// </summary>
        public Color FormBackColor
        {
            get => pnlThemeOrbStyle.BackColor;
            set => pnlThemeOrbStyle.BackColor = value;
        }
        public frmThemeOrbStyleView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Обработчик кнопки 'Сохранить'.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmThemeOrbStyleView_Click(object? sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Указать объект core.
        /// </summary>
        /// <param name="core">Объект core.</param>
        public void Init(ICore core)
        {
            // Sets no ribbon, host form, status strip or configuration, so SaveData's apply path
            // dereferences fields that only the four-argument overload assigns.
            _core = core;
        }
        /// <summary>
        /// Инициализировать представление.
        /// </summary>
        /// <param name="core"></param>
        /// <param name="ribbon"></param>
        /// <param name="baseForm"></param>
        /// <param name="statusStrip"></param>
        public void Init(ICore core, Ribbon ribbon, RibbonForm baseForm, StatusStrip statusStrip)
        {
            _core = core; 
            _ribbon = ribbon;
            _baseForm = baseForm;
            _statusStrip = statusStrip;
            // OpenExeConfiguration with a path opens the configuration file belonging to that
            // executable, so settings are read from and saved to that file.
            _appConfig = ConfigurationManager.OpenExeConfiguration(Assembly.GetExecutingAssembly().Location);
            // A null configuration is treated as fatal: the user is warned and the current process
            // is killed.
            if (_appConfig == null)
            {
                _ = MessageBox.Show(string.Format(Resources.NoAppSettingsSection),
                        "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Process.GetCurrentProcess().Kill();
                return;
            }
            // Must run before the SelectedIndex assignments below, because those indices refer to
            // the items it adds; setting an index on an empty ComboBox throws
            // ArgumentOutOfRangeException.
            LoadData();

            // Both keys must exist in appSettings: indexing a missing key yields null, and reading
            // Value from it then throws.
            string? styleName = _appConfig.AppSettings.Settings[Resources.OrbStyleConfigTag].Value;
            string? themeName = _appConfig.AppSettings.Settings[Resources.ThemeColorConfigTag].Value;
            // The stored text must be an enum member name, as UpdateSetting writes it with
            // ToString; for example "Windows7" parses to Windows7, and GetOrbStyleID turns that
            // into index 1. An unknown name makes Enum.Parse throw ArgumentException.
            _currentOrbStyleType = (RibbonOrbStyleTypes)
                Enum.Parse(typeof(RibbonOrbStyleTypes), styleName!);
            _currentRibbonThemeType = (BP.Visual.Forms.Enums.RibbonThemeTypes)
                Enum.Parse(typeof(BP.Visual.Forms.Enums.RibbonThemeTypes), themeName!);
            cbOrbStyle.SelectedIndex = GetOrbStyleID(_currentOrbStyleType);
            cbThemeColor.SelectedIndex = GetRibbonThemeID(_currentRibbonThemeType);
        }
        /// <summary>
        /// Установить стиль.
        /// </summary>
        /// <param name="ribbonOrbStyleTypes">Id стиля.</param>
        private void SetOrbStyle(RibbonOrbStyleTypes ribbonOrbStyleTypes)
        {
            _ribbon!.OrbStyle = ribbonOrbStyleTypes;
            // Recoloured after OrbStyle is assigned because, under the Default theme,
            // SetStatusBarColor picks its palette by checking whether the orb style is Windows8.
            SetStatusBarColor();
            _ribbon.Refresh();
            this.Refresh();
            // Saved as the enum name so that Init's Enum.Parse can read it back on the next start.
            UpdateSetting(Resources.OrbStyleConfigTag,
                ribbonOrbStyleTypes.ToString());
        }
        /// <summary>
        /// Установить тему цвета.
        /// </summary>
        /// <param name="ribbonThemeTypes">Id темы цвета.</param>
        private void SetTheme(RibbonThemeTypes ribbonThemeTypes)
        {
            _ribbon!.ThemeColor = ribbonThemeTypes;
            // Recoloured after ThemeColor is assigned because SetStatusBarColor branches on the
            // ribbon's current theme, not on the argument.
            SetStatusBarColor();
            _ribbon.Refresh();
            this.Refresh();
            UpdateSetting(Resources.ThemeColorConfigTag,
                ribbonThemeTypes.ToString());
        }
        /// <summary>
        /// Установить цвета строки состояния и окна.
        /// </summary>
        private void SetStatusBarColor()
        {
            // Reads the theme and orb style already set on the ribbon. For example, Green sets the
            // status strip to ThemeColors.Green, both outline colours to GreenBackOutline, and the
            // border and arrow to white. Blue, Blue2 and any other value change nothing, so the
            // previous theme's colours stay.
            switch (_ribbon!.ThemeColor)
            {
                case RibbonThemeTypes.Default:
                    // Default with the Windows8 orb uses the 2018 palette; every other orb style
                    // uses the Normal palette.
                    if (_ribbon.OrbStyle == RibbonOrbStyleTypes.Windows8)
                    {
                        _statusStrip!.BackColor = ThemeColors.Normal2018;
                        _baseForm!.BackOutlineColor = ThemeColors.Normal2018BackOutline;
                        _baseForm.DropDownTowBottomColor = ThemeColors.Normal2018BackOutline;
                    }
                    else
                    {
                        _statusStrip!.BackColor = ThemeColors.Normal;
                        _baseForm!.BackOutlineColor = ThemeColors.NormalBackOutline;
                        _baseForm.DropDownTowBottomColor = ThemeColors.NormalBackOutline;
                    }
                    _baseForm.BorderColor = System.Drawing.Color.Black;
                    _baseForm.ArrowColor = System.Drawing.Color.Black;
                    break;
                case RibbonThemeTypes.Blue:
                    break;
                case RibbonThemeTypes.Blue2:
                    break;
                case RibbonThemeTypes.Grey:
                    _statusStrip!.BackColor = ThemeColors.Grey;
                    _baseForm!.BackOutlineColor = ThemeColors.GreyBackOutline;
                    _baseForm.DropDownTowBottomColor = ThemeColors.GreyBackOutline;
                    _baseForm.BorderColor = System.Drawing.Color.Black;
                    _baseForm.ArrowColor = System.Drawing.Color.Black;
                    break;
                case RibbonThemeTypes.Green:
                    _statusStrip!.BackColor = ThemeColors.Green;
                    _baseForm!.BackOutlineColor = ThemeColors.GreenBackOutline;
                    _baseForm.DropDownTowBottomColor = ThemeColors.GreenBackOutline;
                    _baseForm.BorderColor = System.Drawing.Color.White;
                    _baseForm.ArrowColor = System.Drawing.Color.White;
                    break;
                case RibbonThemeTypes.Purple:
                    _statusStrip!.BackColor = ThemeColors.Purple;
                    _baseForm!.BackOutlineColor = ThemeColors.PurpleBackOutline;
                    _baseForm.DropDownTowBottomColor = ThemeColors.PurpleBackOutline;
                    _baseForm.BorderColor = System.Drawing.Color.White;
                    _baseForm.ArrowColor = System.Drawing.Color.White;
                    break;
                case RibbonThemeTypes.Black:
                    _statusStrip!.BackColor = ThemeColors.Black;
                    _baseForm!.BackOutlineColor = ThemeColors.BlackBackOutline;
                    _baseForm.DropDownTowBottomColor = ThemeColors.BlackBackOutline;
                    _baseForm.BorderColor = System.Drawing.Color.White;
                    _baseForm.ArrowColor = System.Drawing.Color.White;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Обновить настройки приложения.
        /// </summary>
        /// <param name="key">Ключ.</param>
        /// <param name="value">Значение.</param>
        private void UpdateSetting(string key, string value)
        {
            // The key must already exist in appSettings. Save writes the file, and RefreshSection
            // makes later ConfigurationManager.AppSettings reads reload from disk instead of
            // returning cached values.
            _appConfig!.AppSettings.Settings[key].Value = value;
            _appConfig.Save();
            ConfigurationManager.RefreshSection("appSettings");
        }
        /// <summary>
        /// Создать кнопку 'Сохранить'.
        /// </summary>
        /// <param name="operationPanel">Панель операций.</param>
        public void InitOperationButtons(TableLayoutPanel operationPanel)
        {
            // The button goes into column 1, row 1 of the caller's panel; each call adds another
            // button with its own click handler.
            Button saveButton = new()
            {
                BackColor = System.Drawing.Color.White,
                FlatStyle = FlatStyle.Flat,
                Name = "Save",
                Size = new Size(width: 100, height: 23),
                Text = "Сохранить"
            };
            saveButton.Click += FrmThemeOrbStyleView_Click;
            operationPanel.Controls.Add(saveButton, 1, 1);
        }

        /// <summary>
        /// Сохранить настройки.
        /// </summary>
        private void SaveData()
        {
            try
            {
                // A SelectedIndex of -1 (nothing selected) falls to GetOrbStyleType's default,
                // Office2007.
                BP.Visual.Forms.Enums.RibbonOrbStyleTypes selectedOrbStyleType = GetOrbStyleType(cbOrbStyle.SelectedIndex);
                if (_currentOrbStyleType != selectedOrbStyleType)
                {
                    SetOrbStyle(selectedOrbStyleType);
                    // The cache is updated only after SetOrbStyle returns, so if applying or
                    // saving throws, the old value stays and the next save tries again.
                    _currentOrbStyleType = selectedOrbStyleType;
                }
                // For example, index 3 gives Purple; if the cached theme is Green,
                // SetTheme(Purple) runs and the cache becomes Purple.
                BP.Visual.Forms.Enums.RibbonThemeTypes selectedRibbonThemeType = GetRibbonThemeType(cbThemeColor.SelectedIndex);
                if (_currentRibbonThemeType != selectedRibbonThemeType)
                {
                    SetTheme(selectedRibbonThemeType);
                    _currentRibbonThemeType = selectedRibbonThemeType;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Получить стиль.
        /// </summary>
        /// <param name="name">Название.</param>
        /// <returns>Стиль.</returns>
        private RibbonOrbStyleTypes GetOrbStyleType(string name)
        {
            switch (name)
            {
                case "2007":
                    return RibbonOrbStyleTypes.Office2007;
                case "2010":
                    return RibbonOrbStyleTypes.Windows7;
                case "2018":
                    return RibbonOrbStyleTypes.Windows8;
                default:
                    return RibbonOrbStyleTypes.Office2007;
            }
        }
        /// <summary>
        /// Получить стиль по ID.
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>Стиль.</returns>
        private RibbonOrbStyleTypes GetOrbStyleType(int id)
        {
            // The positions must match the item order in LoadData: 0 is "2007", 1 is "2010" and 2
            // is "2018"; out-of-range values fall back to Office2007.
            switch (id)
            {
                case 0:
                    return RibbonOrbStyleTypes.Office2007;
                case 1:
                    return RibbonOrbStyleTypes.Windows7;
                case 2:
                    return RibbonOrbStyleTypes.Windows8;
                default:
                    return RibbonOrbStyleTypes.Office2007;
            }
        }
        /// <summary>
        /// Получить имя стиля.
        /// </summary>
        /// <param name="type">Стиль.</param>
        /// <returns>Имя.</returns>
        private string GetOrbStyleName(RibbonOrbStyleTypes type)
        {
            switch (type)
            {
                case RibbonOrbStyleTypes.Office2007:
                    return "2007";
                case RibbonOrbStyleTypes.Windows7:
                    return "2010";
                case RibbonOrbStyleTypes.Windows8:
                    return "2018";
                default:
                    return "2007";
            }
        }
        /// <summary>
        /// Получить ID стиля. 
        /// </summary>
        /// <param name="type">Стиль.</param>
        /// <returns>ID</returns>
        private int GetOrbStyleID(RibbonOrbStyleTypes type)
        {
            // Inverse of the index-to-style mapping; an unlisted style gives 0, so Init then
            // selects the first item.
            switch (type)
            {
                case RibbonOrbStyleTypes.Office2007:
                    return 0;
                case RibbonOrbStyleTypes.Windows7:
                    return 1;
                case RibbonOrbStyleTypes.Windows8:
                    return 2;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Получить тему.
        /// </summary>
        /// <param name="name">Название.</param>
        /// <returns>Тема.</returns>
        private BP.Visual.Forms.Enums.RibbonThemeTypes GetRibbonThemeType(string name)
        {
            switch (name)
            {
                case "Оригинал":
                    return BP.Visual.Forms.Enums.RibbonThemeTypes.Default;
                case "Серая":
                    return BP.Visual.Forms.Enums.RibbonThemeTypes.Grey;
                case "Зеленая":
                    return BP.Visual.Forms.Enums.RibbonThemeTypes.Green;
                case "Фиолетовая":
                    return BP.Visual.Forms.Enums.RibbonThemeTypes.Purple;
                case "Чёрная":
                    return BP.Visual.Forms.Enums.RibbonThemeTypes.Black;
                default:
                    return BP.Visual.Forms.Enums.RibbonThemeTypes.Default;
            }
        }
        /// <summary>
        /// Получить тему по ID.
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>Тема.</returns>
        private BP.Visual.Forms.Enums.RibbonThemeTypes GetRibbonThemeType(int id)
        {
            // Index order must match the theme items added in LoadData; Blue and Blue2 have no
            // position, so they cannot be chosen from this list.
            switch (id)
            {
                case 0:
                    return BP.Visual.Forms.Enums.RibbonThemeTypes.Default;
                case 1:
                    return BP.Visual.Forms.Enums.RibbonThemeTypes.Grey;
                case 2:
                    return BP.Visual.Forms.Enums.RibbonThemeTypes.Green;
                case 3:
                    return BP.Visual.Forms.Enums.RibbonThemeTypes.Purple;
                case 4:
                    return BP.Visual.Forms.Enums.RibbonThemeTypes.Black;
                default:
                    return BP.Visual.Forms.Enums.RibbonThemeTypes.Default;
            }
        }
        /// <summary>
        /// Получить исходное имя темы.
        /// </summary>
        /// <param name="type">Тема.</param>
        /// <returns>Name.</returns>
        private string GetRibbonThemeName(RibbonThemeTypes type)
        {
            switch (type)
            {
                case RibbonThemeTypes.Default:
                    return "Оригинал";
                case RibbonThemeTypes.Grey:
                    return "Серая";
                case RibbonThemeTypes.Green:
                    return "Зеленая";
                case RibbonThemeTypes.Purple:
                    return "Фиолетовая";
                case RibbonThemeTypes.Black:
                    return "Чёрная";
                default:
                    return "Оригинал";
            }
        }
        /// <summary>
        /// Получить ID темы.
        /// </summary>
        /// <param name="type">Тема.</param>
        /// <returns>ID.</returns>
        private int GetRibbonThemeID(RibbonThemeTypes type)
        {
            // A saved Blue or Blue2 theme is displayed as index 0. Because the cache keeps Blue,
            // saving with index 0 still counts as a change: Default differs from Blue, so
            // SetTheme(Default) runs.
            switch (type)
            {
                case RibbonThemeTypes.Default:
                    return 0;
                case RibbonThemeTypes.Grey:
                    return 1;
                case RibbonThemeTypes.Green:
                    return 2;
                case RibbonThemeTypes.Purple:
                    return 3;
                case RibbonThemeTypes.Black:
                    return 4;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Вывести информацию.
        /// </summary>
        private void LoadData()
        {
            try
            {
                // Cleared first so that calling Init again does not duplicate the items; the order
                // of the Add calls below defines the indices used by the ID mapping methods.
                cbOrbStyle.Items.Clear();
                cbThemeColor.Items.Clear();
                cbOrbStyle.Items.Add("2007");
                cbOrbStyle.Items.Add("2010");
                cbOrbStyle.Items.Add("2018");
                cbThemeColor.Items.Add("Оригинал");
                cbThemeColor.Items.Add("Серая");
                cbThemeColor.Items.Add("Зеленая");
                cbThemeColor.Items.Add("Фиолетовая");
                cbThemeColor.Items.Add("Чёрная");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
#pragma warning restore CA2000, ERP022
