// Runs one DSWSClient lookup against the DSWS server of App.config (the stand-in in stubs/DswsServer)
// after logging in as App.config's user, and prints the trips, one per line.
using System;
using System.Configuration;
using System.Globalization;
using RentaRa.RentaRaReference;

namespace DswsLookup
{
    public static class Program
    {
        private const string Usage = "usage: DswsLookup findTripsDetailedByDate FROM TO [LOWSTATUS UPPERSTATUS]\n"
            + "       DswsLookup findTripsForDriver DRIVERID\n"
            + "       DswsLookup findTripsForInvoice ACCOUNTID INVOICE\n"
            + "       DswsLookup findTripsByLocationBarcode BARCODE\n"
            + "       DswsLookup findTripsByPalletsField PALLETS\n"
            + "(dates as yyyy-MM-dd or yyyy-MM-ddTHH:mm; TO up to the end of its day when given as a date)";

        public static int Main(string[] args)
        {
            // Every command needs its name and at least one argument, so fewer than two arguments
            // print the usage and exit with 2 before any connection is made.
            if (args.Length < 2)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            DSWSClient client = new DSWSClient();
            // Logs in with the appSettings keys resellerId, accountId, userId and password, and
            // reads the answer's @return. AppSettings gives null for a key that is not configured,
            // and that null is sent on as it is.
            remoteAccountValue account = client.getResellerAccountForResellersClientLogin(new getResellerAccountForResellersClientLogin {
                carrierId = Setting("resellerId"),
                accountId = Setting("accountId"),
                userIdToFind = Setting("userId"),
                userPass = Setting("password")
            }).@return;
            // A null account means the login was not accepted, so the program exits with 1 before
            // any lookup runs.
            if (account == null)
            {
                Console.Error.WriteLine("Login failed");
                return 1;
            }
            // Every lookup below sends this token as its authToken.
            string token = account.authToken;
            switch (args[0])
            {
                case "findTripsDetailedByDate":
                    // TO is parsed here because its own text decides the bound. Text with a time
                    // part (it contains "T") is used as it is. A bare date is moved to the last
                    // tick of that day: one day is added and one tick taken away, which gives
                    // 23:59:59.9999999 of the same date.
                    DateTime to = Date(args[2]);
                    // Both Specified flags are set so that both bounds are sent. When LOWSTATUS or
                    // UPPERSTATUS is not given, it defaults to 0 or 9, and int.Parse throws on
                    // text that is not a number.
                    Print(client.findTripsDetailedByDate(new findTripsDetailedByDate {
                        authToken = token,
                        from = Date(args[1]), fromSpecified = true,
                        to = args[2].Contains("T") ? to : to.AddDays(1).AddTicks(-1), toSpecified = true,
                        lowerStatus = args.Length > 3 ? int.Parse(args[3]) : 0,
                        upperStatus = args.Length > 4 ? int.Parse(args[4]) : 9
                    }));
                    break;
                case "findTripsForDriver":
                    Print(client.findTripsForDriver(new findTripsForDriver { authToken = token, driverId = args[1] }));
                    break;
                case "findTripsForInvoice":
                    Print(client.findTripsForInvoice(new findTripsForInvoice { authToken = token, accountId = args[1], invoiceNumber = args[2] }));
                    break;
                case "findTripsByLocationBarcode":
                    Print(client.findTripsByLocationBarcode(new findTripsByLocationBarcode { authToken = token, barcode = args[1] }));
                    break;
                case "findTripsByPalletsField":
                    Print(client.findTripsByPalletsField(new findTripsByPalletsField { authToken = token, pallets = args[1] }));
                    break;
                default:
                    Console.Error.WriteLine(Usage);
                    return 2;
            }
            client.Close();
            return 0;
        }

        private static string Setting(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        private static DateTime Date(string text)
        {
            // InvariantCulture makes yyyy-MM-dd and yyyy-MM-ddTHH:mm parse the same way whatever
            // the machine's culture is; text it cannot parse throws a FormatException.
            return DateTime.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A null array is treated as empty, so a lookup that returns nothing still prints the "0
        /// trip(s)" count line.
        /// </summary>
        private static void Print(remoteTripDetailed[] trips)
        {
            foreach (remoteTripDetailed t in trips ?? new remoteTripDetailed[0])
            {
                // This detailed form shows the route (pickup company, delivery company and
                // delivery postcode); the remoteTrip form shows the barcode and pallets instead.
                Line(t.tripId, t.status, t.readyTime, t.accountId, t.driver, t.pickupCompany + " -> " + t.deliveryCompany + " " + t.deliveryPc
                    + ", ref " + t.clientReference + ", invoice " + t.invoiceNumber);
            }
            Console.WriteLine((trips ?? new remoteTripDetailed[0]).Length + " trip(s)");
        }

        private static void Print(remoteTrip[] trips)
        {
            foreach (remoteTrip t in trips ?? new remoteTrip[0])
            {
                Line(t.tripId, t.status, t.readyTime, t.accountId, t.driver, "ref " + t.clientReference + ", barcode " + t.barcode
                    + ", pallets " + t.pallets + ", invoice " + t.invoiceNumber);
            }
            Console.WriteLine((trips ?? new remoteTrip[0]).Length + " trip(s)");
        }

        private static void Line(string tripId, int status, DateTime ready, string accountId, string driver, string rest)
        {
            // The account is padded to 8 characters and the driver to 4, both left-aligned, so
            // short ids line up in columns. A null driver prints as "-", and InvariantCulture
            // keeps the ready-time format the same on every machine.
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0}  status {1}  ready {2:yyyy-MM-dd HH:mm}  account {3,-8}  driver {4,-4}  {5}",
                tripId, status, ready, accountId, driver ?? "-", rest));
        }
    }
}
