// Stands in for the ribbon library: the ribbon control with orb, caption, tabs and panels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BP.Visual.Forms.Enums;

namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// Ribbon docked at the top of a form. The caption row holds the orb, the quick access
    /// toolbar, the window caption and a close button; the tab row holds one button per tab;
    /// below them the selected tab's panels show their items as buttons.
    /// </summary>
    public class Ribbon : Control
    {
        private const int CloseWidth = 32;
        private const int LargeButtonMaxWidth = 150;
        private const int CompactButtonSize = 24;

        private RibbonThemeTypes _themeColor = RibbonThemeTypes.Default;
        private RibbonOrbStyleTypes _orbStyle = RibbonOrbStyleTypes.Office2007;
        private RibbonWindowModeTypes _borderMode = RibbonWindowModeTypes.None;
        private string _orbText = string.Empty;
        private Image _orbImage;
        private bool _minimized;
        private Font _ribbonTabFont;
        private Padding _tabsMargin = new Padding(12, 26, 20, 0);
        private int _tabSpacing = 4;
        private RibbonTab _activeTab;
        private RibbonPalette _palette;
        private Button _orbButton;
        private Button _closeButton;
        private int _captionLeft;
        private Form _form;

        /// <summary>
        /// Initializes a new instance of the Ribbon class.
        /// </summary>
        public Ribbon()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            DoubleBuffered = true;
            Dock = DockStyle.Top;
            Height = 150;
            Tabs = new RibbonElementCollection<RibbonTab>();
            Tabs.Changed += OnContentChanged;
            QuickAccessToolbar = new RibbonQuickAccessToolbar();
            QuickAccessToolbar.Changed += OnContentChanged;
            OrbDropDown = new RibbonOrbDropDown();
            _palette = RibbonPalette.For(_themeColor);
            RebuildControls();
        }

        /// <summary>
        /// Tabs of the ribbon, shown left to right.
        /// </summary>
        public RibbonElementCollection<RibbonTab> Tabs { get; }

        /// <summary>
        /// Drop-down opened by the orb button.
        /// </summary>
        public RibbonOrbDropDown OrbDropDown { get; }

        /// <summary>
        /// Toolbar shown right of the orb.
        /// </summary>
        public RibbonQuickAccessToolbar QuickAccessToolbar { get; }

        /// <summary>
        /// Tab whose panels are shown; the first tab when not set.
        /// </summary>
        public RibbonTab ActiveTab
        {
            get => _activeTab;
            set
            {
                _activeTab = value;
                RebuildControls();
            }
        }

        /// <summary>
        /// Colour theme of the ribbon.
        /// </summary>
        public RibbonThemeTypes ThemeColor
        {
            get => _themeColor;
            set
            {
                _themeColor = value;
                _palette = RibbonPalette.For(value);
                RebuildControls();
            }
        }

        /// <summary>
        /// Look of the orb button.
        /// </summary>
        public RibbonOrbStyleTypes OrbStyle
        {
            get => _orbStyle;
            set
            {
                _orbStyle = value;
                RebuildControls();
            }
        }

        /// <summary>
        /// With NonClientAreaCustomDrawn the ribbon draws the form caption and a close button.
        /// </summary>
        public RibbonWindowModeTypes BorderMode
        {
            get => _borderMode;
            set
            {
                _borderMode = value;
                RebuildControls();
            }
        }

        /// <summary>
        /// Text of the orb button.
        /// </summary>
        public string OrbText
        {
            get => _orbText;
            set
            {
                _orbText = value ?? string.Empty;
                RebuildControls();
            }
        }

        /// <summary>
        /// Image of the orb button.
        /// </summary>
        public Image OrbImage
        {
            get => _orbImage;
            set
            {
                _orbImage = value;
                RebuildControls();
            }
        }

        /// <summary>
        /// When true only the caption and tab rows are shown.
        /// </summary>
        public bool Minimized
        {
            get => _minimized;
            set
            {
                _minimized = value;
                RebuildControls();
            }
        }

        /// <summary>
        /// Font of the tab buttons; the ribbon font when not set.
        /// </summary>
        public Font RibbonTabFont
        {
            get => _ribbonTabFont ?? Font;
            set
            {
                _ribbonTabFont = value;
                RebuildControls();
            }
        }

        /// <summary>
        /// Left: gap between orb and first tab; Top: height of the caption row above the tabs.
        /// </summary>
        public Padding TabsMargin
        {
            get => _tabsMargin;
            set
            {
                _tabsMargin = value;
                RebuildControls();
            }
        }

        /// <summary>
        /// Gap between tab buttons.
        /// </summary>
        public int TabSpacing
        {
            get => _tabSpacing;
            set
            {
                _tabSpacing = value;
                RebuildControls();
            }
        }

        private int TabHeight => Math.Max(RibbonTabFont.Height + 8, 24);

        private int PanelTop => _tabsMargin.Top + TabHeight;

        /// <summary>
        /// Paints the panel band and, when custom drawn, the window caption.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_minimized)
            {
                using (SolidBrush brush = new SolidBrush(_palette.Panel))
                {
                    e.Graphics.FillRectangle(brush, 0, PanelTop, Width, Math.Max(Height - PanelTop, 0));
                }
            }
            if (_closeButton != null)
            {
                Rectangle captionBounds = new Rectangle(_captionLeft, 0, Math.Max(_closeButton.Left - _captionLeft, 0), _tabsMargin.Top);
                TextRenderer.DrawText(e.Graphics, _form?.Text ?? string.Empty, Font, captionBounds, _palette.Fore,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>
        /// Follows the form's caption text.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (_form != null)
            {
                _form.TextChanged -= Form_TextChanged;
            }
            _form = FindForm();
            if (_form != null)
            {
                _form.TextChanged += Form_TextChanged;
            }
            Invalidate();
        }

        /// <summary>
        /// Keeps the close button at the right edge.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PlaceCloseButton();
        }

        /// <summary>
        /// Lays the children out again for the new font.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            RebuildControls();
        }

        /// <summary>
        /// Releases the drop-down and the form subscription.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_form != null)
                {
                    _form.TextChanged -= Form_TextChanged;
                    _form = null;
                }
                OrbDropDown.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Form_TextChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void OnContentChanged(object sender, EventArgs e)
        {
            RebuildControls();
        }

        /// <summary>
        /// Replaces all child controls with new ones built from the current state.
        /// </summary>
        private void RebuildControls()
        {
            // Base-class construction may raise OnFontChanged before the collections exist.
            if (Tabs == null || QuickAccessToolbar == null || IsDisposed)
            {
                return;
            }
            SuspendLayout();
            RetireControls();
            BackColor = _palette.Back;
            if (_activeTab == null || !Tabs.Contains(_activeTab))
            {
                _activeTab = Tabs.Count > 0 ? Tabs[0] : null;
            }

            int tabHeight = TabHeight;
            _orbButton = CreateOrbButton(_tabsMargin.Top + tabHeight - 4);
            Controls.Add(_orbButton);

            int captionHeight = Math.Max(_tabsMargin.Top - 4, 16);
            int x = _orbButton.Right + 4;
            foreach (RibbonItem item in QuickAccessToolbar.Items)
            {
                Button button = CreateItemButton(item, true);
                button.Enabled = item.Enabled && QuickAccessToolbar.Enabled;
                button.Bounds = new Rectangle(x, 2, captionHeight, captionHeight);
                Controls.Add(button);
                x += captionHeight + 2;
            }
            _captionLeft = x;

            _closeButton = null;
            if (_borderMode == RibbonWindowModeTypes.NonClientAreaCustomDrawn)
            {
                _closeButton = new Button();
                _closeButton.Name = "close";
                _closeButton.TabStop = false;
                _closeButton.FlatStyle = FlatStyle.Flat;
                _closeButton.FlatAppearance.BorderSize = 0;
                _closeButton.BackColor = _palette.Back;
                _closeButton.Size = new Size(CloseWidth, captionHeight);
                PlaceCloseButton();
                _closeButton.Click += CloseButton_Click;
                _closeButton.Paint += CloseButton_Paint;
                Controls.Add(_closeButton);
            }

            x = _orbButton.Right + _tabsMargin.Left;
            foreach (RibbonTab tab in Tabs)
            {
                Button tabButton = CreateTabButton(tab);
                int width = TextRenderer.MeasureText(tab.Text, RibbonTabFont).Width + 20;
                tabButton.Bounds = new Rectangle(x, _tabsMargin.Top, width, tabHeight);
                Controls.Add(tabButton);
                x += width + _tabSpacing;
            }

            if (!_minimized && _activeTab != null)
            {
                int left = 4;
                foreach (RibbonPanel panel in _activeTab.Panels)
                {
                    GroupBox box = CreatePanelBox(panel, left);
                    Controls.Add(box);
                    left = box.Right + 4;
                }
            }
            ResumeLayout();
            Invalidate();
        }

        /// <summary>
        /// Removes the current children and disposes them once the current event has finished,
        /// because a rebuild may run inside the Click handler of one of them.
        /// </summary>
        private void RetireControls()
        {
            Control[] old = new Control[Controls.Count];
            Controls.CopyTo(old, 0);
            Controls.Clear();
            foreach (Control control in old)
            {
                if (IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(control.Dispose));
                }
                else
                {
                    control.Dispose();
                }
            }
        }

        private Button CreateOrbButton(int height)
        {
            Button orb = new Button();
            orb.Name = "orb";
            orb.Text = _orbText;
            orb.Image = _orbImage;
            orb.TextImageRelation = TextImageRelation.ImageBeforeText;
            orb.TabStop = false;
            orb.BackColor = _palette.Orb;
            orb.ForeColor = Color.White;
            switch (_orbStyle)
            {
                case RibbonOrbStyleTypes.Windows7:
                    orb.FlatStyle = FlatStyle.Popup;
                    break;
                case RibbonOrbStyleTypes.Windows8:
                    orb.FlatStyle = FlatStyle.Flat;
                    orb.FlatAppearance.BorderSize = 0;
                    break;
                default:
                    orb.FlatStyle = FlatStyle.Standard;
                    break;
            }
            int width = TextRenderer.MeasureText(_orbText, Font).Width + (_orbImage != null ? _orbImage.Width : 0) + 16;
            orb.Bounds = new Rectangle(2, 2, Math.Max(width, 56), height);
            orb.Click += OrbButton_Click;
            return orb;
        }

        private Button CreateTabButton(RibbonTab tab)
        {
            bool selected = tab == _activeTab;
            Button tabButton = new Button();
            tabButton.Name = tab.Name;
            tabButton.Text = tab.Text;
            tabButton.Tag = tab;
            tabButton.Font = RibbonTabFont;
            tabButton.TabStop = false;
            tabButton.FlatStyle = FlatStyle.Flat;
            tabButton.FlatAppearance.BorderSize = selected ? 1 : 0;
            tabButton.BackColor = selected ? _palette.Panel : _palette.Back;
            tabButton.ForeColor = selected ? _palette.PanelFore : _palette.Fore;
            tabButton.Click += (sender, e) => ActiveTab = tab;
            return tabButton;
        }

        private GroupBox CreatePanelBox(RibbonPanel panel, int left)
        {
            int boxHeight = Math.Max(Height - PanelTop - 4, 48);
            int buttonHeight = boxHeight - 22;

            // Widths are measured first so the box gets its final bounds before its children
            // are added; anchoring is computed against those bounds.
            List<KeyValuePair<RibbonItem, int>> widths = new List<KeyValuePair<RibbonItem, int>>();
            int contentWidth = 6;
            foreach (RibbonItem item in panel.Items)
            {
                int width;
                if (item is RibbonSeparator)
                {
                    width = 4;
                }
                else if (IsCompact(item))
                {
                    width = CompactButtonSize;
                }
                else
                {
                    width = TextRenderer.MeasureText(item.Text, Font).Width + 16;
                    width = Math.Min(Math.Max(width, 56), LargeButtonMaxWidth);
                }
                widths.Add(new KeyValuePair<RibbonItem, int>(item, width));
                contentWidth += width + 2;
            }
            int titleWidth = TextRenderer.MeasureText(panel.Text, Font).Width + 16;

            GroupBox box = new GroupBox();
            box.Name = panel.Name;
            box.Text = panel.Text;
            box.Tag = panel;
            box.BackColor = _palette.Panel;
            box.ForeColor = _palette.PanelFore;
            box.Bounds = new Rectangle(left, PanelTop + 2, Math.Max(contentWidth + 4, titleWidth), boxHeight);
            box.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;

            int x = 6;
            foreach (KeyValuePair<RibbonItem, int> pair in widths)
            {
                if (!(pair.Key is RibbonSeparator))
                {
                    bool compact = IsCompact(pair.Key);
                    Button button = CreateItemButton(pair.Key, compact);
                    button.BackColor = _palette.Panel;
                    button.ForeColor = _palette.PanelFore;
                    if (compact)
                    {
                        button.Bounds = new Rectangle(x, 16, CompactButtonSize, CompactButtonSize);
                    }
                    else
                    {
                        button.Bounds = new Rectangle(x, 16, pair.Value, buttonHeight);
                        button.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
                    }
                    box.Controls.Add(button);
                }
                x += pair.Value + 2;
            }
            return box;
        }

        private static bool IsCompact(RibbonItem item)
        {
            RibbonButton ribbonButton = item as RibbonButton;
            return ribbonButton != null && ribbonButton.MaxSizeMode == RibbonElementSizeModeTypes.Compact;
        }

        private static Button CreateItemButton(RibbonItem item, bool compact)
        {
            Button button = new Button();
            button.Name = item.Name;
            button.Tag = item;
            button.TabStop = false;
            button.FlatStyle = FlatStyle.Flat;
            button.Enabled = item.Enabled;
            if (compact)
            {
                button.Image = item.SmallImage ?? item.Image ?? item.LargeImage;
                button.FlatAppearance.BorderSize = 0;
            }
            else
            {
                button.Text = item.Text;
                button.Image = item.Image ?? item.LargeImage ?? item.SmallImage;
                button.TextImageRelation = TextImageRelation.ImageAboveText;
            }
            button.Click += (sender, e) => item.PerformClick();
            return button;
        }

        private void OrbButton_Click(object sender, EventArgs e)
        {
            OrbDropDown.ShowItems(this, _orbButton.Left, _orbButton.Bottom);
        }

        private void PlaceCloseButton()
        {
            // Placed here rather than anchored, because the ribbon may still be at its default
            // width when the button is created.
            if (_closeButton != null)
            {
                _closeButton.Location = new Point(Math.Max(Width - CloseWidth - 2, _captionLeft), 2);
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            FindForm()?.Close();
        }

        /// <summary>
        /// Draws the close cross; a RibbonForm host gives its colour through ArrowColor.
        /// </summary>
        private void CloseButton_Paint(object sender, PaintEventArgs e)
        {
            // The cross is drawn rather than set as button text, so it shows even when the
            // caption row is lower than a line of text.
            Control button = (Control)sender;
            RibbonForm ribbonForm = _form as RibbonForm;
            Color color = ribbonForm != null ? ribbonForm.ArrowColor : _palette.Fore;
            int size = Math.Min(8, Math.Min(button.Width, button.Height) - 4);
            int left = (button.Width - size) / 2;
            int top = (button.Height - size) / 2;
            using (Pen pen = new Pen(color, 2))
            {
                e.Graphics.DrawLine(pen, left, top, left + size, top + size);
                e.Graphics.DrawLine(pen, left, top + size, left + size, top);
            }
        }
    }
}
