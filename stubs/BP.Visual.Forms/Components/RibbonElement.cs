// Stands in for the ribbon library: common base of tabs, panels and items.
using System;

namespace BP.Visual.Forms.Components
{
    /// <summary>
    /// Named element of a ribbon that reports its changes to its owner.
    /// </summary>
    public abstract class RibbonElement
    {
        private string _name = string.Empty;
        private string _text = string.Empty;

        /// <summary>
        /// Raised when the element or anything it holds changes.
        /// </summary>
        internal event EventHandler Changed;

        /// <summary>
        /// Element name.
        /// </summary>
        public string Name
        {
            get => _name;
            set
            {
                _name = value ?? string.Empty;
                OnChanged();
            }
        }

        /// <summary>
        /// Text shown for the element.
        /// </summary>
        public string Text
        {
            get => _text;
            set
            {
                _text = value ?? string.Empty;
                OnChanged();
            }
        }

        /// <summary>
        /// Raises Changed.
        /// </summary>
        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Forwards a change of a held element.
        /// </summary>
        internal void ChildChanged(object sender, EventArgs e)
        {
            OnChanged();
        }
    }
}
