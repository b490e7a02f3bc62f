/*
 * Polls an update server for a version number and, when it is higher than the running version,
 * downloads the installer into a folder under the user's documents and passes control to a
 * callback, which can start it through RunInstall. The constructor builds the version and
 * installer URIs, then runs one check on a background task. If that check finds no newer version
 * and the interval is positive, a timer repeats the check. The finalizer stops the timer and
 * deletes the downloaded installer unless RunInstall was called.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using UInt = System.UInt32;

namespace SydeLor
{
    public class Updater
    {
        private const string BASE_URI = "https://updates.example/downloads";
        private const string VERSION_FILE_NAME = "CurrentVersion.txt";
        private const string DEFAULT_RESELLER = "Default";
        private const string UPDATES_FOLDER = @"Pelrimex\Software Updates\";
        private const int DEFAULT_POLLING_INTERVAL_IN_MINUTES = 60;

        /// <summary>
        /// Only a parsed server version strictly greater than this triggers a download.
        /// </summary>
        private readonly UInt CurrentVersionNumber;
        private readonly Uri VersionUri;
        private readonly Uri InstallExeUri;
        /// <summary>
        /// Set only after a successful download; RunInstall and the finalizer both depend on it.
        /// </summary>
        private string InstallFileName;
        private readonly string InstallerExeName;

        /// <summary>
        /// Stays null until the first check finds no update; it is also the lock object shared by
        /// the Elapsed handler and KillTimer.
        /// </summary>
        private System.Timers.Timer CheckForUpdateTimer = null;

        private void CheckForUpdate(Action<Updater, UInt> onUpdateAvailable)
        {
            try
            {
                byte[] updateVersionData;
                // Ten-second timeout for the small version file; .Result blocks this thread until
                // the download ends.
                using (var httpClient = new HttpClient() { Timeout = new TimeSpan(0, 0, 0, 10) })
                    updateVersionData = httpClient.GetByteArrayAsync(VersionUri).Result;

                UInt updateVersionNumber;
                //If 3 in, the data contains a Byte Order Mark for ASCII/UTF-8 that returns weird results when converting data to string
                var textOffset = updateVersionData.Length >= 3
                    && updateVersionData[0] == 0xEF && updateVersionData[1] == 0xBB && updateVersionData[2] == 0xBF ? 3 : 0;
                // Example: bytes EF BB BF then "42\r\n" give offset 3 and the trimmed text "42";
                // with a current version of 41 the installer is fetched, while 42 or text that is
                // not an unsigned integer does nothing.
                if (UInt.TryParse(Encoding.UTF8.GetString(updateVersionData, textOffset, updateVersionData.Length - textOffset).Trim(), out updateVersionNumber)
                    && updateVersionNumber > CurrentVersionNumber)
                {
                    byte[] installExeData;
                    // Allows up to fifteen minutes for the installer download.
                    using (var httpClient = new HttpClient() { Timeout = new TimeSpan(0, 0, 15, 0) })
                        installExeData
                            = httpClient.GetByteArrayAsync(InstallExeUri).Result;

                    var updatesFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), UPDATES_FOLDER);
                    Directory.CreateDirectory(updatesFolder);
                    InstallFileName = Path.Combine(updatesFolder, InstallerExeName);
                    // Removes any earlier copy before writing; File.Delete does nothing when the
                    // file is absent.
                    File.Delete(InstallFileName);
                    File.WriteAllBytes(InstallFileName, installExeData);
                    // Runs only after the file is fully written, so the callback can call
                    // RunInstall.
                    onUpdateAvailable(this, updateVersionNumber);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Clears the field before stopping and disposing the timer, so a later call sees null and
        /// does nothing.
        /// </summary>
        private void KillTimer()
        {
            if (CheckForUpdateTimer != null)
                lock (CheckForUpdateTimer)
                {
                    var timer = CheckForUpdateTimer;
                    CheckForUpdateTimer = null;
                    timer.Stop();
                    timer.Dispose();
                }
        }

        ~Updater()
        {
            KillTimer();
            // Keeps the installer once RunInstall has launched it.
            if (!Installing && !string.IsNullOrEmpty(InstallFileName))
                File.Delete(InstallFileName);
        }

        private bool Installing = false;
        public void RunInstall()
        {
            Installing = true;
            // Process.Start can return null, hence ?.; otherwise waits up to ten seconds for the
            // installer to become idle.
            Process.Start(InstallFileName)?.WaitForInputIdle(10000);
        }


        public Updater(
            UInt currentVersionNumber,
            string versionTextFileName,
            string baseFolder,
            string installerExeName,
            Action<Updater, UInt> onUpdateAvailable,
            string resellerAccountId = DEFAULT_RESELLER,
            int pollingIntervalInMinutes = DEFAULT_POLLING_INTERVAL_IN_MINUTES)
        {
            CurrentVersionNumber = currentVersionNumber;
            InstallerExeName = installerExeName.Trim();

            // Example: "App/" becomes "App", so the base ends in "/App/Default/" with the default
            // reseller.
            baseFolder = baseFolder.TrimEnd('/');

            // An "UpdateBaseUri" app setting replaces the built-in base address.
            var baseUri = (System.Configuration.ConfigurationManager.AppSettings["UpdateBaseUri"] ?? BASE_URI) + "/" + baseFolder + "/" + resellerAccountId + "/";

            VersionUri = new Uri(baseUri + versionTextFileName);
            InstallExeUri = new Uri(baseUri + installerExeName);

            Task.Run(() =>
            {
                // Polling starts only when this first check finds no newer version.
                bool updateFound = false;
                CheckForUpdate((Updater updater, UInt version) =>
                {
                    updateFound = true;
                    onUpdateAvailable(updater, version);
                });
                if (!updateFound && pollingIntervalInMinutes > 0)
                {
                    CheckForUpdateTimer = new System.Timers.Timer()
                    {
                        Interval = pollingIntervalInMinutes * 60 * 1000
                    };
                    CheckForUpdateTimer.Elapsed += (object sender, ElapsedEventArgs args) =>
                    {
                        lock (CheckForUpdateTimer)
                            CheckForUpdate((Updater updater, UInt version) =>
                            {
                                // Stops polling before notifying, so no further checks or
                                // downloads follow.
                                KillTimer();
                                onUpdateAvailable(updater, version);
                            });
                    };
                    CheckForUpdateTimer.Start();
                }
            });
        }

        /// <summary>
        /// Same as the main constructor, but with the default version file name.
        /// </summary>
        public Updater(
            UInt currentVersionNumber,
            string baseFolder,
            string installerExeName,
            Action<Updater, UInt> onUpdateAvailable,
                    string resellerAccountId = DEFAULT_RESELLER,
            int pollingIntervalInMinutes = DEFAULT_POLLING_INTERVAL_IN_MINUTES)
        : this(currentVersionNumber, VERSION_FILE_NAME,
               baseFolder,
              installerExeName,
              onUpdateAvailable,
              resellerAccountId,
              pollingIntervalInMinutes)
        { }
    }
}
