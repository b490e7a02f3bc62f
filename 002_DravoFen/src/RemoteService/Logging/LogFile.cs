using System;
using System.IO;

namespace RemoteService.Logging
{
    /// <summary>
    /// Appends time-stamped lines to RemoteService\RemoteService.log under the user's local
    /// application data; the folder and the file are created by the first Log.
    /// </summary>
    public class LogFile
    {
        private static readonly object FileLock = new object();

        private readonly string FileName = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "RemoteService", "RemoteService.log");

        public void Log(string message)
        {
            lock (FileLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                File.AppendAllText(FileName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
            }
        }

        public void Log(Exception e)
        {
            Log(e.GetType().FullName + ": " + e.Message + Environment.NewLine + e.StackTrace);
        }
    }
}
