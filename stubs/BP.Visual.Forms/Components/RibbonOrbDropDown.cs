// Stands in for the ribbon library: the menu opened by the ribbon's orb button.
using System.Collections.Generic;
using System.Windows.Forms;

namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// Drop-down opened by the orb; lists MenuItems, then RecentItems after a separator.
    /// </summary>
    public class RibbonOrbDropDown : ToolStripDropDownMenu
    {
        /// <summary>
        /// Initializes a new instance of the RibbonOrbDropDown class.
        /// </summary>
        public RibbonOrbDropDown()
        {
            MenuItems = new RibbonElementCollection<RibbonItem>();
            RecentItems = new RibbonElementCollection<RibbonItem>();
        }

        /// <summary>
        /// Items of the menu.
        /// </summary>
        public RibbonElementCollection<RibbonItem> MenuItems { get; }

        /// <summary>
        /// Items of the recent list.
        /// </summary>
        public RibbonElementCollection<RibbonItem> RecentItems { get; }

        /// <summary>
        /// Corner roundness of the border (kept, not drawn).
        /// </summary>
        public int BorderRoundness { get; set; }

        /// <summary>
        /// Rebuilds the shown entries from MenuItems and RecentItems and opens the drop-down.
        /// </summary>
        /// <param name="owner">Control the position is relative to.</param>
        /// <param name="x">Left, in owner coordinates.</param>
        /// <param name="y">Top, in owner coordinates.</param>
        internal void ShowItems(Control owner, int x, int y)
        {
            // Entries are rebuilt only here, never while the drop-down is open, so an item's
            // Click handler may change the lists without disposing the entry being clicked.
            List<ToolStripItem> old = new List<ToolStripItem>();
            foreach (ToolStripItem entry in Items)
            {
                old.Add(entry);
            }
            Items.Clear();
            foreach (ToolStripItem entry in old)
            {
                entry.Dispose();
            }
            foreach (RibbonItem item in MenuItems)
            {
                Items.Add(CreateEntry(item));
            }
            if (MenuItems.Count > 0 && RecentItems.Count > 0)
            {
                Items.Add(new ToolStripSeparator());
            }
            foreach (RibbonItem item in RecentItems)
            {
                Items.Add(CreateEntry(item));
            }
            Show(owner, x, y);
        }

        private static ToolStripItem CreateEntry(RibbonItem item)
        {
            if (item is RibbonSeparator)
            {
                return new ToolStripSeparator();
            }
            ToolStripMenuItem entry = new ToolStripMenuItem(item.Text, item.SmallImage ?? item.Image ?? item.LargeImage);
            entry.Name = item.Name;
            entry.Enabled = item.Enabled;
            entry.Click += (sender, e) => item.PerformClick();
            return entry;
        }
    }
}
