using System;
using System.Drawing;

namespace FendaNex.UIConfig
{
    public static class UI
    {
        /// <summary>
        /// Raised when a setting of the theme changes, so that views redraw.
        /// </summary>
        public static event EventHandler ThemeChanged;

        public static Font GetFont(string name, float size, FontStyle style)
        {
            return new Font(name, size, style);
        }

        public static void InvokeThemeChanged()
        {
            EventHandler handler = ThemeChanged;
            if (handler != null)
                handler(null, EventArgs.Empty);
        }
    }
}
