/*
 * Downloads the configured URL and saves the raw bytes as an .xml file in the application
 * directory, named after Program.dataRequest, then logs whether this worked.
 */
using System;
using System.IO;
using System.Net;
using IfcWin;

namespace Ifc
{
    public static class LocalLibrary
    {
        public static void RequestData()
        {
            // Errors from the download, from the file write or from the success log entry end in
            // the catch and are logged with their message.
            try
            {
                File.WriteAllBytes(IfcSettings.localPath + Program.dataRequest + ".xml", new WebClient().DownloadData(IfcSettings.url));
                IfcLog.WriteLog(IfcSettings.logFile, Program.dataRequest + " wurden abgerufen.");
            }
            catch (Exception ex)
            {
                IfcLog.WriteLog(IfcSettings.logFile, Program.dataRequest + " konnten nicht abgerufen werden: " + ex.Message);
            }
        }
    }
}
