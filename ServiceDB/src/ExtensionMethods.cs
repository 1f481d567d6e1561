using System.Reflection;
using System.Windows.Forms;

namespace ServiceDB
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Sets the protected DoubleBuffered property of a control, so large grids redraw without
        /// flicker.
        /// </summary>
        public static void DoubleBuffered(this Control control, bool enabled)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(control, enabled, null);
        }
    }
}
