using System;

namespace LannoVan.Model {
    /// <summary>
    /// A driver chosen for one drivers board, stored as window|driver.
    /// </summary>
    class SelectedDriver {
        public string windowName { get; set; }
        public string driverId { get; set; }

        public SelectedDriver(string windowName, string driverId) {
            this.windowName = windowName;
            this.driverId = driverId;
        }

        public SelectedDriver(string toConvert) {
            this.FromString(toConvert);
        }

        public string GetActualDriverId() {
            return driverId;
        }

        public override string ToString() {
            return windowName + "|" + driverId;
        }

        public void FromString(string toConvert) {
            string[] parts = toConvert.Split('|');
            if (parts.Length == 2) {
                this.windowName = parts[0];
                this.driverId = parts[1];
            } else {
                // A malformed line leaves the properties null, so the caller's load of it fails
                // and is logged there too.
                Util.LogFile("Invalid SelectedDriver: " + toConvert, "FromString", "SelectedDriver");
            }
        }
    }
}
