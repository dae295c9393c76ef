// Stands in for the ribbon library: enum of element size modes.
namespace BP.Visual.Forms.Enums
{
    /// <summary>
    /// Size a ribbon button is drawn at.
    /// </summary>
    public enum RibbonElementSizeModeTypes
    {
        /// <summary>
        /// Image with text below it.
        /// </summary>
        Large,

        /// <summary>
        /// Small image only.
        /// </summary>
        Compact
    }
}
