// Stands in for the ribbon library: a titled group of ribbon items.
namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// Titled group of items on a ribbon tab.
    /// </summary>
    public class RibbonPanel : RibbonElement
    {
        /// <summary>
        /// Initializes a new instance of the RibbonPanel class.
        /// </summary>
        public RibbonPanel()
        {
            Items = new RibbonElementCollection<RibbonItem>();
            Items.Changed += ChildChanged;
        }

        /// <summary>
        /// Items of the panel.
        /// </summary>
        public RibbonElementCollection<RibbonItem> Items { get; }

        /// <summary>
        /// Whether the panel's "more" button is enabled (kept, not drawn).
        /// </summary>
        public bool ButtonMoreEnabled { get; set; } = true;

        /// <summary>
        /// Whether the panel's "more" button is shown (kept, not drawn).
        /// </summary>
        public bool ButtonMoreVisible { get; set; } = true;
    }
}
