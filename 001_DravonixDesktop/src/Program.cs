/*
 * Starts the desktop client. It sets up logging of unhandled exceptions, DevExpress skins, an
 * en-IN culture with custom date and time patterns, and the default font and theme read through
 * G.GetKey. It then runs LoginForm and opens MainForm only if a login user ID was set. Skin
 * changes are saved back under the "Theme" key, which is read again on the next start.
 */
using Dravonix;
using Dravonix.Desktop.Masters;
using Dravonix.Models;
using DevExpress.UserSkins;
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Skins;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace Dravonix.Desktop
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                var currentDomain = AppDomain.CurrentDomain;
                // Registered first so that exceptions raised later in startup, outside the try
                // block's thread, still reach Logger.
                currentDomain.UnhandledException += CurrentDomain_UnhandledException;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                BonusSkins.Register();
                SkinManager.EnableFormSkins();
            
                // Only the date and time patterns are replaced; number and other culture settings
                // stay en-IN. The culture takes effect only once it is assigned to the current
                // thread further down.
                CultureInfo culture = new CultureInfo("en-IN");
                culture.DateTimeFormat = new DateTimeFormatInfo()
                {
                    FullDateTimePattern = G.DateTimeFormat,
                    LongDatePattern = G.DateFormat,
                    LongTimePattern = G.TimeFormat,
                    ShortDatePattern = G.DateFormat,
                    ShortTimePattern = G.TimeFormat
                };

                Dravonix.Utility.Util.VerifyLibrary(currentDomain.BaseDirectory + "Orion.dll");
                Dravonix.Utility.Util.VerifyLibrary(currentDomain.BaseDirectory + "Orion.Models.dll");
                Dravonix.Utility.Util.VerifyLibrary(currentDomain.BaseDirectory + "VellaNia.exe");
                  // Subscribed before SetSkinStyle below, so applying the stored theme may itself
                  // raise StyleChanged and write the same skin name back.
                  DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                DevExpress.XtraEditors.Controls.Localizer.Active = DevExpress.XtraEditors.Controls
                    .Localizer.CreateDefaultLocalizer();
                // The font family comes from the "Font" key, falling back to "Tahoma", while the
                // existing default size is kept.
                DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont =
                    new System.Drawing.Font(G.GetKey("Font", "Tahoma"), DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont.Size);
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(G.GetKey("Theme", "Blue"));
                Dravonix.Utility.Util.PreventFromDebug();
                // Two message loops run one after the other: the login form's loop must end before
                // MainForm is created, and an empty G.LoginUserID (login cancelled or failed) ends
                // the program.
                Application.Run(new LoginForm());
                if (!string.IsNullOrEmpty(G.LoginUserID))
                {
                    Application.Run(new MainForm());
                }
            }
            catch (Exception exc1)
            {
                // Logging is wrapped again so that a failing logger falls back to the console
                // instead of escaping Main.
                try
                {
                    Logger.Log(exc1);
                }
                catch (Exception exc) { Console.WriteLine(exc); }
            }
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Logger.Log(e);
        }
        /// <summary>
        /// Saves the active skin name under "Theme" whenever the default look and feel changes, so
        /// the choice is restored on the next start.
        /// </summary>
        static void Default_StyleChanged(object sender, EventArgs e)
        {
            G.SetKey("Theme", DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName);
        }
    }
}
