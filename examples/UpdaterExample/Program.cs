using System;
using System.Configuration;
using System.Reflection;
using System.Threading;
using SydeLor;

namespace UpdaterExample
{
    // Usage: UpdaterExample.exe <update server base address> [current version]
    // Checks <base>/Dispatch/Default/CurrentVersion.txt once and, when it is newer, downloads DispatchSetup.exe.
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: UpdaterExample.exe <base address> [current version]");
                return 2;
            }
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings.Remove("UpdateBaseUri");
            config.AppSettings.Settings.Add("UpdateBaseUri", args[0].TrimEnd('/'));
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");

            var currentVersion = args.Length > 1 ? UInt32.Parse(args[1]) : 1u;
            var done = new ManualResetEventSlim();
            var updater = new Updater(currentVersion, "Dispatch", "DispatchSetup.exe", (u, version) =>
            {
                var installFile = typeof(Updater).GetField("InstallFileName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(u);
                Console.WriteLine("Version " + version + " is available; installer downloaded to " + installFile);
                done.Set();
            }, "Default", 0);
            if (!done.Wait(TimeSpan.FromSeconds(10)))
                Console.WriteLine("No newer version than " + currentVersion + ".");
            // The callback runs on a pool thread inside the updater's check. Ending while it is
            // still there would abort that thread, and the updater would print the abort, so the
            // example ends once the pool is idle again.
            int maxThreads, freeThreads, ioThreads;
            ThreadPool.GetMaxThreads(out maxThreads, out ioThreads);
            do
            {
                Thread.Sleep(10);
                ThreadPool.GetAvailableThreads(out freeThreads, out ioThreads);
            } while (freeThreads < maxThreads);
            GC.KeepAlive(updater);
            return 0;
        }
    }
}
