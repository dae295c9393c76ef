// Stands in for the ribbon library: colours used for each ribbon theme.
using System.Drawing;
using BP.Visual.Forms.Enums;

namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// Colours of one ribbon theme.
    /// </summary>
    internal sealed class RibbonPalette
    {
        private RibbonPalette(Color back, Color fore, Color panel, Color panelFore, Color orb)
        {
            Back = back;
            Fore = fore;
            Panel = panel;
            PanelFore = panelFore;
            Orb = orb;
        }

        /// <summary>
        /// Caption and tab strip background.
        /// </summary>
        public Color Back { get; }

        /// <summary>
        /// Caption and tab text.
        /// </summary>
        public Color Fore { get; }

        /// <summary>
        /// Background of the selected tab and its panels.
        /// </summary>
        public Color Panel { get; }

        /// <summary>
        /// Text in the panel area.
        /// </summary>
        public Color PanelFore { get; }

        /// <summary>
        /// Orb button background.
        /// </summary>
        public Color Orb { get; }

        /// <summary>
        /// Returns the palette of a theme.
        /// </summary>
        public static RibbonPalette For(RibbonThemeTypes theme)
        {
            switch (theme)
            {
                case RibbonThemeTypes.Blue:
                    return new RibbonPalette(Color.FromArgb(191, 219, 255), Color.FromArgb(21, 66, 139), Color.FromArgb(227, 239, 255), Color.FromArgb(21, 66, 139), Color.FromArgb(21, 66, 139));
                case RibbonThemeTypes.Blue2:
                    return new RibbonPalette(Color.FromArgb(214, 228, 245), Color.FromArgb(30, 57, 91), Color.FromArgb(236, 243, 252), Color.FromArgb(30, 57, 91), Color.FromArgb(43, 87, 154));
                case RibbonThemeTypes.Grey:
                    return new RibbonPalette(Color.FromArgb(208, 208, 208), Color.Black, Color.FromArgb(236, 236, 236), Color.Black, Color.FromArgb(90, 90, 90));
                case RibbonThemeTypes.Green:
                    return new RibbonPalette(Color.FromArgb(46, 110, 64), Color.White, Color.FromArgb(226, 239, 218), Color.Black, Color.FromArgb(33, 115, 70));
                case RibbonThemeTypes.Purple:
                    return new RibbonPalette(Color.FromArgb(96, 60, 130), Color.White, Color.FromArgb(234, 226, 243), Color.Black, Color.FromArgb(128, 57, 123));
                case RibbonThemeTypes.Black:
                    return new RibbonPalette(Color.FromArgb(45, 45, 48), Color.White, Color.FromArgb(80, 80, 84), Color.White, Color.FromArgb(20, 20, 20));
                default:
                    return new RibbonPalette(Color.FromArgb(223, 234, 247), Color.Black, Color.FromArgb(245, 248, 252), Color.Black, Color.FromArgb(33, 91, 170));
            }
        }
    }
}
