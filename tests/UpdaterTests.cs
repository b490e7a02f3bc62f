/*
 * RunAgainst serves a version file and an installer from an HttpListener on a background thread.
 * It builds an Updater for current version 7 and waits for its callback, then returns the reported
 * version and the install path. Each test asserts on those results. The shared xUnit collection
 * keeps these tests from running in parallel on the same port.
 */
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using SydeLor;
using Xunit;

namespace Tests
{
    // The update server's base address comes from UpdateBaseUri in this project's App.config.
    [Collection("UpdateServer")]
    public class UpdaterTests
    {
        private const string Prefix = "http://127.0.0.1:8096/updates/";
        private static readonly byte[] Installer = { 0x4D, 0x5A, 1, 2, 3 };

        /// <summary>
        /// Returns null when the callback does not fire within waitSeconds.
        /// </summary>
        private static UInt32? RunAgainst(byte[] versionFile, int waitSeconds, out string installFile)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(Prefix);
            listener.Start();
            var serving = new Thread(() =>
            {
                try
                {
                    // The loop ends only when listener.Stop makes GetContext throw, and the
                    // catches below swallow that.
                    while (true)
                    {
                        var context = listener.GetContext();
                        var path = context.Request.Url.AbsolutePath;
                        // Only the version file and installer paths are answered; any other path
                        // gets a 404.
                        var body = path == "/updates/Dispatch/R1/CurrentVersion.txt" ? versionFile
                            : path == "/updates/Dispatch/R1/Setup.exe" ? Installer : null;
                        context.Response.StatusCode = body == null ? 404 : 200;
                        if (body != null)
                            context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true };
            serving.Start();
            try
            {
                UInt32? reported = null;
                var called = new ManualResetEventSlim();
                // The constructor starts the check itself; the callback records the version and
                // releases the wait.
                var updater = new Updater(7, "Dispatch", "Setup.exe", (u, version) => { reported = version; called.Set(); }, "R1", 0);
                called.Wait(TimeSpan.FromSeconds(waitSeconds));
                // Reads the private InstallFileName field by reflection, so renaming that field
                // breaks these tests.
                installFile = (string)typeof(Updater).GetField("InstallFileName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(updater);
                return reported;
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void NewerVersionIsDownloadedAndReported()
        {
            string installFile;
            // "8\r\n" must parse despite its line break; 8 is above 7, so the installer is
            // downloaded and 8 reported.
            Assert.Equal(8u, RunAgainst(Encoding.ASCII.GetBytes("8\r\n"), 10, out installFile));
            Assert.Equal(Installer, File.ReadAllBytes(installFile));
        }

        [Fact]
        public void EqualVersionReportsNothing()
        {
            string installFile;
            // 7 equals the current version, so no callback comes; the 2-second wait lapses and
            // null is returned.
            Assert.Null(RunAgainst(Encoding.ASCII.GetBytes("7"), 2, out installFile));
        }

        [Fact]
        public void VersionFileWithByteOrderMarkParses()
        {
            string installFile;
            // The three bytes before '9' must be skipped for the file to parse as version 9.
            Assert.Equal(9u, RunAgainst(new byte[] { 0xEF, 0xBB, 0xBF, (byte)'9' }, 10, out installFile));
        }
    }
}
