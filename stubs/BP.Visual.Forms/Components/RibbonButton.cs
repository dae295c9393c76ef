// Stands in for the ribbon library: a ribbon button.
using BP.Visual.Forms.Enums;

namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// Button item showing its text and image.
    /// </summary>
    public class RibbonButton : RibbonItem
    {
        private RibbonElementSizeModeTypes _maxSizeMode = RibbonElementSizeModeTypes.Large;

        /// <summary>
        /// Direction of the drop-down arrow (kept, not drawn).
        /// </summary>
        public RibbonArrowDirectionTypes DropDownArrowDirection { get; set; }

        /// <summary>
        /// Largest size the button is drawn at; Compact shows the small image only.
        /// </summary>
        public RibbonElementSizeModeTypes MaxSizeMode
        {
            get => _maxSizeMode;
            set
            {
                _maxSizeMode = value;
                OnChanged();
            }
        }
    }
}
