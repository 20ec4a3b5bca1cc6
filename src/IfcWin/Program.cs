/*
 * Starts the interface application. Main checks that the settings file, the icon file and
 * CONFIG.FPW exist, in that order, and stops at the first missing one after showing a German error
 * message. When all three exist, it loads the settings, writes a start entry to the log and opens
 * IfcForm. IntervalAction passes on to LocalLibrary.RequestData.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Ifc;

namespace IfcWin
{
    class Program
    {
        public static string ifcName = "Hotel-Spider - Interface";
        public static string dataRequest = "Reservierungen";

        [STAThread]
        static void Main()
        {
            if (File.Exists(IfcSettings.settingsFile) == false)
            {
                MessageBox.Show("Die " + ifcName + " - Konfigurationsdatei fehlt. Bitte wenden sie sich an den Support.", "Fehlermeldung!");
                // This runs before Application.Run, so no message loop exists yet and
                // CloseApplication ends the process with exit code 1. The form below is therefore
                // only reached when every check passes.
                CloseApplication();
            }
            else
            {
                if (File.Exists(IfcSettings.iconFile) == false)
                {
                    MessageBox.Show("Die " + ifcName + " - Icon-Datei fehlt. Bitte wenden sie sich an den Support.", "Fehlermeldung!");
                    CloseApplication();
                }
                else
                {
                    // The file name is appended directly, so localPath must end with a path
                    // separator.
                    if (File.Exists(IfcSettings.localPath + "CONFIG.FPW") == false)
                    {
                        MessageBox.Show(IfcSettings.localPath + "CONFIG.FPW fehlt. Bitte wenden sie sich an den Support.", "Fehlermeldung!");
                        CloseApplication();
                    }
                    else
                    {
                        // Liest die Konfiguration aus der Datei zur Laufzeit aus.
                        IfcSettings.setConfiguration(IfcSettings.settingsFile);
                        StartApplication();
                    }
                }
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new IfcForm());
        }


        public static void CloseApplication()
        {
            // Application.Exit only closes the forms of a running message loop. Without a loop,
            // the process is ended with exit code 1.
            if (Application.MessageLoop)
            {
                // WinForms app
                Application.Exit();
            }
            else
            {
                Environment.Exit(1);
            }
        }

        static void StartApplication()
        {
            // Write log entry
            IfcLog.WriteLog(IfcSettings.logFile, ifcName + " wurde gestartet.");

            // Process log file
            IfcLog.CheckLogFile(IfcSettings.logFileName);


        }

        public static void IntervalAction()
        {
            // Request Data..
            LocalLibrary.RequestData();
        }
    }
}
