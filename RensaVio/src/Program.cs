/*
 * Starts the program as a single instance. It holds a named mutex, loads videos and the embedded
 * fonts, and checks the license, showing a license dialog when the check fails. It runs the tray
 * icon form only if the license is valid or the dialog returns OK, and it closes the mutex when
 * the message loop ends.
 */
namespace RensaVio
{
    using RensaVio.Controls;
    using RensaVio.Forms;
    using RensaVio.Videos;
    using RensaVio.Utils;
    using System;
    using System.Threading;
    using System.Windows.Forms;
    using RensaVio.Fonts;

    internal static class Program
    {
        /// <summary>
        /// Held in a static field so the mutex stays referenced, and so held, for the whole run.
        /// </summary>
        static Mutex mutexMain;
 
        private static void PreInit()
        {
            VideoLoader.Load();
            PrivateFont.AddFont(RFonts.BebasNeue);
            PrivateFont.AddFont(RFonts.GothamHTF_Book);
            PrivateFont.AddFont(RFonts.calibri);
            PrivateFont.AddFont(RFonts.myriadproregular);
            PrivateFont.AddFont(RFonts.ERASDEMI);
            PrivateFont.AddFont(RFonts.ERASLGHT);
        }

        [STAThread]
        private static void Main()
        {
            try
            {
                bool createdNew;
                // createdNew is false when another process already owns this mutex name, which is
                // how a second instance is detected.
                mutexMain = new Mutex(true, "ZENVATRORensaVio2013", out createdNew);

                if (!createdNew)
                {
                    Notifier.Warning("The application is already running.");
                    return;
                }

                try
                {
                    // Visual styles and text rendering must be set before any form is created, so
                    // they come before PreInit and the dialogs.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    PreInit();

                    bool isStart = false;
                    if (!AutoRun.CheckLicense(FormLicense.LN))
                    {
                        FormLicense f = new FormLicense();
                        if (f.ShowDialog() == DialogResult.OK)
                            isStart = true;
                    }
                    else
                        isStart = true;
                    
                    // Application.Run blocks until the tray form's message loop ends; the finally
                    // block then releases the mutex.
                    if(isStart)
                    Application.Run(new FormTrayIcon());
                }
                catch (Exception fe)
                {
                    Notifier.DebugError(fe);
                }
                finally
                {
                    mutexMain.Close();
                }
            }
            catch (Exception ex)
            {
                // Catches failures in creating the mutex itself, outside the inner try.
                Notifier.DebugError(ex);
            }
        }
    }
}
