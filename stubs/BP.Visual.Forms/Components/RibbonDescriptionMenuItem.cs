// Stands in for the ribbon library: a menu item with a description area.
using System.Drawing;

namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// Menu item with a description area.
    /// </summary>
    public class RibbonDescriptionMenuItem : RibbonButton
    {
        /// <summary>
        /// Bounds of the description text (kept, not drawn).
        /// </summary>
        public Rectangle DescriptionBounds { get; set; }
    }
}
