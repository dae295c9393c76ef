// Stands in for the ribbon library: enum of orb button styles.
namespace BP.Visual.Forms.Enums
{
    /// <summary>
    /// Look of the ribbon's orb button.
    /// </summary>
    public enum RibbonOrbStyleTypes
    {
        Office2007,
        Windows7,
        Windows8
    }
}
