// Stands in for the ribbon library: enum of window border modes.
namespace BP.Visual.Forms.Enums
{
    /// <summary>
    /// How the ribbon treats the caption of its window.
    /// </summary>
    public enum RibbonWindowModeTypes
    {
        /// <summary>
        /// The ribbon leaves the caption to the window.
        /// </summary>
        None,

        /// <summary>
        /// The ribbon draws the window caption and a close button.
        /// </summary>
        NonClientAreaCustomDrawn
    }
}
