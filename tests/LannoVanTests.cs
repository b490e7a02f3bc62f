/*
 * Exercises three pieces of LannoVan. DispatchFilter must turn its saved text back into the same
 * five fields, and must leave the fields null and write a log entry when a line does not parse.
 * Util.DoCommunication is run against a local DswsServer: a login whose authToken feeds a
 * getDrivers call, then a getDrivers call with an unknown token that must return null and log an
 * error. The constructor loads the RentaRa contract type before any test runs.
 */
using System;
using System.IO;
using System.Linq;
using DswsStandIn;
using LannoVan;
using LannoVan.Model;
using RentaRa.RentaRaReference;
using Xunit;

namespace Tests
{
    public class LannoVanTests
    {
        /// <summary>
        /// The tests read the whole shared log file and check only that it contains a line, so
        /// entries from earlier runs stay harmless.
        /// </summary>
        private static readonly string LogFileName = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Ids", "LannoVan", "LannoVan.log");

        public LannoVanTests()
        {
            // Under Mono, WCF finds a configured contract by scanning the loaded assemblies' types,
            // and LannoVan.exe's WPF types cannot load there; with RentaRa loaded first, the scan
            // finds the contracts before it reaches LannoVan.
            GC.KeepAlive(typeof(RentaRa.RentaRaReference.IDSWS));
        }

        [Fact]
        public void DispatchFilterSavedLineReadsBack()
        {
            // ToString gives the saved line and the string constructor parses it back, so all five
            // values must survive the round trip.
            string saved = new DispatchFilter("DispatchWindow0", "DialoguesDispatchColumnCZ", "Equals", "SYD", true).ToString();

            DispatchFilter read = new DispatchFilter(saved);

            Assert.Equal(new[] { "DispatchWindow0", "DialoguesDispatchColumnCZ", "Equals", "SYD" },
                new[] { read.windowName, read.columnName, read.condition, read.value });
            Assert.True(read.active);
        }

        [Fact]
        public void DispatchFilterLineWithABarInItsValueIsLoggedNotRead()
        {
            // The value "rear <guid>|dock" holds a bar, which gives the line one more
            // bar-separated part than the five fields. The Guid makes the expected log entry
            // unique to this run.
            string line = "DispatchWindow0|DialoguesDispatchColumnPN|Contains|rear " + Guid.NewGuid() + "|dock|True";

            DispatchFilter read = new DispatchFilter(line);

            // A rejected line leaves the fields null instead of throwing.
            Assert.Null(read.windowName);
            Assert.Null(read.value);
            Assert.Contains("Invalid DispatchFilter: " + line, File.ReadAllText(LogFileName));
        }
   
        [Fact]
        public void DoCommunicationReturnsTheServersDataAndNullOnAFault()
        {
            // App.config points LannoVan's DSWS client at this address.
            DswsServer server = new DswsServer("http://127.0.0.1:8099/dsws");
            server.Start();
            try
            {
                // DoCommunication returns an object that is cast to the response type; the Type
                // argument names the request type.
                getResellerAccountForResellersClientLoginResponse login = (getResellerAccountForResellersClientLoginResponse)Util.DoCommunication("Test",
                    new getResellerAccountForResellersClientLogin { carrierId = "swiftline", accountId = "swiftline", userIdToFind = "dispatcher", userPass = "dispatch123" },
                    typeof(getResellerAccountForResellersClientLogin));
                remoteUserValue[] drivers = (remoteUserValue[])Util.DoCommunication("Test",
                    new getDrivers { authToken = login.@return.authToken, accountId = "swiftline" }, typeof(getDrivers));

                // The ids are sorted before comparing, so the order the server sends them in does
                // not matter.
                Assert.Equal(new[] { "D01", "D02", "D03", "D04" }, drivers.Select(d => d.userId).OrderBy(id => id));
                // The server faults on the unknown token; DoCommunication returns null and logs
                // the failure instead of throwing.
                Assert.Null(Util.DoCommunication("Test", new getDrivers { authToken = "unknown", accountId = "swiftline" }, typeof(getDrivers)));
                Assert.Contains("ERROR calling getDrivers", File.ReadAllText(LogFileName));
            }
            finally
            {
                // Stopping in finally frees port 8099 even when an assertion fails.
                server.Stop();
            }
        }
    }
}
