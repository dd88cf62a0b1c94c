/*
 * Starts the application. It loads optional JSON settings, lets only one instance run by using a
 * named mutex, and checks a license file against a disk serial. When that check does not succeed
 * it shows a login dialog, then opens the main window. The static Configuration and m_bAuthorized
 * fields keep these results for the rest of the program.
 */
using BlackBox;
using DomainGenie.WinGui.Forms;
using Microsoft.Data.SqlClient;
using Microsoft.Extensions.Configuration;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;


namespace DomainGenie
{
    static class Program
    {
        public static bool m_bAuthorized;
        public static IConfiguration Configuration { get; private set; }


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Reads appsettings.json from the executable's folder; optional means a missing file
            // is not an error, and reloadOnChange picks up edits made while the program runs.
            Configuration = new ConfigurationBuilder()
                .SetBasePath(AppDomain.CurrentDomain.BaseDirectory)
                .AddJsonFile("appsettings.json", optional: true, reloadOnChange: true)
                .Build();

            bool bInstanceCountOne = false;
            // Requesting initial ownership reports through bInstanceCountOne whether this process
            // created the mutex. A second instance sees false and exits at once. The using block
            // keeps the mutex held until the main window closes.
            using (Mutex mutex = new Mutex(true, "Local\\alneNex.slimKEYS.exe", out bInstanceCountOne))
            {
                if (!bInstanceCountOne) return;

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                
                ApplicationConfiguration.Initialize();

                SoftwareLock sLock = new SoftwareLock();

                sLock.AppID = "DG1732";
                string strDiskPartitionSerial = HDDSerial.GetSerial(sLock.AppID);  // Retrieve HDD Serial
                try
                {
                    // Any exception thrown while reading the license counts as not authorized, and
                    // startup continues to the login path.
                    m_bAuthorized = sLock.ReadLicenseFile(strDiskPartitionSerial);
                } 
                catch (Exception ex)
                {
                    string message = ex.Message;
                    m_bAuthorized = false;
                    
                }
                if (m_bAuthorized)
                {
                    Application.Run(new WinGUIMain());
                    return;
                }
                else
                {
                    sLock.AppID = "DG1732";
                    LoginForm oLogin = new LoginForm { AppID = "DG1732" };

                    oLogin.ShowDialog();

                    Application.Run(new WinGUIMain());
                }
                

            }
        }
    }
}
