/*
 * Holds one drivers-board row as plain settable properties. The parameterless constructor makes a
 * blank row, and the caller then sets only its driver. The other constructor copies a
 * remoteTripDetailed field by field, so a row keeps the values it was built with: later
 * assignments to the trip's properties do not show in the row until it is built again.
 */
using System;
using RentaRa.RentaRaReference;

namespace LannoVan.Model {
    /// <summary>
    /// One row of a drivers board: a driver's own row (only driver set, made empty) or one of the
    /// driver's trips, copied from its remoteTripDetailed. The fields are those the board's columns
    /// bind through Drivers.MapColumnToTripField, plus the status.
    /// </summary>
    class DriversWindowTrip {
        public string driver { get; set; }
        /// <summary>
        /// DriversDialog treats a null or empty tripId as a driver's own row: GetSelectedTrips
        /// leaves such rows out of bounce, delete and status changes.
        /// </summary>
        public string tripId { get; set; }
        public int status { get; set; }
        public string accountId { get; set; }
        public string currentZone { get; set; }
        public string pickupZone { get; set; }
        public string pickupCompany { get; set; }
        public string deliveryZone { get; set; }
        public string deliveryCompany { get; set; }
        public string serviceLevel { get; set; }
        public string packageType { get; set; }
        /// <summary>
        /// These are nullable so that a driver's own row shows empty cells instead of a zero count
        /// or a default date.
        /// </summary>
        public DateTime? readyTime { get; set; }
        public DateTime? deadlineTime { get; set; }
        public int? pieces { get; set; }
        public double? weight { get; set; }
        public string pickupNotes { get; set; }
        public string deliveryNotes { get; set; }
        public string deliveryProvince { get; set; }
        public string deliveryPc { get; set; }

        public DriversWindowTrip() {
        }

        /// <summary>
        /// rtd must not be null, because the first property read would throw.
        /// </summary>
        public DriversWindowTrip(remoteTripDetailed rtd) {
            this.driver = rtd.driver;
            this.tripId = rtd.tripId;
            this.status = rtd.status;
            this.accountId = rtd.accountId;
            this.currentZone = rtd.currentZone;
            this.pickupZone = rtd.pickupZone;
            this.pickupCompany = rtd.pickupCompany;
            this.deliveryZone = rtd.deliveryZone;
            this.deliveryCompany = rtd.deliveryCompany;
            this.serviceLevel = rtd.serviceLevel;
            this.packageType = rtd.packageType;
            this.readyTime = rtd.readyTime;
            this.deadlineTime = rtd.deadlineTime;
            this.pieces = rtd.pieces;
            this.weight = rtd.weight;
            this.pickupNotes = rtd.pickupNotes;
            this.deliveryNotes = rtd.deliveryNotes;
            this.deliveryProvince = rtd.deliveryProvince;
            this.deliveryPc = rtd.deliveryPc;
        }
    }
}
