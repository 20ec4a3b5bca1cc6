/*
 * Appends timestamped lines to a log file and trims a log in the application directory so that it
 * keeps only its newest 1000 lines.
 */
using System;
using System.IO;
using System.Linq;

namespace Ifc
{
    public static class IfcLog
    {
        public static void WriteLog(string file, string text)
        {
            File.AppendAllText(file, DateTime.Now + " " + text + Environment.NewLine);
        }

        public static void CheckLogFile(string fileName)
        {
            string file = IfcSettings.localPath + fileName;
            string[] lines = File.ReadAllLines(file);
            if (lines.Length > 1000)
            {
                File.WriteAllLines(file, lines.Skip(lines.Length - 1000));
            }
        }
    }
}
