// Stands in for the ribbon library: a recent item of the orb drop-down.
namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// Item of the orb drop-down's recent list.
    /// </summary>
    public class RibbonOrbRecentItem : RibbonButton
    {
    }
}
