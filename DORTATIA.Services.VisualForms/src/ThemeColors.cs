using System.Drawing;

namespace DORTATIA.Services.VisualForms
{
    /// <summary>
    /// Theme colors for form UI.
    /// </summary>
    public static class ThemeColors
    {
        /// <summary>
        /// Normal color.
        /// </summary>
        public static Color Normal { get; private set; } = Color.FromArgb(190, 208, 232);

        /// <summary>
        /// Normal back outline.
        /// </summary>
        public static Color NormalBackOutline { get; private set; } = Color.FromArgb(50, 208, 255);

        /// <summary>
        /// Normal highlight.
        /// </summary>
        public static Color NormalHighLightColor { get; private set; }

        /// <summary>
        /// Normal highlight pressed.
        /// </summary>
        public static Color NormalHighLightPressedColor { get; private set; }

        /// <summary>
        /// Normal 2018 color.
        /// </summary>
        public static Color Normal2018 { get; private set; } = Color.FromArgb(243, 144, 25);

        /// <summary>
        /// Normal 2018 back outline.
        /// </summary>
        public static Color Normal2018BackOutline { get; private set; } = Color.FromArgb(255, 124, 0);

        /// <summary>
        /// Grey color.
        /// </summary>
        public static Color Grey { get; private set; } = Color.FromArgb(222, 222, 222);

        /// <summary>
        /// Grey back outline.
        /// </summary>
        public static Color GreyBackOutline { get; private set; } = Color.FromArgb(182, 182, 182);

        /// <summary>
        /// Green color.
        /// </summary>
        public static Color Green { get; private set; } = Color.FromArgb(133, 191, 136);

        /// <summary>
        /// Green back outline.
        /// </summary>
        public static Color GreenBackOutline { get; private set; } = Color.FromArgb(133, 255, 136);

        /// <summary>
        /// Purple color.
        /// </summary>
        public static Color Purple { get; private set; } = Color.FromArgb(144, 94, 188);

        /// <summary>
        /// Purple back outline.
        /// </summary>
        public static Color PurpleBackOutline { get; private set; } = Color.FromArgb(184, 144, 248);

        /// <summary>
        /// Black color.
        /// </summary>
        public static Color Black { get; private set; } = Color.FromArgb(72, 72, 72);

        /// <summary>
        /// Black back outline.
        /// </summary>
        public static Color BlackBackOutline { get; private set; } = Color.FromArgb(102, 102, 102);
    }
}
