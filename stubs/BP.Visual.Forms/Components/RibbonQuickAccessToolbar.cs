// Stands in for the ribbon library: the small toolbar in the ribbon's caption row.
namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// Quick access toolbar shown right of the orb as compact buttons.
    /// </summary>
    public class RibbonQuickAccessToolbar : RibbonElement
    {
        private bool _enabled = true;

        /// <summary>
        /// Initializes a new instance of the RibbonQuickAccessToolbar class.
        /// </summary>
        public RibbonQuickAccessToolbar()
        {
            Items = new RibbonElementCollection<RibbonItem>();
            Items.Changed += ChildChanged;
        }

        /// <summary>
        /// Items of the toolbar.
        /// </summary>
        public RibbonElementCollection<RibbonItem> Items { get; }

        /// <summary>
        /// Whether the toolbar's buttons can be clicked.
        /// </summary>
        public bool Enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Whether the customize drop-down button is shown (kept, not drawn).
        /// </summary>
        public bool DropDownButtonVisible { get; set; } = true;
    }
}
