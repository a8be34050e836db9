/*
 * Draws a crosshair target: a circle with a horizontal and a vertical line through its centre. The
 * pen is white when the host RadForm's theme counts as dark and black otherwise, and the theme is
 * read again on every repaint. A public flag records whether a mouse button is held down on the
 * control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Telerik.WinControls.RadControlSpy
{
    [ToolboxItem(false)]
    internal class ElementSelectorTool : Control
    {
        private int offset = 0;
        /// <summary>
        /// Set on mouse down and cleared on mouse up, so other code can poll it to tell whether a
        /// drag is in progress.
        /// </summary>
        public bool dragging = false;

        public ElementSelectorTool()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor |
                          ControlStyles.AllPaintingInWmPaint |
                          ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            this.dragging = true;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.dragging = false;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            RadForm form = this.FindForm() as RadForm;

            string themeName = string.Empty;
            if (form != null)
            {
                themeName = form.ThemeName;
            }

            Pen selectionPen = Pens.Black;

            if (TelerikHelper.IsDarkTheme(themeName))
            {
                selectionPen = Pens.White;
            }

            Graphics g = e.Graphics;
            // The inset is a tenth of the width and is applied on all four sides, including the
            // height. For example, 40x40 gives offset 4 and ellipse bounds (4,4,31,31); the minus
            // one keeps the right and bottom edges drawable.
            this.offset = this.Width / 10;
            Rectangle ellipseBounds = new Rectangle(this.ClientRectangle.X + this.offset,
                                                this.ClientRectangle.Y + this.offset,
                                                this.ClientRectangle.Width - 2 * offset - 1,
                                                this.ClientRectangle.Height - 2 * offset - 1);

            g.DrawEllipse(selectionPen, ellipseBounds);

            // Both lines span the full client area through its centre, so they run past the circle
            // into the margin.
            g.DrawLine(selectionPen, new Point(this.ClientRectangle.Width / 2, 0), new Point(this.ClientRectangle.Width / 2, this.ClientRectangle.Height));
            g.DrawLine(selectionPen, new Point(0, this.ClientRectangle.Height / 2), new Point(this.ClientRectangle.Width, this.ClientRectangle.Height / 2));

            base.OnPaint(e);
        }
    }
}
