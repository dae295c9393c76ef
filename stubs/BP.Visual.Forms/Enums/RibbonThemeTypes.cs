// Stands in for the ribbon library: enum of ribbon colour themes.
namespace BP.Visual.Forms.Enums
{
    /// <summary>
    /// Colour theme of a ribbon.
    /// </summary>
    public enum RibbonThemeTypes
    {
        Default,
        Blue,
        Blue2,
        Grey,
        Green,
        Purple,
        Black
    }
}
