namespace ServiceDbServer.ConfigUtility
{
    internal static class Program
    {
        /// <summary>
        /// The server's Windows service.
        /// </summary>
        public static string ServiceName = "ServiceDbServer";

        /// <summary>
        /// The server's executable, installed beside this utility.
        /// </summary>
        public static string ServiceBinaryPath = Path.Combine(AppContext.BaseDirectory, "ServiceDbServer.exe");

        /// <summary>
        /// The server's data folder, which holds its licence.
        /// </summary>
        public static string DataDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ServiceDbServer");

        public static string LicenseFilePath => Path.Combine(DataDirectory, "scdb.lic");

        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            Application.Run(new FormMain());
        }
    }
}
