// Stands in for the ribbon library: a ribbon tab holding panels.
namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// Ribbon tab; selecting it shows its panels.
    /// </summary>
    public class RibbonTab : RibbonElement
    {
        /// <summary>
        /// Initializes a new instance of the RibbonTab class.
        /// </summary>
        public RibbonTab()
        {
            Panels = new RibbonElementCollection<RibbonPanel>();
            Panels.Changed += ChildChanged;
        }

        /// <summary>
        /// Panels of the tab.
        /// </summary>
        public RibbonElementCollection<RibbonPanel> Panels { get; }
    }
}
