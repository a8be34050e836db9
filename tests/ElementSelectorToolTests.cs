/*
 * Tests ElementSelectorTool's painting and its dragging flag. AssertPaintedWith renders a fresh
 * tool into a bitmap and samples two pixels. The painting tests expect black unless the tool sits
 * on a RadForm whose theme name contains Dark.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace Telerik.WinControls.RadControlSpy
{
    public class ElementSelectorToolTests
    {
        // Paints a 40x40 tool, on the form if any, and checks a pixel on each centre line.
        private static void AssertPaintedWith(Color pen, Form form)
        {
            ElementSelectorTool tool = new ElementSelectorTool();
            tool.Size = new Size(40, 40);
            if (form != null)
            {
                // The expected colour depends on this parent: a null form leaves the tool
                // unparented.
                form.Controls.Add(tool);
            }

            using (Bitmap bitmap = new Bitmap(40, 40))
            {
                tool.DrawToBitmap(bitmap, tool.ClientRectangle);
                // The two samples sit on the centre column and centre row, one pixel in from the
                // top and left edges.
                Assert.Equal(pen.ToArgb(), bitmap.GetPixel(20, 1).ToArgb());
                Assert.Equal(pen.ToArgb(), bitmap.GetPixel(1, 20).ToArgb());
            }
        }

        [Fact]
        public void PaintsBlackWithoutADarkTheme()
        {
            AssertPaintedWith(Color.Black, null);
            // A plain Form and a light-themed RadForm must paint just like no parent.
            AssertPaintedWith(Color.Black, new Form());
            AssertPaintedWith(Color.Black, new RadForm { ThemeName = "BlueLight" });
        }

        [Fact]
        public void PaintsWhiteOnADarkRadForm()
        {
            AssertPaintedWith(Color.White, new RadForm { ThemeName = "BlueDark" });
        }

        [Fact]
        public void DraggingHoldsWhileAButtonIsDown()
        {
            ElementSelectorTool tool = new ElementSelectorTool();
            object[] args = { new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0) };
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // These handlers are protected, so they are reached by reflection on Control, and the
            // call still dispatches virtually to any override in the tool.
            typeof(Control).GetMethod("OnMouseDown", flags).Invoke(tool, args);
            Assert.True(tool.dragging);
            typeof(Control).GetMethod("OnMouseUp", flags).Invoke(tool, args);
            Assert.False(tool.dragging);
        }
    }
}
