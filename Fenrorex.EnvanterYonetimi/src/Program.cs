/*
 * Starts the application only if Army.CreateProgramDefaultFiles returns true; otherwise it calls
 * Application.Exit and no form opens.
 */
using System;
using System.Windows.Forms;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.LookAndFeel;


namespace Fenrorex.EnvanterYonetimi
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (Army.CreateProgramDefaultFiles())
            {
                Army.GetLicenseInformation();
                Army.StartupEvents();
                
                // Sets the Turkish UI culture before any form is built.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("tr-TR");
                
                BonusSkins.Register();
                SkinManager.EnableFormSkins();
                Application.EnableVisualStyles();
                // This has to run before the first window is created, so it comes before
                // Application.Run.
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FormLogin());
            }
            else
            {
                Application.Exit();
            }
        }
    }
}
