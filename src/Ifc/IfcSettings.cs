/*
 * Holds process-wide paths built from the application base directory, and fills the URL and
 * polling interval from a key=value settings file.
 */
using System;
using System.IO;
using System.Linq;

namespace Ifc
{
    public static class IfcSettings
    {
        public static string localPath = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Static initializers run in textual order, so localPath is already set when these paths
        /// are built from it.
        /// </summary>
        public static string settingsFile = localPath + "IfcSettings.ini";
        public static string iconFile = localPath + "Ifc.ico";
        public static string logFileName = "IfcLog.txt";
        public static string logFile = localPath + logFileName;
        public static string url;
        public static int interval;

        public static void setConfiguration(string file)
        {
            // Each line is split at its first '=' only, so values may contain '='. A line without
            // '=' or a repeated key throws.
            var values = File.ReadAllLines(file).Select(l => l.Split(new[] { '=' }, 2)).ToDictionary(p => p[0], p => p[1]);
            url = values["url"];
            // Interval is in seconds, and the form timer multiplies it by 1000.
            interval = int.Parse(values["interval"]);
        }
    }
}
