using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Resources;
using System.ServiceModel;
using RentaRa.RentaRaReference;

namespace LannoVan
{
    /// <summary>
    /// The program's shared services: its log, its string resources, and the one client of the
    /// carrier's DSWS web service through which the model makes every call.
    /// </summary>
    static class Util
    {
        private static readonly ResourceManager strings = new ResourceManager("LannoVan.Strings", typeof(Util).Assembly);
        private static readonly object logLock = new object();
        private static DSWSClient idsClient = null;
        private static bool logTimes = true;

        /// <summary>
        /// The folder of the program's settings and log, under local application data.
        /// </summary>
        public static string GetSettingsDirectory()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Ids", "LannoVan");
        }

        /// <summary>
        /// Appends one time-stamped line to the program's log. A log that cannot be written is
        /// skipped, so logging never stops the caller.
        /// </summary>
        public static void LogFile(string message, string method, string className)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + className + " " + method + ": " + message;
            lock (logLock)
            {
                try
                {
                    Directory.CreateDirectory(GetSettingsDirectory());
                    File.AppendAllText(Path.Combine(GetSettingsDirectory(), "LannoVan.log"), line + Environment.NewLine);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The text of a key in Strings.resx, or null for an unknown key.
        /// </summary>
        public static string FindStringResource(string key)
        {
            return strings.GetString(key);
        }

        /// <summary>
        /// The one DSWS client, made from the endpoint in App.config. A faulted client cannot be
        /// used again, so it is dropped and made anew.
        /// </summary>
        public static DSWSClient GetIdsClient()
        {
            if (idsClient != null && idsClient.State == CommunicationState.Faulted)
            {
                idsClient.Abort();
                idsClient = null;
            }
            if (idsClient == null)
            {
                idsClient = new DSWSClient();
            }
            return idsClient;
        }

        /// <summary>
        /// Calls the client's operation named like the request's type, which is the operation's
        /// name (typeof(getDrivers) calls getDrivers), and returns its result: the array, or the
        /// response body. A failed call is logged and gives null.
        /// </summary>
        public static object DoCommunication(string caller, object request, Type type)
        {
            object result = null;
            Stopwatch watch = Stopwatch.StartNew();
            try
            {
                MethodInfo operation = typeof(DSWSClient).GetMethod(type.Name, new Type[] { type });
                result = operation.Invoke(GetIdsClient(), new object[] { request });
            }
            catch (Exception e)
            {
                Exception cause = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                LogFile("ERROR calling " + type.Name + ": " + cause.GetType().Name + ": " + cause.Message, caller, "Util");
            }
            if (logTimes)
            {
                LogFile(type.Name + " took " + watch.ElapsedMilliseconds + " ms", caller, "Util");
            }
            return result;
        }

        /// <summary>
        /// Switches the per-call time entries of DoCommunication on or off.
        /// </summary>
        public static void ToggleLogTimes(bool on)
        {
            logTimes = on;
        }

        /// <summary>
        /// Opens the map page at App.config's address in the default browser, showing the given
        /// trips' pickups (STATUS_2_ACTIVE), deliveries (STATUS_4_PICKED_UP) or both (STATUS_0_UNSET).
        /// tripList holds the trip ids joined by commas.
        /// </summary>
        public static void OpenMap(int status, string tripList)
        {
            string url = ConfigurationManager.AppSettings["mapAddress"] + "?status=" + status + "&trips=" + Uri.EscapeDataString(tripList);
            LogFile("Opening " + url, "OpenMap", "Util");
            try
            {
                Process.Start(url);
            }
            catch (Exception e)
            {
                LogFile("ERROR opening the map: " + e.Message, "OpenMap", "Util");
            }
        }

        /// <summary>
        /// The earliest time the service knows, which marks a time as unset (such as the driver
        /// assign time of a bounced trip).
        /// </summary>
        public static DateTime GetBeginningOfTime()
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        }

        public static bool IsNullOrEmpty(string value)
        {
            return String.IsNullOrEmpty(value);
        }

        /// <summary>
        /// The file's whole text, or an empty string when it is missing or cannot be read.
        /// </summary>
        public static string ReadFile(string filename)
        {
            string text = String.Empty;
            try
            {
                if (File.Exists(filename))
                {
                    text = File.ReadAllText(filename);
                }
            }
            catch (Exception e)
            {
                LogFile("ERROR reading " + filename + ": " + e.Message, "ReadFile", "Util");
            }
            return text;
        }
    }
}
