// Stands in for the ribbon library: base of clickable ribbon items.
using System;
using System.Drawing;

namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// Item placed in a panel, the orb drop-down or the quick access toolbar.
    /// </summary>
    public abstract class RibbonItem : RibbonElement
    {
        private bool _enabled = true;
        private Image _image;
        private Image _largeImage;
        private Image _smallImage;

        /// <summary>
        /// Raised when the item is clicked while enabled.
        /// </summary>
        public event EventHandler Click;

        /// <summary>
        /// Whether the item can be clicked.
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
        /// Main image.
        /// </summary>
        public Image Image
        {
            get => _image;
            set
            {
                _image = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Large image, used when Image is not set.
        /// </summary>
        public Image LargeImage
        {
            get => _largeImage;
            set
            {
                _largeImage = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Small image, used in menus and compact buttons.
        /// </summary>
        public Image SmallImage
        {
            get => _smallImage;
            set
            {
                _smallImage = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Raises Click if the item is enabled.
        /// </summary>
        public void PerformClick()
        {
            if (_enabled)
            {
                Click?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
