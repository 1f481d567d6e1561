using System;
using System.Linq;
using System.Windows.Forms;

namespace ServiceDB
{
    static class Program
    {
        public static SCContext sc;

        /// <summary>
        /// Whether the current user may change data: reference books, deleting orders, settings.
        /// It stays true while no user is stored, so that the first users can be made.
        /// </summary>
        public static bool EditMode = true;

        /// <summary>
        /// Asks who logs in and sets EditMode from that user's right; false when given up.
        /// </summary>
        public static bool LogIn()
        {
            using (DialogLogin dl = new DialogLogin())
            {
                return dl.ShowDialog() == DialogResult.OK;
            }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            sc = new SCContext();
            sc.Database.EnsureCreated();
            if (sc.Users.Any() && !LogIn())
            {
                return;
            }
            Application.Run(new FormMain());
        }
    }
}
