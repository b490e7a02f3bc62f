/*
 * Runs DSWSClient's WCF calls against an in-process DswsServer and checks each answer against the
 * sample data file. xUnit builds a new instance for every test, so the constructor starts a fresh
 * server on a free loopback port, points a BasicHttpBinding client at it and logs in for the auth
 * token that every later call passes. Each test calls one or more lookups and hands the result to
 * AssertTrips, which checks the ids and every property against the matching sample trip. Dispose
 * aborts the client and stops the server. UpdatedSince changes a trip on the server, so its calls
 * must run in the order written.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Xml;
using System.Xml.Linq;
using RentaRa.RentaRaReference;
using Xunit;
using DswsStandIn;

namespace Tests
{
    /// <summary>
    /// DSWSClient's lookups against the DSWS stand-in, started in-process on a free port with its
    /// sample data (stubs/DswsServer/SampleData.xml): each brings back exactly the sample trips its
    /// criteria select, every field as the sample holds it.
    /// </summary>
    public class DswsTests : IDisposable
    {
        /// <summary>
        /// Static, so the sample file is read once for all tests. AssertTrips finds trips here by
        /// their tripId attribute with Single, so a tripId missing from the file, or appearing
        /// twice, fails the assertion.
        /// </summary>
        private static readonly XElement[] SampleTrips = XDocument.Load(DswsServer.SampleDataFile).Root.Elements("trip").ToArray();
        private readonly DswsServer server;
        private readonly DSWSClient client;
        private readonly string token;

        public DswsTests()
        {
            // Binding to port 0 lets the OS choose a free port. The probe is stopped so the server
            // can listen on that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new DswsServer("http://127.0.0.1:" + port + "/dsws");
            server.Start();
            client = new DSWSClient(new BasicHttpBinding(), new EndpointAddress(server.Address));
            // The token from this login is passed as authToken by every other call. A wrong
            // password gives no account, so reading authToken there would throw.
            token = Login("dispatch123").authToken;
        }

        public void Dispose()
        {
            // Abort drops the channel at once, whereas Close attempts a graceful close and throws
            // if the channel is faulted.
            client.Abort();
            server.Stop();
        }

        [Fact]
        public void ByDateAndStatus()
        {
            // The window covers two whole days, from midnight on the 12th up to the last second of
            // the 13th.
            AssertTrips(new[] { "T1001", "T1002", "T1003", "T1004", "T1012" }, client.findTripsDetailedByDate(new findTripsDetailedByDate {
                authToken = token, from = Time("2025-03-12T00:00:00"), fromSpecified = true, to = Time("2025-03-13T23:59:59"), toSpecified = true,
                lowerStatus = 1, upperStatus = 3
            }));
            // With the XmlSerializer-style proxy, a DateTime paired with a *Specified flag is only
            // sent when that flag is true.
            AssertTrips(new[] { "T1007", "T1008" }, client.findTripsDetailedForStatusAndDate(new findTripsDetailedForStatusAndDate {
                authToken = token, accountId = "acme", status = 6, date = Time("2025-03-10T00:00:00"), dateSpecified = true
            }));
            // Waiting for dispatch (status below 3) in the zones asked.
            AssertTrips(new[] { "T1001", "T1002" }, client.findUpdatedTrips(new findUpdatedTrips { authToken = token, allKey = "ALL", zones = "SYD,NTH" }));
        }

        [Fact]
        public void ByAccount()
        {
            AssertTrips(new[] { "T1001", "T1004", "T1006", "T1007", "T1008" }, client.findTripsDetailedByDateForAccount(new findTripsDetailedByDateForAccount {
                authToken = token, accountId = "acme", from = Time("2025-03-10T00:00:00"), fromSpecified = true, to = Time("2025-03-12T23:59:59"), toSpecified = true,
                lowerStatus = 1, upperStatus = 9
            }));
            AssertTrips(new[] { "T1007", "T1008" }, client.findTripsForAccountByDeliveredDate(new findTripsForAccountByDeliveredDate {
                authToken = token, accountId = "acme", from = Time("2025-03-10T00:00:00"), to = Time("2025-03-10T23:59:59")
            }));
        }

        [Fact]
        public void ByDriver()
        {
            AssertTrips(new[] { "T1004", "T1006", "T1008" }, client.findTripsForDriver(new findTripsForDriver { authToken = token, driverId = "D01" }));
            AssertTrips(new[] { "T1009", "T1012" }, client.findTripsForDriverDetailed(new findTripsForDriverDetailed { authToken = token, driverId = "D03" }));
            AssertTrips(new[] { "T1005", "T1007" }, client.findTripsForDriverSummary(new findTripsForDriverSummary { authToken = token, driverId = "D02" }));
            // The optimised form: only the trips still in the driver's hands (3 up to 4).
            AssertTrips(new[] { "T1004" }, client.findTripsForDriverOptimised(new findTripsForDriverOptimised { authToken = token, driverId = "D01" }));
        }

        [Fact]
        public void ByInvoice()
        {
            AssertTrips(new[] { "T1007", "T1008" }, client.findTripsForInvoice(new findTripsForInvoice { authToken = token, accountId = "acme", invoiceNumber = "5001" }));
            AssertTrips(new[] { "T1007", "T1008", "T1009" }, client.findTripsForInvoiceIgnorAccount(new findTripsForInvoiceIgnorAccount { authToken = token, invoiceNumber = "5001" }));
        }

        [Fact]
        public void UpdatedSince()
        {
            // Changed in the last 10 minutes (T1010 too, but its status 8 lies outside 1..6).
            AssertTrips(new[] { "T1001", "T1002", "T1005" }, client.findTripsDetailedUpdatedSince(new findTripsDetailedUpdatedSince {
                authToken = token, allKey = "ALL", zones = "ALL", sinceSeconds = 600, lowStatus = 1, upperStatus = 6
            }));

            // Must run after the 600-second query above; that query expects T1003 to be absent,
            // and this update will mark T1003 as changed.
            remoteTripDetailed trip = client.findTripDetailed(new findTripDetailed { authToken = token, tripId = "T1003" }).@return;
            trip.status = 3;
            trip.driver = "D02";
            client.updateTripDetailedQuick(new updateTripDetailedQuick { authToken = token, broadcastUpdateMessage = true, _tripVal = trip });

            // Only the trip updated just now should fall within the last 60 seconds, and it should
            // carry the status and driver that were sent.
            remoteTrip[] changed = client.findTripsUpdatedSince(new findTripsUpdatedSince { authToken = token, sinceSeconds = 60 });
            Assert.Equal(new[] { "T1003" }, changed.Select(t => t.tripId));
            Assert.Equal(3, changed[0].status);
            Assert.Equal("D02", changed[0].driver);
        }

        [Fact]
        public void ByReferenceBarcodeOrPallets()
        {
            AssertTrips(new[] { "T1001", "T1007" }, client.findTripsForAccountWithClientReference(new findTripsForAccountWithClientReference {
                authToken = token, accountId = "acme", clientReference = "PO-4471"
            }));
            AssertTrips(new[] { "T1007" }, client.findAllTripsDetailedForClaimByReference(new findAllTripsDetailedForClaimByReference {
                authToken = token, reference = "PO-4471", lowStatus = 6, upperStatus = 6
            }));
            AssertTrips(new[] { "T1002" }, client.findTripsByRefOrCustom(new findTripsByRefOrCustom { authToken = token, reference = "BG-778" }));
            AssertTrips(new[] { "T1005" }, client.findTripsByLocationBarcode(new findTripsByLocationBarcode { authToken = token, barcode = "BC100005" }));
            AssertTrips(new[] { "T1011", "T1012" }, client.findTripsByPalletsField(new findTripsByPalletsField { authToken = token, pallets = "P-4" }));
        }

        [Fact]
        public void UnknownTokenFaultsAndWrongPasswordAnswersNothing()
        {
            // Appending a character turns the token into one the server does not know. The server
            // answers with a SOAP fault whose message mentions authToken, rather than returning an
            // empty list.
            FaultException fault = Assert.Throws<FaultException>(() => client.findTripsForDriver(new findTripsForDriver { authToken = token + "x", driverId = "D01" }));
            Assert.Contains("authToken", fault.Message);
            // A wrong password answers with a null return value, not a fault.
            Assert.Null(Login("dispatch124"));
        }

        private remoteAccountValue Login(string password)
        {
            return client.getResellerAccountForResellersClientLogin(new getResellerAccountForResellersClientLogin {
                carrierId = "swiftline", accountId = "swiftline", userIdToFind = "dispatcher", userPass = password
            }).@return;
        }

        private static DateTime Time(string text)
        {
            // RoundtripKind keeps the kind the text implies. "2025-03-12T00:00:00" has no offset,
            // so it becomes Unspecified and is not shifted to local time.
            return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
        }

        /// <summary>
        /// The trips (remoteTripDetailed, remoteTrip or summaryTripEntry) are exactly the expected
        /// ids, and each property equals the sample trip's attribute (or the default where it has none).
        /// </summary>
        private static void AssertTrips(string[] expectedIds, IEnumerable<object> trips)
        {
            // A response holding no trips may deserialize as null, so null is treated as an empty
            // list.
            object[] got = (trips ?? new object[0]).ToArray();
            // Returned ids are sorted before comparing, so server order does not matter. Each
            // expected array must therefore be listed in ascending order, as the tests do.
            Assert.Equal(expectedIds, got.Select(t => (string)t.GetType().GetProperty("tripId").GetValue(t)).OrderBy(id => id));
            foreach (object trip in got)
            {
                XElement sample = SampleTrips.Single(e => (string)e.Attribute("tripId") == (string)trip.GetType().GetProperty("tripId").GetValue(trip));
                // Every public property of the returned type is checked. So a property with no
                // attribute on the sample trip must hold its default: 0, false, DateTime.MinValue
                // or null.
                foreach (var p in trip.GetType().GetProperties())
                {
                    XAttribute a = sample.Attribute(p.Name);
                    // For example, status="6" converts to the int 6 for an int property, and a
                    // DateTime attribute is parsed through Time so its kind matches the
                    // deserialized value.
                    object expected = a == null ? (p.PropertyType.IsValueType ? Activator.CreateInstance(p.PropertyType) : null)
                        : p.PropertyType == typeof(DateTime) ? Time(a.Value) : Convert.ChangeType(a.Value, p.PropertyType, CultureInfo.InvariantCulture);
                    Assert.Equal(expected, p.GetValue(trip));
                }
            }
        }
    }
}
