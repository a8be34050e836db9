/*
 * Runs a form themed by the optional first command-line argument, hosting a 40x40
 * ElementSelectorTool, and writes the tool's dragging flag into the form's title on every mouse
 * press and release over the tool.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Telerik.WinControls.RadControlSpy
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            RadForm form = new RadForm();
            form.ThemeName = args.Length > 0 ? args[0] : string.Empty;
            ElementSelectorTool tool = new ElementSelectorTool();
            tool.Size = new Size(40, 40);
            // One handler serves both MouseDown and MouseUp, so the title tracks each press and
            // each release alike.
            MouseEventHandler showDragging = delegate { form.Text = "dragging: " + tool.dragging; };
            tool.MouseDown += showDragging;
            tool.MouseUp += showDragging;
            form.Controls.Add(tool);
            Application.Run(form);
        }
    }
}
