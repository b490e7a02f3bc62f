using System;
using System.IO;
using LannoVan.Model;
using Xunit;

namespace Tests
{
    public class LannoVanTests
    {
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
            string saved = new DispatchFilter("DispatchWindow0", "DialoguesDispatchColumnCZ", "Equals", "SYD", true).ToString();

            DispatchFilter read = new DispatchFilter(saved);

            Assert.Equal(new[] { "DispatchWindow0", "DialoguesDispatchColumnCZ", "Equals", "SYD" },
                new[] { read.windowName, read.columnName, read.condition, read.value });
            Assert.True(read.active);
        }

        [Fact]
        public void DispatchFilterLineWithABarInItsValueIsLoggedNotRead()
        {
            string line = "DispatchWindow0|DialoguesDispatchColumnPN|Contains|rear " + Guid.NewGuid() + "|dock|True";

            DispatchFilter read = new DispatchFilter(line);

            Assert.Null(read.windowName);
            Assert.Null(read.value);
            Assert.Contains("Invalid DispatchFilter: " + line, File.ReadAllText(LogFileName));
        }
    }
}
