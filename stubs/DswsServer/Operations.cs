// Stands in for the carrier's DSWS web server: its data (loaded from a data file into memory) and
// the work of each operation the client calls. Every answer is computed from the store and the
// request; a call that cannot be done throws, which the endpoint answers as a SOAP fault.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using System.Xml.Linq;
using RentaRa.RentaRaReference;

namespace DswsStandIn
{
    public partial class DswsServer
    {
        // The trip status codes (LannoVan's MainWindow constants) that the operations use.
        private const int StatusUnset = 0, StatusNew = 1, StatusDispatched = 3, StatusPickedUp = 4, StatusVerified = 6;
        private const string DriverRole = "Driver";

        private class User
        {
            public remoteUserValue Value;
            public string Password;
            public List<string> Roles;
        }

        private class CommonAddress
        {
            public string AccountId;
            public remoteCommonAddress Value;
        }

        private string resellerId;
        private List<remoteAccountValue> accounts;
        private List<User> users;
        private List<zoneValue> zones;
        private Dictionary<string, string[]> zonePostcodes;
        private List<serviceValue> serviceLevels;
        private List<remotePackageValue> packageTypes;
        private List<customTripCharge> charges;
        private List<string> resellerPrefs;
        private Dictionary<string, List<remoteUserPref>> userPrefs;
        private List<CommonAddress> addresses;
        private List<Tuple<string, string, string>> groupMembers; // accountId, groupName, address internalId
        private List<remoteTripDetailed> trips;
        private readonly Dictionary<string, DateTime> changed = new Dictionary<string, DateTime>(); // tripId -> UTC
        private readonly HashSet<string> tokens = new HashSet<string>();
        private readonly Dictionary<string, Func<object, object>> operations = new Dictionary<string, Func<object, object>>();
        private int nextId = 1;

        /// <summary>
        /// Reads the data file: one element per record, its attributes named like the RentaRa
        /// type's properties, plus password/roles on users, postcodes on zones, groups on
        /// addresses and changedSecondsAgo on trips.
        /// </summary>
        private void Load(string dataFile)
        {
            XElement root = XDocument.Load(dataFile).Root;
            Func<string, IEnumerable<XElement>> all = name => root.Elements(name);
            resellerId = (string)root.Attribute("reseller");
            accounts = all("account").Select(Read<remoteAccountValue>).ToList();
            users = all("user").Select(e => new User {
                Value = Read<remoteUserValue>(e),
                Password = (string)e.Attribute("password"),
                Roles = List((string)e.Attribute("roles"))
            }).ToList();
            zones = all("zone").Select(Read<zoneValue>).ToList();
            zonePostcodes = all("zone").ToDictionary(e => (string)e.Attribute("zoneAbbrev"), e => List((string)e.Attribute("postcodes")).ToArray());
            serviceLevels = all("serviceLevel").Select(Read<serviceValue>).ToList();
            packageTypes = all("packageType").Select(Read<remotePackageValue>).ToList();
            charges = all("charge").Select(Read<customTripCharge>).ToList();
            resellerPrefs = all("resellerPref").Select(e => e.Value).ToList();
            userPrefs = all("userPref").GroupBy(e => (string)e.Attribute("accountId") + "|" + (string)e.Attribute("userId"))
                .ToDictionary(g => g.Key, g => g.Select(Read<remoteUserPref>).ToList());
            addresses = all("address").Select(e => new CommonAddress { AccountId = (string)e.Attribute("accountId"), Value = Read<remoteCommonAddress>(e) }).ToList();
            groupMembers = all("address").SelectMany(e => List((string)e.Attribute("groups"))
                .Select(g => Tuple.Create((string)e.Attribute("accountId"), g, (string)e.Attribute("internalId")))).ToList();
            trips = all("trip").Select(Read<remoteTripDetailed>).ToList();
            foreach (XElement e in all("trip"))
            {
                changed[(string)e.Attribute("tripId")] = DateTime.UtcNow.AddSeconds(-((int?)e.Attribute("changedSecondsAgo") ?? 86400));
            }
        }

