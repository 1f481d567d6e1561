using System;
using System.Windows.Forms;

namespace ServiceDB
{
    static class Program
    {
        public static SCContext sc;

        /// <summary>
        /// Whether the current user may change data: reference books, deleting orders, settings.
        /// </summary>
        public static bool EditMode = true;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            sc = new SCContext();
            sc.Database.EnsureCreated();
            Application.Run(new FormMain());
        }
    }
}
