namespace PhoneHome
{
    using System;
    using System.Windows.Forms;

    static class Program
    {
        /// <summary>
        /// Started by the crashed program with the dump path, serial number, user name,
        /// application name, version and architecture.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new PhoneHomeUI(new Config(), new FaultReport(args)));
        }
    }
}
