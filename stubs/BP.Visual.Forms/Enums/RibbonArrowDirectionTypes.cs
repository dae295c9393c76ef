// Stands in for the ribbon library: enum of drop-down arrow directions.
namespace BP.Visual.Forms.Enums
{
    /// <summary>
    /// Direction a ribbon item's drop-down arrow points to.
    /// </summary>
    public enum RibbonArrowDirectionTypes
    {
        Left
    }
}
