// Stands in for the ribbon library: an item of the orb drop-down menu.
namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// Item of the orb drop-down menu.
    /// </summary>
    public class RibbonOrbMenuItem : RibbonButton
    {
    }
}
