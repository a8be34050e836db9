// Stand-in for the UI library's TelerikHelper: a theme is dark when its name holds "Dark".
using System;

namespace Telerik.WinControls
{
    public static class TelerikHelper
    {
        public static bool IsDarkTheme(string themeName)
        {
            return themeName != null && themeName.IndexOf("Dark", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
