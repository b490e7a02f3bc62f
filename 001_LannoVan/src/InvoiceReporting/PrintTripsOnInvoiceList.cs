/*
 * Turns an invoice's trips into report rows. The constructor makes one PrintTripsOnInvoiceRow per
 * trip, copying the trip's own fields and repeating the same reseller account, shipper account,
 * logo, user and signature on every row. The list is complete once the constructor returns,
 * because nothing else in this type adds rows.
 */
using System;
using System.Collections.Generic;
using RentaRa.RentaRaReference;

namespace InvoiceReporting
{
    /// <summary>
    /// The rows of the Print Trips On Invoice report (its dataset "DataSet1"): one per trip, each
    /// carrying the reseller's and the shipper's account, the reseller's logo, the user and the
    /// signature, which the report shows once from its first row.
    /// </summary>
    public class PrintTripsOnInvoiceList : List<PrintTripsOnInvoiceRow>
    {
        public PrintTripsOnInvoiceList(remoteTripDetailed[] trips, remoteAccountValue resellerAccount, string resellerLogo,
            remoteAccountValue shipperAccount, string userId, string signatureUrl)
        {
            // A null trips array gives an empty list instead of an exception, and an empty array
            // also gives no rows.
            if (trips != null)
            {
                foreach (remoteTripDetailed trip in trips)
                {
                    // With ?., a null reseller or shipper account leaves that account's id and
                    // company name null on every row instead of throwing. The logo, user id and
                    // signature URL are copied exactly as passed, even when they are null.
                    this.Add(new PrintTripsOnInvoiceRow
                    {
                        tripId = trip.tripId,
                        readyTime = trip.readyTime,
                        pickupCompany = trip.pickupCompany,
                        deliveryCompany = trip.deliveryCompany,
                        serviceLevel = trip.serviceLevel,
                        pieces = trip.pieces,
                        weight = trip.weight,
                        resellerAccountId = resellerAccount?.accountId,
                        resellerCompanyName = resellerAccount?.companyName,
                        resellerLogo = resellerLogo,
                        shipperAccountId = shipperAccount?.accountId,
                        shipperCompanyName = shipperAccount?.companyName,
                        userId = userId,
                        signatureUrl = signatureUrl
                    });
                }
            }
        }
    }

    /// <summary>
    /// A flat record of simple values, so each row holds its own copy of the shared header values
    /// next to its trip fields.
    /// </summary>
    public class PrintTripsOnInvoiceRow
    {
        public string tripId { get; set; }
        public DateTime readyTime { get; set; }
        public string pickupCompany { get; set; }
        public string deliveryCompany { get; set; }
        public string serviceLevel { get; set; }
        public int pieces { get; set; }
        public double weight { get; set; }
        public string resellerAccountId { get; set; }
        public string resellerCompanyName { get; set; }
        public string resellerLogo { get; set; }
        public string shipperAccountId { get; set; }
        public string shipperCompanyName { get; set; }
        public string userId { get; set; }
        public string signatureUrl { get; set; }
    }
}
