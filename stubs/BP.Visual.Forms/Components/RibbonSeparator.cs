// Stands in for the ribbon library: a separator between ribbon items.
namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// Separator between items; never raises Click.
    /// </summary>
    public class RibbonSeparator : RibbonItem
    {
        /// <summary>
        /// Initializes a new instance of the RibbonSeparator class.
        /// </summary>
        public RibbonSeparator()
        {
            Enabled = false;
        }
    }
}
