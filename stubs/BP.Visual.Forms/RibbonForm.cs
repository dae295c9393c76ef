// Stands in for the ribbon library: a form that paints a thin coloured frame around a ribbon.
using System.Drawing;
using System.Windows.Forms;

namespace BP.Visual.Forms
{
    /// <summary>
    /// Form hosting a ribbon; paints its one-pixel frame with the outline colours.
    /// </summary>
    public class RibbonForm : Form
    {
        private Color _backOutlineColor = SystemColors.ActiveBorder;
        private Color _dropDownTowBottomColor = SystemColors.ActiveBorder;
        private Color _borderColor = Color.Black;
        private Color _arrowColor = Color.Black;

        /// <summary>
        /// Initializes a new instance of the RibbonForm class.
        /// </summary>
        public RibbonForm()
        {
            // The frame is the padding band left around the docked children.
            Padding = new Padding(1, 1, 1, 0);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Fill colour of the frame.
        /// </summary>
        public Color BackOutlineColor
        {
            get => _backOutlineColor;
            set
            {
                _backOutlineColor = value;
                Invalidate(true);
            }
        }

        /// <summary>
        /// Colour of the frame's bottom edge.
        /// </summary>
        public Color DropDownTowBottomColor
        {
            get => _dropDownTowBottomColor;
            set
            {
                _dropDownTowBottomColor = value;
                Invalidate(true);
            }
        }

        /// <summary>
        /// Colour of the frame's outer line.
        /// </summary>
        public Color BorderColor
        {
            get => _borderColor;
            set
            {
                _borderColor = value;
                Invalidate(true);
            }
        }

        /// <summary>
        /// Colour of glyphs drawn on the frame and on the ribbon caption (close button).
        /// </summary>
        public Color ArrowColor
        {
            get => _arrowColor;
            set
            {
                _arrowColor = value;
                Invalidate(true);
            }
        }

        /// <summary>
        /// Fills the background with the outline colour.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(_backOutlineColor))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }

        /// <summary>
        /// Draws the frame lines.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int right = ClientSize.Width - 1;
            int bottom = ClientSize.Height - 1;
            if (right <= 0 || bottom <= 0)
            {
                return;
            }
            using (Pen border = new Pen(_borderColor))
            {
                e.Graphics.DrawLine(border, 0, bottom, 0, 0);
                e.Graphics.DrawLine(border, 0, 0, right, 0);
                e.Graphics.DrawLine(border, right, 0, right, bottom);
            }
            using (Pen bottomPen = new Pen(_dropDownTowBottomColor))
            {
                e.Graphics.DrawLine(bottomPen, 0, bottom, right, bottom);
            }
        }
    }
}
