using System;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    static class Program
    {
        /// <summary>
        /// Connection string and file of the open database (set by MainForm.OpenDB, cleared on close).
        /// </summary>
        public static string connectionString;
        public static string dataBaseSource;

        /// <summary>
        /// Set once a database has opened and the login has passed; the grid handlers wait for it.
        /// </summary>
        public static bool started = false;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
