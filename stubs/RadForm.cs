// Stand-in for the UI library's RadForm: a Form with a theme name.
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form
    {
        public string ThemeName { get; set; }
    }
}