        private static T Read<T>(XElement element) where T : new()
        {
            T value = new T();
            foreach (XAttribute a in element.Attributes())
            {
                var p = typeof(T).GetProperty(a.Name.LocalName);
                if (p != null && p.PropertyType != typeof(remoteUserRole[]))
                {
                    p.SetValue(value, p.PropertyType == typeof(DateTime)
                        ? XmlConvert.ToDateTime(a.Value, XmlDateTimeSerializationMode.RoundtripKind)
                        : Convert.ChangeType(a.Value, p.PropertyType, CultureInfo.InvariantCulture));
                }
            }
            return value;
        }

        private static List<string> List(string commaSeparated)
        {
            return (commaSeparated ?? "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        private static Exception Fail(string message)
        {
            return new FaultException(message);
        }

        private void On<T>(Func<T, object> handler)
        {
            operations[typeof(T).Name] = request => handler((T)request);
        }

        private string NewId(string prefix)
        {
            return prefix + DateTime.UtcNow.ToString("yyMMddHHmmss") + (nextId++).ToString("D3");
        }

        private void Touch(remoteTripDetailed trip)
        {
            changed[trip.tripId] = DateTime.UtcNow;
        }

        private IEnumerable<remoteTripDetailed> Trips(Func<remoteTripDetailed, bool> criteria)
        {
            return trips.Where(criteria).ToList();
        }

        private bool ChangedSince(remoteTripDetailed t, int seconds)
        {
            return changed.ContainsKey(t.tripId) && changed[t.tripId] >= DateTime.UtcNow.AddSeconds(-seconds);
        }

        // Trips in drivers' hands: dispatched, up to picked up; a delivered trip has left them.
        private static bool InDriversHands(remoteTripDetailed t)
        {
            return t.status >= StatusDispatched && t.status <= StatusPickedUp;
        }

        private static bool InRange(int status, int low, int upper)
        {
            return status >= low && status <= upper;
        }

        private static bool Between(DateTime time, DateTime from, DateTime to, bool fromSet = true, bool toSet = true)
        {
            return (!fromSet || time >= Wall(from)) && (!toSet || time <= Wall(to));
        }

        private static DateTime Wall(DateTime time)
        {
            return time.Kind == DateTimeKind.Utc ? time.ToLocalTime() : time;
        }

        // "ALL" (or nothing) takes every account / zone; otherwise a comma-separated list of them.
        private static bool Takes(string key, string value)
        {
            return string.IsNullOrEmpty(key) || key == "ALL" || List(key).Contains(value);
        }

        private bool OnBoard(remoteTripDetailed t, string allKey, string zoneList)
        {
            return Takes(allKey, t.accountId) && Takes(zoneList, t.currentZone);
        }

        private IEnumerable<remoteTripDetailed> ForDriver(string driverId)
        {
            return Trips(t => t.driver == driverId);
        }

        private User LoginUser(string accountId, string userId, string password)
        {
            return users.FirstOrDefault(u => u.Value.accountId == accountId && u.Value.userId == userId && u.Password == password && u.Value.isEnabled);
        }

        private remoteUserValue UserValue(User u)
        {
            u.Value.roles = u.Roles.Select(r => new remoteUserRole { userInternalId = u.Value.internalId }).ToArray();
            return u.Value;
        }

        private IEnumerable<remoteUserValue> Users(Func<User, bool> criteria)
        {
            return users.Where(criteria).Select(UserValue).ToList();
        }

        private remoteAccountValue Account(string accountId)
        {
            return accounts.FirstOrDefault(a => a.accountId == accountId);
        }

        private zoneValue ZoneForPostcode(string pc)
        {
            return zones.FirstOrDefault(z => zonePostcodes.ContainsKey(z.zoneAbbrev) && zonePostcodes[z.zoneAbbrev].Contains(pc));
        }

        private IEnumerable<remoteCommonAddress> GroupAddresses(string accountId, string groupName)
        {
            return addresses.Where(a => a.AccountId == accountId && groupMembers.Contains(Tuple.Create(accountId, groupName, a.Value.internalId)))
                .Select(a => a.Value).ToList();
        }

        private remoteTripDetailed Calculate(remoteTripDetailed trip)
        {
            if (Account(trip.accountId) == null)
            {
                throw Fail("Unknown account " + trip.accountId);
            }
            if (!string.IsNullOrEmpty(trip.serviceLevel) && !serviceLevels.Any(s => s.serviceLevel == trip.serviceLevel))
            {
                throw Fail("Unknown service level " + trip.serviceLevel);
            }
            zoneValue zone = ZoneForPostcode(trip.deliveryPc);
            if (zone != null)
            {
                trip.deliveryZone = zone.zoneAbbrev;
            }
            if (string.IsNullOrEmpty(trip.currentZone))
            {
                trip.currentZone = trip.status < StatusPickedUp ? trip.pickupZone : trip.deliveryZone;
            }
            return trip;
        }

        private List<T> Replace<T>(List<T> list, T[] values)
        {
            if (values == null)
            {
                throw Fail("Nothing to save");
            }
            list.Clear();
            list.AddRange(values);
            return list;
        }

        private void Register()
        {
            // Logins: the only calls without authToken.
            On<getResellerAccountForResellersClientLogin>(r => {
                remoteAccountValue reseller = Account(r.carrierId);
                if (r.carrierId != resellerId || reseller == null || LoginUser(r.accountId, r.userIdToFind, r.userPass) == null)
                {
                    return null;
                }
                remoteAccountValue answer = (remoteAccountValue)Copy(reseller, typeof(remoteAccountValue));
                answer.authToken = Guid.NewGuid().ToString("N");
                tokens.Add(answer.authToken);
                return answer;
            });
            On<findUserForResellersClientLogin>(r => {
                User u = LoginUser(r.accountId, r.userIdToFind, r.userPass);
                return u == null ? null : UserValue(u);
            });

            // Accounts
            On<findAccount>(r => accounts.Where(a => a.accountId == r.accountId).ToList());
            On<getAccounts>(r => accounts);
            On<findAllAccountsForCarrier>(r => accounts);
            On<addAccount>(r => {
                remoteAccountValue a = r.remoteAccountValue;
                if (a == null || string.IsNullOrEmpty(a.accountId) || Account(a.accountId) != null)
                {
                    throw Fail("Account missing or already there");
                }
                a.internalId = NewId("A");
                a.authToken = null;
                accounts.Add(a);
                return a;
            });
            On<updateAccount>(r => {
                int i = accounts.FindIndex(a => r.remoteAccountValue != null && a.internalId == r.remoteAccountValue.internalId);
                if (i < 0)
                {
                    throw Fail("Unknown account");
                }
                r.remoteAccountValue.authToken = null;
                return accounts[i] = r.remoteAccountValue;
            });

            // Users and their preferences
            On<getUsers>(r => Users(u => u.Value.accountId == r.accountId));
            On<getAllUsersForResellersAccounts>(r => Users(u => true));
            On<getAllUserRolesForReseller>(r => Users(u => true).SelectMany(u => u.roles).ToList());
            On<getDrivers>(r => Users(u => u.Value.accountId == r.accountId && u.Roles.Contains(DriverRole)));
            On<findUser>(r => Users(u => u.Value.accountId == r.accountId && u.Value.userId == r.userIdToFind).FirstOrDefault());
            On<addUser>(r => {
                remoteUserValue v = r.userVal;
                if (v == null || Account(v.accountId) == null || string.IsNullOrEmpty(v.userId) || users.Any(u => u.Value.accountId == v.accountId && u.Value.userId == v.userId))
                {
                    throw Fail("User missing, in no known account, or already there");
                }
                v.internalId = NewId("U");
                User user = new User { Value = v, Roles = new List<string>() };
                users.Add(user);
                return UserValue(user);
            });
            On<updateUserQuick>(r => {
                User user = users.FirstOrDefault(u => r.userVal != null && u.Value.internalId == r.userVal.internalId);
                if (user == null)
                {
                    throw Fail("Unknown user");
                }
                user.Value.userId = r.userVal.userId;
                user.Value.isEnabled = r.userVal.isEnabled;
                return UserValue(user);
            });
            On<getUserPrefs>(r => userPrefs.ContainsKey(r.accountId + "|" + r.userId) ? userPrefs[r.accountId + "|" + r.userId] : null);
            On<setUserPrefs>(r => {
                userPrefs[r.accountId + "|" + r.userId] = (r.userPrefs ?? new remoteUserPref[0]).ToList();
                return null;
            });

            // The reseller's settings
            On<getZonesForReseller>(r => zones);
            On<getZoneForPC>(r => ZoneForPostcode(r.pc));
            On<getServiceLevelsForReseller>(r => serviceLevels);
            On<updateServiceLevelsForReseller>(r => Replace(serviceLevels, r.serviceLevels));
            On<getPackageTypesForReseller>(r => packageTypes);
            On<updatePackageTypesForReseller>(r => Replace(packageTypes, r.packageTypes));
            On<getAllChargesForReseller>(r => charges);
            On<updateChargesForReseller>(r => Replace(charges, r.charges));
            On<getResellerPrefs>(r => resellerPrefs);
            On<saveResellerPrefs>(r => {
                // Each pref is a "name|value…" line; it replaces the line of the same name.
                foreach (remoteUserPref p in r.resellerPrefs ?? new remoteUserPref[0])
                {
                    string name = p.prefId.Split('|')[0];
                    resellerPrefs.RemoveAll(s => s.Split('|')[0] == name);
                    resellerPrefs.Add(p.prefId);
                }
                return null;
            });

            // Common addresses and address groups
            On<findCommonAddressesForAccount>(r => addresses.Where(a => a.AccountId == r.accountId).Select(a => a.Value).ToList());
            // One row per member, so a group's name comes once for each of its addresses.
            On<findCommonAddressGroups>(r => groupMembers.Where(m => m.Item1 == r.accountId)
                .Select(m => new remoteAddressGroupMember { groupName = m.Item2 }).ToList());
            On<findCommonAddressesForGroup>(r => GroupAddresses(r.accountId, r.groupName));
            On<addAddressToGroup>(r => {
                if (!addresses.Any(a => a.AccountId == r.accountId && a.Value.internalId == r.addressId) || string.IsNullOrEmpty(r.groupName))
                {
                    throw Fail("Unknown address " + r.addressId + " or no group");
                }
                Tuple<string, string, string> member = Tuple.Create(r.accountId, r.groupName, r.addressId);
                if (!groupMembers.Contains(member))
                {
                    groupMembers.Add(member);
                }
                return null;
            });
            On<removeAddressFromGroup>(r => {
                // byId: addressId is the address's internalId; otherwise its description.
                CommonAddress address = addresses.FirstOrDefault(a => a.AccountId == r.accountId && (r.byId ? a.Value.internalId : a.Value.description) == r.addressId);
                if (address == null || !groupMembers.Remove(Tuple.Create(r.accountId, r.groupName, address.Value.internalId)))
                {
                    throw Fail("Address " + r.addressId + " is not in group " + r.groupName);
                }
                return null;
            });

            // Trips: single ones and changes
            On<findTripDetailed>(r => trips.FirstOrDefault(t => t.tripId == r.tripId));
            On<findTripDetailedForAccountWithTripId>(r => trips.FirstOrDefault(t => t.tripId == r.tripId && t.accountId == r.accountId));
            On<calculateTrip>(r => Calculate((remoteTripDetailed)Copy(r.trip ?? throw Fail("No trip"), typeof(remoteTripDetailed))));
            On<addTrip>(r => {
                if (r.trip == null)
                {
                    throw Fail("No trip");
                }
                foreach (string c in r.selectedCharges ?? new string[0])
                {
                    if (!charges.Any(x => x.chargeId == c))
                    {
                        throw Fail("Unknown charge " + c);
                    }
                }
                remoteTripDetailed trip = Calculate(r.trip);
                trip.tripId = string.IsNullOrEmpty(trip.tripId) ? NewId("T") : trip.tripId;
                trip.status = trip.status == StatusUnset ? StatusNew : trip.status;
                trips.Add(trip);
                Touch(trip);
                return trip;
            });
            On<updateTripDetailedQuick>(r => {
                int i = trips.FindIndex(t => r._tripVal != null && t.tripId == r._tripVal.tripId);
                if (i < 0)
                {
                    throw Fail("Unknown trip");
                }
                trips[i] = r._tripVal;
                Touch(r._tripVal);
                return r._tripVal;
            });

            // Trip lookups
            On<findUpdatedTripsDetailed>(r => Trips(t => t.status < StatusDispatched && OnBoard(t, r.allKey, r.zones)));
            On<findUpdatedTrips>(r => Trips(t => t.status < StatusDispatched && OnBoard(t, r.allKey, r.zones)));
            On<findActiveTripsDetailed>(r => Trips(InDriversHands));
            On<findTripsDetailedUpdatedSince>(r => Trips(t => ChangedSince(t, r.sinceSeconds) && InRange(t.status, r.lowStatus, r.upperStatus) && OnBoard(t, r.allKey, r.zones)));
            On<findTripsDetailedUpdatedSinceDateLimited>(r => Trips(t => ChangedSince(t, r.sinceSeconds) && Between(t.readyTime, r.from, r.to)));
            On<findTripsDetailedUpdatedSinceLimited>(r => Trips(t => ChangedSince(t, r.sinceSeconds)).OrderByDescending(t => changed[t.tripId]).Take(r.limit).ToList());
            On<findTripsUpdatedSince>(r => Trips(t => ChangedSince(t, r.sinceSeconds)));
            On<findTripsDetailedByDate>(r => Trips(t => Between(t.readyTime, r.from, r.to, r.fromSpecified, r.toSpecified) && InRange(t.status, r.lowerStatus, r.upperStatus)));
            On<findTripsDetailedByDateForAccount>(r => Trips(t => t.accountId == r.accountId && Between(t.readyTime, r.from, r.to, r.fromSpecified, r.toSpecified) && InRange(t.status, r.lowerStatus, r.upperStatus)));
            On<findTripsDetailedForStatus>(r => Trips(t => t.status == r.status && Takes(r.accountId, t.accountId)));
            On<findTripsDetailedForStatusAndDate>(r => Trips(t => t.status == r.status && Takes(r.accountId, t.accountId) && (!r.dateSpecified || t.readyTime.Date == Wall(r.date).Date)));
            On<findTripsForAccountByDate>(r => Trips(t => t.accountId == r.accountId && Between(t.readyTime, r.from, r.to)));
            On<findTripsForAccountByDeliveredDate>(r => Trips(t => t.accountId == r.accountId && Between(t.deliveredTime, r.from, r.to)));
            On<findTripsForAccountWithClientReference>(r => Trips(t => t.accountId == r.accountId && t.clientReference == r.clientReference));
            On<findAllTripsDetailedForClaimByReference>(r => Trips(t => t.clientReference == r.reference && InRange(t.status, r.lowStatus, r.upperStatus)));
            On<findTripsByRefOrCustom>(r => Trips(t => t.clientReference == r.reference || t.tripId == r.reference));
            On<findTripsByLocationBarcode>(r => Trips(t => t.barcode == r.barcode));
            On<findTripsByPalletsField>(r => Trips(t => t.pallets == r.pallets));
            On<findTripsForDriver>(r => ForDriver(r.driverId));
            On<findTripsForDriverDetailed>(r => ForDriver(r.driverId));
            On<findTripsForDriverSummary>(r => ForDriver(r.driverId));
            // The optimised form: only the trips still in the driver's hands.
            On<findTripsForDriverOptimised>(r => ForDriver(r.driverId).Where(InDriversHands).ToList());
            On<findTripsForInvoice>(r => Trips(t => t.invoiceNumber == r.invoiceNumber && t.accountId == r.accountId));
            On<findTripsForInvoiceIgnorAccount>(r => Trips(t => t.invoiceNumber == r.invoiceNumber));
        }
    }
}
