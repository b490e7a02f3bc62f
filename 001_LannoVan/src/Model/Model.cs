/*
 * Keeps the client's reseller data in static in-memory caches, and fetches, saves and searches it
 * through Util.DoCommunication. Every request carries MainWindow.authToken except the two login
 * lookups. Many Get methods fill their cache on first use or on reload, then return the cached
 * collection itself, so callers share one live instance that later loads clear and refill in
 * place. LoadAddresses indexes address data several ways at once, and LoadGroups rebuilds address
 * groups from the server after every group change. A DispatcherTimer polls for trips changed in
 * the last 15 seconds and pushes them to the dispatch and drivers boards, while LogOut empties the
 * caches so the next Get reloads.
 */
using System.Collections.Generic;
using System.Windows.Threading;
using RentaRa.RentaRaReference;
using SydeLor;
using IdsControlLibrary;
using NodaTime;
using System;
using System.Linq;
using System.Resources;
using System.ServiceModel;
using System.Windows;

namespace LannoVan.Model {
    class Model {
        /// <summary>
        /// Joins two parts into one string key, such as city and state in dictionaryByCity
        /// ("Sydney-=-New South Wales") or description and internalId in dictionaryByCompanyName.
        /// </summary>
        public static readonly string DELIMITER = "-=-";
        /// <summary>
        /// The readonly modifier fixes only the reference. GetServiceValueStringsForShipment
        /// returns this same list instance, so anything a caller adds or removes shows up for every
        /// later caller.
        /// </summary>
        private static readonly List<string> SERVICE_LEVELS_FOR_UPLIFT = new List<string>(new string[] {
            "UpLift", 
            "UpPack", 
            "UpPC", 
            "UpTotal" 
        });

        /// <summary>
        /// Null until StartUpdateTrips first runs; IsUpdateTripsRunning and StopUpdateTrips both
        /// check for that before touching it.
        /// </summary>
        private static DispatcherTimer updateTripsTimer = null;
        /// <summary>
        /// Unlike the other caches this field is not readonly, because GetServiceValues swaps in a
        /// newly built dictionary instead of refilling the old one. A caller holding the previous
        /// instance keeps the old contents.
        /// </summary>
        private static SortedDictionary<string, serviceValue> dictionaryServiceValues = new SortedDictionary<string, serviceValue>();
        private static readonly SortedDictionary<string, remotePackageValue> dictionaryPackageTypes = new SortedDictionary<string, remotePackageValue>();
        /// <summary>
        /// Keyed by accountId and public, so other code can read or change it directly;
        /// LoadAccounts and SaveAccount keep it in step with the server.
        /// </summary>
        public static readonly SortedDictionary<string, remoteAccountValue> dictionaryAccounts = new SortedDictionary<string, remoteAccountValue>();
        private static readonly SortedDictionary<string, remoteUserValue> dictionaryResellersUsers = new SortedDictionary<string, remoteUserValue>();
        /// <summary>
        /// Parallel to dictionaryResellersUsers: LoadResellersUsers gives every reseller user an
        /// entry here under the same userId, possibly with an empty list.
        /// </summary>
        private static readonly SortedDictionary<string, List<remoteUserRole>> dictionaryResellersUsersRoles = new SortedDictionary<string, List<remoteUserRole>>();
        /// <summary>
        /// Maps accountId to userId to user. dictionaryAccountsUsersRoles uses the same two keys
        /// for the roles, and LoadUsersForAllAccounts creates both levels together.
        /// </summary>
        private static readonly SortedDictionary<string, SortedDictionary<string, remoteUserValue>> dictionaryAccountsUsers = new SortedDictionary<string, SortedDictionary<string, remoteUserValue>>();
        private static readonly SortedDictionary<string, SortedDictionary<string, List<remoteUserRole>>> dictionaryAccountsUsersRoles = new SortedDictionary<string, SortedDictionary<string, List<remoteUserRole>>>();
        private static readonly List<customTripCharge> resellerCharges = new List<customTripCharge>();
        /// <summary>
        /// Raw reseller preference strings. The field stays null until FindResellerPref fetches
        /// them, and null rather than empty is what marks them as not yet fetched.
        /// </summary>
        private static string[] resellerPrefs;
        private static readonly List<remoteUserPref> resellerUserPrefs = new List<remoteUserPref>();
        /// <summary>
        /// Maps country to time zone names, read once from a CSV file by LoadTimeZones. LogOut
        /// leaves it in place, since nothing in it comes from the session.
        /// </summary>
        private static readonly SortedDictionary<string, List<string>> timeZones = new SortedDictionary<string, List<string>>();

        /// <summary>
        /// Clears every session cache, including the address indexes and groups, and nulls
        /// resellerPrefs so each Get or Find reloads from the server on next use. The trip timer
        /// and timeZones are left as they are. Because the caches are cleared in place, references
        /// that callers still hold become empty rather than stale.
        /// </summary>
        public static void LogOut() {
            LogFile("Logging out - emptying collections", "LogOut");
            // empty all local data
            dictionaryServiceValues.Clear();
            dictionaryPackageTypes.Clear();
            dictionaryAccounts.Clear();
            dictionaryResellersUsers.Clear();
            dictionaryResellersUsersRoles.Clear();
            dictionaryAccountsUsers.Clear();
            dictionaryAccountsUsersRoles.Clear();
            resellerCharges.Clear();
            resellerPrefs = null;
            resellerUserPrefs.Clear();
            dictionaryBySSID.Clear();
            dictionaryByCompanyName.Clear();
            dictionaryGroups.Clear();
            dictionaryByCity.Clear();
            dictionaryByState.Clear();
            dictionaryByStateAndCity.Clear();
        }

        /// <summary>
        /// True only while a timer exists and is enabled; StopUpdateTrips may leave it enabled when
        /// board windows remain open.
        /// </summary>
        public static bool IsUpdateTripsRunning() {
            bool running = false;
            if (updateTripsTimer != null && updateTripsTimer.IsEnabled) {
                running = true;
            }
            return running;
        }

        /// <summary>
        /// Stops polling only when MainWindow has no dispatch and no drivers windows left, so
        /// closing one of several boards keeps the others fed. The timer object is kept, and
        /// IsUpdateTripsRunning then reports false.
        /// </summary>
        public static void StopUpdateTrips() {
            if (updateTripsTimer != null) {
                if (MainWindow.GetInstance().dispatchWindows.Count == 0 && MainWindow.GetInstance().driversWindows.Count == 0) {
                    LogFile("Stopping update trips thread", "StopUpdateTrips");
                    updateTripsTimer.Stop();
                } else {
                    LogFile("NOT stopping update trips thread - at least 1 dispatch or drivers window left", "StopUpdateTrips");
                }
            }
        }

        /// <summary>
        /// Builds a fresh timer on each call and stores it in updateTripsTimer, which
        /// IsUpdateTripsRunning and StopUpdateTrips read. A DispatcherTimer raises Tick on the
        /// dispatcher of the thread that created it, so UpdateTrips_Tick and the board updates it
        /// calls run on that thread.
        /// </summary>
        public static void StartUpdateTrips() {
            LogFile("Starting UpdateTrips", "StartUpdateTrips");
            updateTripsTimer = new DispatcherTimer();

            updateTripsTimer.Tick += new EventHandler(UpdateTrips_Tick);
            // Fifteen seconds, the same window GetTripsUpdatedSince asks for with sinceSeconds, so
            // each tick covers roughly the time since the previous one.
            updateTripsTimer.Interval = new TimeSpan(0, 0, 15);
            updateTripsTimer.Start();
        }

        /// <summary>
        /// Pushes the same array of changed trips to the dispatch boards first and then to the
        /// drivers boards. A null or empty poll result sends nothing, so the boards are left alone
        /// between changes.
        /// </summary>
        private static void UpdateTrips_Tick(object sender, EventArgs e) {
            remoteTripDetailed[] trips = GetTripsUpdatedSince();
            if (trips != null && trips.Length > 0) {
                Dispatch.UpdateDispatchBoards(trips);
                Drivers.UpdateDriversBoards(trips);
            }
        }

        /// <summary>
        /// Asks for every trip in all keys and zones that changed in the last 15 seconds with a
        /// status between STATUS_1_NEW and STATUS_9_SCHEDULED. Returns null both on a failed call
        /// and when nothing changed, and UpdateTrips_Tick treats the two alike. Each trip id found
        /// is logged.
        /// </summary>
        private static remoteTripDetailed[] GetTripsUpdatedSince() {
            remoteTripDetailed[] trips = null;
            findTripsDetailedUpdatedSince lftrequest = new findTripsDetailedUpdatedSince {
                authToken = MainWindow.authToken,
                allKey = "ALL",
                zones = "ALL",
                sinceSeconds = 15,
                lowStatus = MainWindow.STATUS_1_NEW,
                upperStatus = MainWindow.STATUS_9_SCHEDULED
            };

            // Time logging is switched off just for this call, which runs every tick, and back on
            // straight after so the other calls still log their times.
            Util.ToggleLogTimes(false);
            remoteTripDetailed[] fresults = (remoteTripDetailed[])Util.DoCommunication("Model.GetTripsUpdatedSince", lftrequest, typeof(findTripsDetailedUpdatedSince));
            Util.ToggleLogTimes(true);

            if (fresults != null && fresults.Length > 0) {
                LogFile("Got new trips: " + fresults.Length, "GetTripsUpdatedSince");
                foreach (remoteTripDetailed t in fresults) {
                    LogFile("tripId: " + t.tripId, "GetTripsUpdatedSince");
                }

                trips = fresults;
            }
            return trips;
        }

        /// <summary>
        /// Returns an empty list, never null, when the call fails or the reseller has no zones. The
        /// list is built fresh on each call and nothing is cached.
        /// </summary>
        public static List<zoneValue> GetZones() {
            List<zoneValue> zvs = new List<zoneValue>();
            getZonesForReseller request = new getZonesForReseller {
                authToken = MainWindow.authToken
            };
            zoneValue[] returnVal = (zoneValue[])Util.DoCommunication("Model.GetZones", request, typeof(getZonesForReseller));
            if (returnVal != null && returnVal.Length > 0) {
                foreach (zoneValue zv in returnVal) {
                    zvs.Add(zv);
                }
            }
            return zvs;
        }

        /// <summary>
        /// Returns the raw array and leaves dictionaryServiceValues untouched; GetServiceValues is
        /// the cached path to the same service levels.
        /// </summary>
        public static serviceValue[] LoadServiceValues() {
            Util.GetIdsClient();
            getServiceLevelsForReseller request = new getServiceLevelsForReseller {
                authToken = MainWindow.authToken
            };
            return (serviceValue[])Util.DoCommunication("Model.LoadServiceValues", request, typeof(getServiceLevelsForReseller));
        }

        /// <summary>
        /// Also feeds GetPackageTypes, which copies the result into dictionaryPackageTypes; a null
        /// result here reaches that caller unchanged.
        /// </summary>
        public static remotePackageValue[] LoadPackageValues() {
            Util.GetIdsClient();
            getPackageTypesForReseller request = new getPackageTypesForReseller {
                authToken = MainWindow.authToken
            };
            return (remotePackageValue[])Util.DoCommunication("Model.LoadPackageValues", request, typeof(getPackageTypesForReseller));
        }

        /// <summary>
        /// Uncached counterpart of LoadResellerCharges: it returns the array and does not touch
        /// resellerCharges.
        /// </summary>
        public static customTripCharge[] LoadChargesForReseller() {
            Util.GetIdsClient();
            getAllChargesForReseller request = new getAllChargesForReseller { authToken = MainWindow.authToken };
            return (customTripCharge[])Util.DoCommunication("Model.LoadChargesForReseller", request, typeof(getAllChargesForReseller));
        }

        /// <summary>
        /// Orders zones by zoneAbbrev by passing them through a SortedDictionary. For example,
        /// abbreviations SYD, BNE and MEL come back as BNE, MEL, SYD. Two zones sharing an
        /// abbreviation make Add throw an ArgumentException.
        /// </summary>
        public static List<zoneValue> GetZonesSortedByZoneAbbrev() {
            List<zoneValue> zvs = new List<zoneValue>();
            List<zoneValue> allZvs = GetZones();
            if (allZvs.Count > 0) {
                SortedDictionary<string, zoneValue> zvsdict = new SortedDictionary<string, zoneValue>();
                foreach (zoneValue zv in allZvs) {
                    zvsdict.Add(zv.zoneAbbrev, zv);
                }
                foreach (string key in zvsdict.Keys) {
                    zvs.Add(zvsdict[key]);
                }
            }
            return zvs;
        }

        /// <summary>
        /// The null-conditional access returns null when no response object comes back, as well as
        /// when the response holds no zone.
        /// </summary>
        public static zoneValue GetZoneForPC(string pc) {
            Util.GetIdsClient();
            getZoneForPC request = new getZoneForPC {
                authToken = MainWindow.authToken,
                pc = pc
            };
            return ((getZoneForPCResponse)Util.DoCommunication("Model.GetZoneForPC", request, typeof(getZoneForPC)))?.@return;
        }

        /// <summary>
        /// Serves the cache unless it is empty or reload is true. On a fetch the cache is cleared
        /// first, then replaced by a new dictionary keyed by serviceLevel, but only if the server
        /// returned at least one level. Otherwise the cleared cache stays empty and an empty new
        /// dictionary is returned. A duplicate serviceLevel in the result makes Add throw.
        /// </summary>
        public static SortedDictionary<string, serviceValue> GetServiceValues(bool reload = false) {
            SortedDictionary<string, serviceValue> svs = new SortedDictionary<string, serviceValue>();
            if (dictionaryServiceValues.Count == 0 || reload) {
                dictionaryServiceValues.Clear();
                getServiceLevelsForReseller gslforequest = new getServiceLevelsForReseller {
                    authToken = MainWindow.authToken
                };
                serviceValue[] hsvs = (serviceValue[])Util.DoCommunication("Model.GetServiceValues", gslforequest, typeof(getServiceLevelsForReseller));
                if (hsvs != null && hsvs.Length > 0) {
                    foreach (serviceValue sv in hsvs) {
                        svs.Add(sv.serviceLevel, sv);
                    }
                    // Swapping the reference rather than refilling means the returned svs and the
                    // cache are the same object from here on.
                    dictionaryServiceValues = svs;
                }
            } else {
                svs = dictionaryServiceValues;
            }
            return svs;
        }

        /// <summary>
        /// Returns the fixed uplift service level names, not anything fetched from the server.
        /// </summary>
        public static List<string> GetServiceValueStringsForShipment() {
            return SERVICE_LEVELS_FOR_UPLIFT;
        }

        /// <summary>
        /// A null or empty list counts as saved and makes no call. Otherwise the cache is rebuilt
        /// from the server's reply, which is taken as the full current set of levels. A null reply
        /// leaves the cache unchanged and returns false.
        /// </summary>
        public static bool SaveServiceValues(List<serviceValue> serviceValues) {
            LogFile("Saving serviceValues", "SaveServiceValues");
            bool saved = true;
            if (serviceValues != null && serviceValues.Count > 0) {
                updateServiceLevelsForReseller afrrequest = new updateServiceLevelsForReseller {
                    authToken = MainWindow.authToken,
                    serviceLevels = serviceValues.ToArray()
                };
                serviceValue[] hsvs = (serviceValue[])Util.DoCommunication("Model.SaveServiceValues", afrrequest, typeof(updateServiceLevelsForReseller));
                if (hsvs != null) {
                    // Refills in place, so the instance GetServiceValues last returned sees the
                    // saved values.
                    dictionaryServiceValues.Clear();
                    foreach (serviceValue sv in hsvs) {
                        dictionaryServiceValues.Add(sv.serviceLevel, sv);
                    }
                } else {
                    LogFile("ERROR Saving serviceValues failed", "SaveServiceValues");
                    saved = false;
                }
            }
            return saved;
        }

        /// <summary>
        /// Fills the cache when it is empty or on reload, and always returns the cache instance
        /// itself. A failed load becomes an empty array, so the cache ends empty and the next call
        /// tries again. A repeated packageType in the result makes Add throw.
        /// </summary>
        public static SortedDictionary<string, remotePackageValue> GetPackageTypes(bool reload = false) {
            SortedDictionary<string, remotePackageValue> rpvs = new SortedDictionary<string, remotePackageValue>();
            if (dictionaryPackageTypes.Count == 0 || reload) {
                dictionaryPackageTypes.Clear();
                foreach (remotePackageValue rpv in LoadPackageValues() ?? new remotePackageValue[0]) {
                    dictionaryPackageTypes.Add(rpv.packageType, rpv);
                }
                rpvs = dictionaryPackageTypes;
            } else {
                rpvs = dictionaryPackageTypes;
            }
            return rpvs;
        }

        /// <summary>
        /// Same pattern as SaveServiceValues: empty input is a no-op success and a non-null reply
        /// replaces dictionaryPackageTypes in place. A null reply returns false and leaves the
        /// cache as it was.
        /// </summary>
        public static bool SavePackageTypes(List<remotePackageValue> rpvs) {
            LogFile("Saving packageTypes", "SavePackageTypes");
            bool saved = true;
            if (rpvs != null && rpvs.Count > 0) {
                updatePackageTypesForReseller uptrequest = new updatePackageTypesForReseller {
                    authToken = MainWindow.authToken,
                    packageTypes = rpvs.ToArray()
                };
                remotePackageValue[] hrpvs = (remotePackageValue[])Util.DoCommunication("Model.SavePackageTypes", uptrequest, typeof(updatePackageTypesForReseller));
                if (hrpvs != null) {
                    dictionaryPackageTypes.Clear();
                    foreach (remotePackageValue rpv in hrpvs) {
                        dictionaryPackageTypes.Add(rpv.packageType, rpv);
                    }
                } else {
                    LogFile("ERROR Saving packageTypes failed", "SavePackageTypes");
                    saved = false;
                }
            }
            return saved;
        }

        /// <summary>
        /// Sends the reseller, account, user and password with no authToken, and returns null when
        /// no response comes back.
        /// </summary>
        public static remoteAccountValue GetResellerAccountForLogin(string resellerId, string accountId, string userId, string password) {
            remoteAccountValue account = null;
            getResellerAccountForResellersClientLogin request = new getResellerAccountForResellersClientLogin {
                carrierId = resellerId,
                accountId = accountId,
                userIdToFind = userId,
                userPass = password
            };
            getResellerAccountForResellersClientLoginResponse response = (getResellerAccountForResellersClientLoginResponse)Util.DoCommunication("Model.PerformLogin", request, typeof(getResellerAccountForResellersClientLogin));
            if (response != null) {
                account = response.@return;
            }
            return account;
        }

        /// <summary>
        /// Looks the account up on the server each time, bypassing dictionaryAccounts, and takes
        /// the first match when several come back.
        /// </summary>
        public static remoteAccountValue FindAccount(string accountId) {
            remoteAccountValue account = null;
            LogFile("Loading account for " + accountId, "FindAccount");
            findAccount faccountrequest = new findAccount {
                authToken = MainWindow.authToken,
                accountId = accountId
            };
            remoteAccountValue[] accounts = (remoteAccountValue[])Util.DoCommunication("Model.FindAccount", faccountrequest, typeof(findAccount));
            if (accounts != null && accounts.Length > 0) {
                account = accounts[0];
            }
            return account;
        }

        /// <summary>
        /// Replaces dictionaryAccounts only when the call returns an array; a null result keeps the
        /// previous cache and returns null. When two accounts share an accountId, the first is kept
        /// and the second is logged and dropped from the cache, though it is still in the returned
        /// array.
        /// </summary>
        private static remoteAccountValue[] LoadAccounts() {
            remoteAccountValue[] accounts = null;
            LogFile("Loading accounts for " + MainWindow.resellerId, "LoadAccounts");
            getAccounts acctsrequest = new getAccounts {
                authToken = MainWindow.authToken
            };
            remoteAccountValue[] hAccounts = (remoteAccountValue[])Util.DoCommunication("Model.LoadAccounts", acctsrequest, typeof(getAccounts));
            if (hAccounts != null) {
                accounts = hAccounts;
                dictionaryAccounts.Clear();
                List<string> tmp = new List<string>();
                foreach (remoteAccountValue account in hAccounts) {
                    if (!dictionaryAccounts.ContainsKey(account.accountId)) {
                        dictionaryAccounts.Add(account.accountId, account);
                        tmp.Add(account.accountId + DELIMITER + account.adminUserId);
                    } else {
                        LogFile("ERROR: account " + account.accountId + ", company name: " + account.companyName + " already exists", "LoadAccounts");
                    }
                }
            }
            return accounts;
        }

        /// <summary>
        /// Loads when asked or when the cache is empty, then copies the cache into a new list in
        /// accountId order. The caller may change the list without touching the cache, but the
        /// account objects are shared.
        /// </summary>
        public static List<remoteAccountValue> GetAccounts(bool reload = false) {
            List<remoteAccountValue> accounts = new List<remoteAccountValue>();
            if (reload || dictionaryAccounts.Count == 0) {
                LoadAccounts();
            }
            foreach (string key in dictionaryAccounts.Keys) {
                accounts.Add(dictionaryAccounts[key]);
            }
            return accounts;
        }

        /// <summary>
        /// Fetches every account of the carrier and scans for an exact accountId match, without
        /// reading or updating dictionaryAccounts. Returns null when the call fails or no account
        /// matches.
        /// </summary>
        public static remoteAccountValue FindAccountForUser(string accountId) {
            remoteAccountValue account = null;
            LogFile("Loading account for " + accountId, "FindAccountForUser");
            findAllAccountsForCarrier fafcreq = new findAllAccountsForCarrier {
                authToken = MainWindow.authToken
            };
            remoteAccountValue[] accounts = (remoteAccountValue[])Util.DoCommunication("Model.FindAccountForUser", fafcreq, typeof(findAllAccountsForCarrier));
            if (accounts != null && accounts.Length > 0) {
                foreach (remoteAccountValue acct in accounts) {
                    if (acct.accountId == accountId) {
                        LogFile("Found account", "FindAccountForUser");
                        account = acct;
                        break;
                    }
                }
            }
            return account;
        }

        /// <summary>
        /// Saves the optional user first and stops with false if that fails, so the account is sent
        /// only once its user is stored. An empty or null internalId means a new account, sent with
        /// addAccount; otherwise updateAccount is used. On success the server's copy goes into
        /// dictionaryAccounts under the caller's accountId, added or replaced.
        /// </summary>
        public static bool SaveAccount(remoteAccountValue account, remoteUserValue user = null) {
            bool saved = true;
            if (user != null) {
                // On success SaveUser also refreshes dictionaryAccountsUsers for this account.
                remoteUserValue ruv = SaveUser(account.accountId, user);
                if (ruv == null) {
                    saved = false;
                }
            }
            if (saved) {
                if (saved) {
                    remoteAccountValue chraccount = null;
                    if (account.internalId == null || account.internalId == string.Empty) {
                        addAccount aaccountrequest = new addAccount { authToken = MainWindow.authToken, remoteAccountValue = account };
                        addAccountResponse aresponse = (addAccountResponse)Util.DoCommunication("Model.SaveAccount", aaccountrequest, typeof(addAccount));
                        if (aresponse != null) {
                            chraccount = aresponse.@return;
                        }
                    } else {
                        updateAccount uaccountrequest = new updateAccount { authToken = MainWindow.authToken, remoteAccountValue = account };

                        updateAccountResponse uresponse = (updateAccountResponse)Util.DoCommunication("Model.SaveAccount", uaccountrequest, typeof(updateAccount));
                        if (uresponse != null) {
                            chraccount = uresponse.@return;
                        }
                    }
                    // A null reply leaves dictionaryAccounts unchanged, so a failed add does not
                    // appear in GetAccounts.
                    if (chraccount != null) {
                        if (!dictionaryAccounts.ContainsKey(account.accountId)) {
                            dictionaryAccounts.Add(account.accountId, chraccount);
                        } else {
                            dictionaryAccounts[account.accountId] = chraccount;
                        }
                    } else {
                        saved = false;
                    }
                }
            } else {
                saved = false;
            }
            return saved;
        }

        /// <summary>
        /// Rebuilds all five address indexes for one account from a single fetch, leaving
        /// dictionaryGroups alone. Each address is wrapped once, and that one wrapper goes into
        /// every index the address reaches. Returns the raw array, with some descriptions and
        /// provinces rewritten in place. Returns null when the call fails, and the indexes are then
        /// left cleared except for the seeded states.
        /// </summary>
        public static remoteCommonAddress[] LoadAddresses(string accountId) {
            dictionaryByCompanyName.Clear();
            dictionaryBySSID.Clear();
            dictionaryByCity.Clear();
            dictionaryByState.Clear();
            dictionaryByStateAndCity.Clear();
            // Every known state gets an entry up front, so the state indexes list states that have
            // no addresses. As long as australiaStates has entries, those indexes are therefore
            // never empty after a load, and the Count checks in GetAddressesByState and
            // GetAddressesByStateAndCity then serve the cache.
            foreach (string state in MainWindow.GetInstance().australiaStates) {
                dictionaryByStateAndCity.Add(state, new SortedDictionary<string, List<ExtendedRemoteCommonAddress>>());
                dictionaryByState.Add(state, new List<ExtendedRemoteCommonAddress>());
            }
            Util.GetIdsClient();
            findCommonAddressesForAccount request = new findCommonAddressesForAccount {
                authToken = MainWindow.authToken,
                accountId = accountId
            };

            remoteCommonAddress[] rcas = (remoteCommonAddress[])Util.DoCommunication("Model.LoadAddresses", request, typeof(findCommonAddressesForAccount));
            if (rcas != null) {
                foreach (remoteCommonAddress rca in rcas) {
                    string companyName = rca.description;
                    if (companyName.IndexOf('(') == -1) {
                        // A description with no '(' gets a unique " (generated_<guid>)" suffix,
                        // so the SSID extraction below always finds a bracket. Example: "Depot"
                        // becomes "Depot (generated_5f0c...)", and its SSID is
                        // "generated_5f0c...". The rewritten description is also stored back on
                        // the address object.
                        companyName = companyName + " (generated_" + Guid.NewGuid().ToString("N") + ")";
                        rca.description = companyName;
                    }
                    // Created after the description rewrite above, so the wrapper sees any
                    // generated suffix.
                    ExtendedRemoteCommonAddress erca = new ExtendedRemoteCommonAddress(rca);
                    string city = rca.city;
                    string state = rca.province;
                    // Built from the province as received, before the abbreviation mapping below.
                    // The city index therefore keeps a form such as "Hobart-=-TAS" while the state
                    // indexes use "Tasmania".
                    string cityAndState = rca.city + DELIMITER + rca.province;
                    // Only empty strings are excluded here. An address skipped at this point goes
                    // into no index but is still in the returned array.
                    if (city != string.Empty && state != string.Empty) {

                        // Appending internalId keeps two addresses with the same description
                        // apart, e.g. "Depot (A1)-=-17" and "Depot (A1)-=-18".
                        dictionaryByCompanyName.Add(companyName + DELIMITER + rca.internalId, erca);
                        if (companyName.Contains("(") && companyName.Contains(")")) {
                            // Takes the text between the first '(' and the first ')'. For "Acme
                            // (S12) Ltd", '(' is at 5 and ')' at 9, so si is 6 and the SSID is
                            // "S12". For "()" or "x) (y", si is not below fi, so the description
                            // is logged as malformed.
                            int si = companyName.IndexOf('(') + 1;
                            int fi = companyName.IndexOf(')');
                            if (si < fi) {
                                string ssid = companyName.Substring(si, fi - si);
                                // The first address with a given SSID wins. A later one stays in
                                // the other indexes but cannot be found by SSID.
                                if (!dictionaryBySSID.ContainsKey(ssid)) {
                                    dictionaryBySSID.Add(ssid, erca);
                                } else {
                                    LogFile("ERROR - duplicate SSID:" + companyName, "LoadAddresses");
                                }
                            } else {
                                LogFile("ERROR - malformed SSID:" + companyName, "LoadAddresses");
                            }
                        } else {
                            LogFile("ERROR - address's description doesn't contain an SSID:" + companyName, "LoadAddresses");
                        }

                        // store by city
                        if (!dictionaryByCity.ContainsKey(cityAndState)) {
                            // Lists are created on first use, so every key here holds at least one
                            // address.
                            dictionaryByCity.Add(cityAndState, new List<ExtendedRemoteCommonAddress>());
                        }
                        dictionaryByCity[cityAndState].Add(erca);

                        // Abbreviations are mapped only when the province is not already a seeded
                        // state name, and matching is case-insensitive, so "Vic" or "VIC" becomes
                        // "Victoria". The rewrite is made on the address object itself, so the
                        // returned array and every index see the full name.
                        if (!dictionaryByStateAndCity.ContainsKey(rca.province)) {
                            switch (rca.province.ToLower()) {
                                case "act":
                                    LogFile("Found bad state: " + rca.province + " - using Australian Capital Territory: " + rca.description, "LoadAddresses");
                                    rca.province = "Australian Capital Territory";
                                    break;
                                case "nsw":
                                    LogFile("Found bad state: " + rca.province + " - using New South Wales: " + rca.description, "LoadAddresses");
                                    rca.province = "New South Wales";
                                    break;
                                case "nt":
                                    LogFile("Found bad state: " + rca.province + " - using Northern Territory: " + rca.description, "LoadAddresses");
                                    rca.province = "Northern Territory";
                                    break;
                                case "qld":
                                    LogFile("Found bad state: " + rca.province + " - using Queensland: " + rca.description, "LoadAddresses");
                                    rca.province = "Queensland";
                                    break;
                                case "sa":
                                    LogFile("Found bad state: " + rca.province + " - using South Australia: " + rca.description, "LoadAddresses");
                                    rca.province = "South Australia";
                                    break;
                                case "tas":
                                    LogFile("Found bad state: " + rca.province + " - using Tasmania: " + rca.description, "LoadAddresses");
                                    rca.province = "Tasmania";
                                    break;
                                case "vic":
                                    LogFile("Found bad state: " + rca.province + " - using Victoria: " + rca.description, "LoadAddresses");
                                    rca.province = "Victoria";
                                    break;
                                case "wa":
                                    LogFile("Found bad state: " + rca.province + " - using Western Australia: " + rca.description, "LoadAddresses");
                                    rca.province = "Western Australia";
                                    break;
                            }

                        }
                        // A province that is neither a seeded name nor one of the eight
                        // abbreviations reaches no state index. It still stays in the company,
                        // SSID and city indexes added above.
                        if (dictionaryByState.ContainsKey(rca.province)) {
                            dictionaryByState[rca.province].Add(erca);
                        } else {
                            LogFile("ERROR - not loading address " + rca.description + " - can't find state: " + rca.province, "LoadAddresses");
                        }
                        // Cities are nested under the normalized state and keyed by the city
                        // string as received; each city's list is created with its first address.
                        if (dictionaryByStateAndCity.ContainsKey(rca.province)) {
                            if (!dictionaryByStateAndCity[rca.province].ContainsKey(rca.city)) {
                                dictionaryByStateAndCity[rca.province].Add(rca.city, new List<ExtendedRemoteCommonAddress>());
                            }
                            dictionaryByStateAndCity[rca.province][rca.city].Add(erca);
                        }
                    } else {
                        LogFile("ERROR - SKIPPING - address is missing city and state", "LoadAddresses");
                    }
                }
            }
            // The count logged is the number fetched, including skipped addresses.
            LogFile("Loaded " + (rcas != null ? rcas.Length : 0) + " addresses", "LoadAddresses");
            return rcas;
        }

        /// <summary>
        /// Loads for accountId only when asked or when the index is empty. Otherwise accountId is
        /// ignored and the cached index is returned, whichever account it was loaded for. The
        /// returned dictionary is the live cache.
        /// </summary>
        public static SortedDictionary<string, ExtendedRemoteCommonAddress> GetAddressesByCompanyName(string accountId, bool reload = false) {
            if (reload || dictionaryByCompanyName.Count == 0) {
                LoadAddresses(accountId);
            }
            return dictionaryByCompanyName;
        }

        /// <summary>
        /// Works like GetAddressesByCompanyName: a load rebuilds all five indexes, not just the
        /// SSID one.
        /// </summary>
        public static SortedDictionary<string, ExtendedRemoteCommonAddress> GetAddressesBySSID(string accountId, bool reload = false) {
            if (reload || dictionaryBySSID.Count == 0) {
                LoadAddresses(accountId);
            }
            return dictionaryBySSID;
        }

        /// <summary>
        /// Reads the cache only, so it returns null until one of the address loads has run, as well
        /// as for an unknown SSID.
        /// </summary>
        public static ExtendedRemoteCommonAddress GetAddressBySSID(string ssid) {
            ExtendedRemoteCommonAddress address = null;
            if (dictionaryBySSID.ContainsKey(ssid)) {
                address = dictionaryBySSID[ssid];
            }
            return address;
        }

        /// <summary>
        /// Keys are full state names, each holding the addresses whose province matched it after
        /// normalization.
        /// </summary>
        public static SortedDictionary<string, List<ExtendedRemoteCommonAddress>> GetAddressesByState(string accountId, bool reload = false) {
            if (reload || dictionaryByState.Count == 0) {
                LoadAddresses(accountId);
            }
            return dictionaryByState;
        }

        /// <summary>
        /// Maps state name to city to addresses; GetCitiesForState reads the city keys of this
        /// index.
        /// </summary>
        public static SortedDictionary<string, SortedDictionary<string, List<ExtendedRemoteCommonAddress>>> GetAddressesByStateAndCity(string accountId, bool reload = false) {
            if (reload || dictionaryByStateAndCity.Count == 0) {
                LoadAddresses(accountId);
            }
            return dictionaryByStateAndCity;
        }

        /// <summary>
        /// Filled only by LoadAddresses, together with the indexes below except dictionaryGroups,
        /// which LoadGroups fills.
        /// </summary>
        private static readonly SortedDictionary<string, SortedDictionary<string, List<ExtendedRemoteCommonAddress>>> dictionaryByStateAndCity = new SortedDictionary<string, SortedDictionary<string, List<ExtendedRemoteCommonAddress>>>();

        private static readonly SortedDictionary<string, ExtendedRemoteCommonAddress> dictionaryByCompanyName = new SortedDictionary<string, ExtendedRemoteCommonAddress>();
        private static readonly SortedDictionary<string, ExtendedRemoteCommonAddress> dictionaryBySSID = new SortedDictionary<string, ExtendedRemoteCommonAddress>();
        /// <summary>
        /// Maps group name to member addresses and is rebuilt by LoadGroups. A group exists here
        /// only while it has at least one member, since groups are derived from the member list the
        /// server returns.
        /// </summary>
        private static readonly SortedDictionary<string, List<ExtendedRemoteCommonAddress>> dictionaryGroups = new SortedDictionary<string, List<ExtendedRemoteCommonAddress>>();
        private static readonly SortedDictionary<string, List<ExtendedRemoteCommonAddress>> dictionaryByCity = new SortedDictionary<string, List<ExtendedRemoteCommonAddress>>();
        private static readonly SortedDictionary<string, List<ExtendedRemoteCommonAddress>> dictionaryByState = new SortedDictionary<string, List<ExtendedRemoteCommonAddress>>();

        /// <summary>
        /// Works in two stages: one call lists group memberships, then one call per distinct group
        /// name fetches that group's addresses, so N groups cost N + 1 calls. It always works on
        /// MainWindow.accountId. A reload clears the cache before fetching, so a failed first call
        /// leaves no groups at all. Every caller in this class ignores the returned list and reads
        /// dictionaryGroups.
        /// </summary>
        private static List<string> LoadGroups(bool reload = false) {
            List<string> groups = dictionaryGroups.Keys.ToList();
            if (reload || dictionaryGroups.Count == 0) {
                LogFile("Loading groups", "LoadGroups");
                dictionaryGroups.Clear();
                findCommonAddressGroups fcagrequest = new findCommonAddressGroups {
                    authToken = MainWindow.authToken,
                    accountId = MainWindow.accountId
                };
                remoteAddressGroupMember[] gs = (remoteAddressGroupMember[])Util.DoCommunication("Model.LoadGroups", fcagrequest, typeof(findCommonAddressGroups));
                if (gs != null && gs.Length > 0) {
                    LogFile("Found " + gs.Length + " groups", "LoadGroups");
                    foreach (remoteAddressGroupMember g in gs) {
                        string groupName = g.groupName;
                        // A group name appears once per member in the result. The group is
                        // created and its addresses fetched on its first occurrence only.
                        if (dictionaryGroups.ContainsKey(groupName)) {
                            continue;
                        }
                        // The entry is added before its addresses are fetched, so a group whose
                        // address call fails still appears, with an empty list.
                        dictionaryGroups.Add(groupName, new List<ExtendedRemoteCommonAddress>());
                        findCommonAddressesForGroup fcafgrequest = new findCommonAddressesForGroup {
                            authToken = MainWindow.authToken,
                            accountId = MainWindow.accountId,
                            groupName = groupName
                        };
                        remoteCommonAddress[] ads = (remoteCommonAddress[])Util.DoCommunication("Model.LoadGroups", fcafgrequest, typeof(findCommonAddressesForGroup));
                        if (ads != null && ads.Length > 0) {
                            LogFile("Found " + ads.Length + " addresses in group: " + groupName, "LoadGroups");
                            foreach (remoteCommonAddress ad in ads) {
                                // These wrappers are new objects, separate from those in the
                                // address indexes, so callers match against them by internalId or
                                // description.
                                ExtendedRemoteCommonAddress era = new ExtendedRemoteCommonAddress(ad);
                                dictionaryGroups[groupName].Add(era);
                            }
                        }
                    }
                } else {
                    LogFile("No groups found", "LoadGroups");
                }
            }
            return groups;
        }

        /// <summary>
        /// Loads only when asked or when no groups are cached, so an account with no groups
        /// refetches on every call.
        /// </summary>
        public static SortedDictionary<string, List<ExtendedRemoteCommonAddress>> GetGroups(bool reload = false) {
            if (reload || dictionaryGroups.Count == 0) {
                LoadGroups(true);
            }
            return dictionaryGroups;
        }

        /// <summary>
        /// Returns the cached list itself, or null for an unknown group name.
        /// </summary>
        public static List<ExtendedRemoteCommonAddress> GetGroup(string groupName) {
            List<ExtendedRemoteCommonAddress> erca = null;
            if (dictionaryGroups.Count == 0) {
                LoadGroups(true);
            }
            if (dictionaryGroups.ContainsKey(groupName)) {
                erca = dictionaryGroups[groupName];
            }
            return erca;
        }

        /// <summary>
        /// Returns the names as a new list in sorted order.
        /// </summary>
        public static List<string> GetGroupNames() {
            if (dictionaryGroups.Count == 0) {
                LoadGroups(true);
            }
            return dictionaryGroups.Keys.ToList();
        }

        /// <summary>
        /// The ids are internalIds, compared with the members already cached for the group. Those
        /// already present are skipped with a log line, and each new one costs one server call.
        /// Groups are reloaded once at the end rather than after each add. A group not yet known is
        /// handled the same way, since erca is null and nothing counts as present.
        /// </summary>
        public static void AddAddressesToGroup(string groupName, List<string> addressIds) {
            List<ExtendedRemoteCommonAddress> erca = GetGroup(groupName);
            foreach (string addressId in addressIds) {
                bool exists = false;
                if (erca != null && erca.Count > 0) {
                    foreach (ExtendedRemoteCommonAddress erc in erca) {
                        if (erc.rca.internalId == addressId) {
                            exists = true;
                            break;
                        }
                    }
                }
                if (!exists) {
                    LogFile("Adding addressId: " + addressId + " to group: " + groupName, "AddAddressesToGroup");
                    addAddressToGroup aatgrequest = new addAddressToGroup {
                        authToken = MainWindow.authToken,
                        accountId = MainWindow.accountId,
                        groupName = groupName,
                        addressId = addressId
                    };
                    Util.DoCommunication("Model.AddAddressToGroup", aatgrequest, typeof(addAddressToGroup));
                } else {
                    LogFile("Skipping addressId: " + addressId + " to group: " + groupName + " ; already in group", "AddAddressesToGroup");
                }
            }
            LogFile("Reloading groups", "AddAddressesToGroup");
            LoadGroups(true);
        }

        /// <summary>
        /// Takes an SSID, not an internalId, and resolves it through dictionaryBySSID, so the
        /// addresses must already be loaded; an unknown SSID is silently skipped. Each successful
        /// add reloads all groups.
        /// </summary>
        public static void AddAddressToGroup(string groupName, string ssid) {
            if (dictionaryBySSID.ContainsKey(ssid)) {
                ExtendedRemoteCommonAddress address = dictionaryBySSID[ssid];
                if (address != null) {
                    LogFile("Adding ssid: " + ssid + " to group: " + groupName, "AddAddressToGroup");
                    addAddressToGroup aatgrequest = new addAddressToGroup {
                        authToken = MainWindow.authToken,
                        accountId = MainWindow.accountId,
                        groupName = groupName,
                        addressId = address.rca.internalId
                    };
                    Util.DoCommunication("Model.AddAddressToGroup", aatgrequest, typeof(addAddressToGroup));
                    LoadGroups(true);
                }
            }
        }

        /// <summary>
        /// Each SSID is resolved to its internalId and removed with byId set. Groups are reloaded
        /// after every single removal, so k SSIDs cause k full reloads. A blank group name or an
        /// empty list does nothing.
        /// </summary>
        public static void RemoveAddressesFromGroup(string groupName, List<string> ssids) {
            if (!Util.IsNullOrEmpty(groupName) && ssids != null && ssids.Count > 0) {
                foreach (string _ssid in ssids) {
                    if (dictionaryBySSID.ContainsKey(_ssid)) {
                        ExtendedRemoteCommonAddress era = dictionaryBySSID[_ssid];
                        if (era != null) {
                            LogFile("Removing ssid: " + _ssid + " from group: " + groupName, "RemoveAddressesFromGroup");
                            removeAddressFromGroup rafgrequest = new removeAddressFromGroup {
                                authToken = MainWindow.authToken,
                                accountId = MainWindow.accountId,
                                groupName = groupName,
                                addressId = era.rca.internalId,
                                byId = true
                            };
                            Util.DoCommunication("Model.RemoveAddressFromGroup", rafgrequest, typeof(removeAddressFromGroup));
                            LoadGroups(true);
                        }
                    } else {
                        LogFile("ERROR can't find ssid: " + _ssid, "RemoveAddressesFromGroup");
                    }
                }
            }
        }

        /// <summary>
        /// Matches by exact description against the cached groups only and never loads them. The
        /// break lists each group once, even when the description appears twice in it.
        /// </summary>
        public static List<string> GetGroupsForAddress(string description) {
            List<string> groups = new List<string>();
            if (dictionaryGroups != null) {
                foreach (string group in dictionaryGroups.Keys) {
                    foreach (ExtendedRemoteCommonAddress era in dictionaryGroups[group]) {
                        if (era.rca.description == description) {
                            groups.Add(group);
                            break;
                        }
                    }
                }
            }
            return groups;
        }

        /// <summary>
        /// Returns the group names from GetGroupNames that GetGroupsForAddress did not find, and
        /// GetGroupNames may load the groups first. For groups A, B and C with the address in B,
        /// the result is A and C, in sorted order.
        /// </summary>
        public static List<string> GetGroupsAddressNotIn(string description) {
            List<string> groups = new List<string>();
            List<string> memberOf = GetGroupsForAddress(description);
            if (memberOf.Count == 0) {
                groups = GetGroupNames();
            } else {
                foreach (string gn in GetGroupNames()) {
                    bool inGroup = false;
                    foreach (string memberOfGn in memberOf) {
                        if (gn == memberOfGn) {
                            inGroup = true;
                            break;
                        }
                    }
                    if (!inGroup) {
                        groups.Add(gn);
                    }
                }
            }
            return groups;
        }

        /// <summary>
        /// Sends no group-delete request. Each cached member is removed with its own call, and the
        /// group disappears on the reload because groups exist only through their members. An
        /// unknown group name does nothing.
        /// </summary>
        public static void DeleteGroup(string groupName) {
            if (dictionaryGroups.ContainsKey(groupName)) {
                LogFile("Deleting group: " + groupName, "DeleteGroup");
                // The loop walks the cached list and the reload comes only after it, so the
                // collection is not changed while being enumerated.
                foreach (ExtendedRemoteCommonAddress era in dictionaryGroups[groupName]) {
                    LogFile("Removing addressId: " + era.rca.internalId + " from group: " + groupName, "DeleteGroup");
                    removeAddressFromGroup rafgrequest = new removeAddressFromGroup() {
                        authToken = MainWindow.authToken,
                        accountId = MainWindow.accountId,
                        groupName = groupName,
                        addressId = era.rca.internalId,
                        byId = true
                    };
                    Util.DoCommunication("Model.DeleteGroup", rafgrequest, typeof(removeAddressFromGroup));
                }
                LogFile("Reloading groups", "DeleteGroup");
                LoadGroups(true);
            }
        }

        /// <summary>
        /// Replaces the membership: the group is emptied, then each SSID is added back, and every
        /// add reloads the groups. If the group is not cached yet, DeleteGroup does nothing, and
        /// the SSIDs are added on top of whatever the server holds.
        /// </summary>
        public static void SaveGroup(string groupName, List<string> ssids) {
            if (!Util.IsNullOrEmpty(groupName) && ssids != null && ssids.Count > 0) {
                DeleteGroup(groupName);
                foreach (string _ssid in ssids) {
                    AddAddressToGroup(groupName, _ssid);
                }
            }
        }

        public static List<ExtendedRemoteCommonAddress> FilterByCity(string city) {
            return null;
        }

        /// <summary>
        /// Keys must be full state names, as in dictionaryByStateAndCity. Returns the city names in
        /// sorted order, or null for a null, empty or unknown state, and never triggers a load.
        /// </summary>
        public static List<string> GetCitiesForState(string state) {
            List<string> cities = null;
            if (state != null && state.Length > 0 && dictionaryByStateAndCity.ContainsKey(state)) {
                cities = dictionaryByStateAndCity[state].Keys.ToList();
            }
            return cities;
        }

        /// <summary>
        /// Loads accounts first if none are cached, then rebuilds both per-account user caches from
        /// one reseller-wide call. Users with no accountId are skipped. When a userId appears twice
        /// under one account, the first user and its roles are kept and the later one is ignored. A
        /// failed call leaves both caches empty.
        /// </summary>
        public static void LoadUsersForAllAccounts() {
            LogFile("Loading all users and user roles for " + MainWindow.resellerId + " for all accounts", "LoadUsersForAllAccounts");
            if (dictionaryAccounts.Count == 0) {
                LoadAccounts();
            }
            dictionaryAccountsUsers.Clear();
            dictionaryAccountsUsersRoles.Clear();
            getAllUsersForResellersAccounts abuforequest = new getAllUsersForResellersAccounts {
                authToken = MainWindow.authToken
            };
            remoteUserValue[] uvs = (remoteUserValue[])Util.DoCommunication("Model.LoadUsersForAllAccounts", abuforequest, typeof(getAllUsersForResellersAccounts));
            if (uvs != null && uvs.Length > 0) {
                List<string> tmp = new List<string>();
                foreach (remoteUserValue uv in uvs) {
                    if (uv.accountId != null && uv.accountId.Length > 0) {
                        if (!dictionaryAccountsUsers.ContainsKey(uv.accountId)) {
                            dictionaryAccountsUsers.Add(uv.accountId, new SortedDictionary<string, remoteUserValue>());
                            dictionaryAccountsUsersRoles.Add(uv.accountId, new SortedDictionary<string, List<remoteUserRole>>());
                        }
                        if (!dictionaryAccountsUsers[uv.accountId].ContainsKey(uv.userId)) {
                            dictionaryAccountsUsers[uv.accountId].Add(uv.userId, uv);
                            tmp.Add(uv.accountId + DELIMITER + uv.userId);
                            // The roles are copied into a new list, so later changes to this list
                            // do not reach uv.roles.
                            dictionaryAccountsUsersRoles[uv.accountId].Add(uv.userId, new List<remoteUserRole>());
                            if (uv.roles != null) {
                                foreach (remoteUserRole rrol in uv.roles) {
                                    dictionaryAccountsUsersRoles[uv.accountId][uv.userId].Add(rrol);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the raw array without caching; LoadResellersUsers calls it with the reseller id
        /// as the account.
        /// </summary>
        public static remoteUserValue[] LoadUsersForAccount(string accountId) {
            getUsers request = new getUsers {
                authToken = MainWindow.authToken,
                accountId = accountId
            };
            return (remoteUserValue[])Util.DoCommunication("Model.LoadUsersForAccount", request, typeof(getUsers));
        }

        /// <summary>
        /// Loads all users once if no roles are cached, and returns null when the account or user
        /// is unknown.
        /// </summary>
        public static List<remoteUserRole> GetUserRolesForUser(string accountId, string userId) {
            List<remoteUserRole> rurs = null;
            if (dictionaryAccountsUsersRoles.Count == 0) {
                LoadUsersForAllAccounts();
            }
            if (dictionaryAccountsUsersRoles.ContainsKey(accountId) && dictionaryAccountsUsersRoles[accountId].ContainsKey(userId)) {
                rurs = dictionaryAccountsUsersRoles[accountId][userId];
            }
            return rurs;
        }

        /// <summary>
        /// Reads the cache only and never loads; returns null when the account or user is not
        /// cached.
        /// </summary>
        public static remoteUserValue FindUser(string accountId, string userId) {
            remoteUserValue ruv = null;
            if (dictionaryAccountsUsers.ContainsKey(accountId) && dictionaryAccountsUsers[accountId].ContainsKey(userId)) {
                ruv = dictionaryAccountsUsers[accountId][userId];
            }
            return ruv;
        }

        /// <summary>
        /// Fetches the roles of all the reseller's users in one call; the userIds list is not sent
        /// in the request.
        /// </summary>
        public static remoteUserRole[] LoadUsersRoles(List<string> userIds) {
            getAllUserRolesForReseller autror = new getAllUserRolesForReseller {
                authToken = MainWindow.authToken
            };
            remoteUserRole[] urs = (remoteUserRole[])Util.DoCommunication("Model.LoadUsersRoles", autror, typeof(getAllUserRolesForReseller));
            return urs;
        }

        /// <summary>
        /// Rebuilds the reseller's own user cache, with users from the reseller's account and roles
        /// from one reseller-wide call. Roles are grouped by userInternalId and attached to the
        /// user whose internalId matches, and roles of other users are dropped. For example, a role
        /// with userInternalId "u7" lands in the list of whichever userId has internalId "u7". A
        /// userId returned twice makes Add throw.
        /// </summary>
        public static void LoadResellersUsers() {
            dictionaryResellersUsers.Clear();
            dictionaryResellersUsersRoles.Clear();
            remoteUserValue[] ruvs = LoadUsersForAccount(MainWindow.resellerId);
            if (ruvs != null && ruvs.Length > 0) {
                List<string> userIds = new List<string>();
                foreach (remoteUserValue ruv in ruvs) {
                    dictionaryResellersUsers.Add(ruv.userId, ruv);
                    userIds.Add(MainWindow.resellerId + Model.DELIMITER + ruv.userId);
                    dictionaryResellersUsersRoles.Add(ruv.userId, new List<remoteUserRole>());
                }
                // this returns the user roles for all accounts
                remoteUserRole[] roles = LoadUsersRoles(userIds);
                if (roles != null && roles.Length > 0) {
                    // Grouping the roles first avoids scanning every role for every user.
                    Dictionary<string, List<remoteUserRole>> _roles = new Dictionary<string, List<remoteUserRole>>();
                    foreach (remoteUserRole role in roles) {
                        string userInternalId = role.userInternalId;
                        if (!_roles.ContainsKey(userInternalId)) {
                            _roles.Add(userInternalId, new List<remoteUserRole>());
                        }
                        _roles[userInternalId].Add(role);
                    }
                    // now associate the roles with the correct users
                    foreach (string userId in dictionaryResellersUsers.Keys) {
                        // Users with a null internalId or no matching roles keep the empty list
                        // created above.
                        string userInternalId = dictionaryResellersUsers[userId].internalId;
                        if (userInternalId != null && _roles.ContainsKey(userInternalId) && _roles[userInternalId] != null && _roles[userInternalId].Count > 0) {
                            foreach (remoteUserRole _role in _roles[userInternalId]) {
                                dictionaryResellersUsersRoles[userId].Add(_role);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads when asked or when either cache is empty. Returns null rather than an empty list
        /// when there are no users; the list is new, but the user objects are the cached ones.
        /// </summary>
        public static List<remoteUserValue> GetResellersUsers(bool reload = false) {
            List<remoteUserValue> ruvs = null;
            if (reload || dictionaryResellersUsers.Count == 0 || dictionaryResellersUsersRoles.Count == 0) {
                LoadResellersUsers();
            }
            if (dictionaryResellersUsers.Count > 0) {
                ruvs = dictionaryResellersUsers.Values.ToList();
            }
            return ruvs;
        }

        /// <summary>
        /// Returns the cached role list itself; the indexer expects userId to be a key of
        /// dictionaryResellersUsersRoles.
        /// </summary>
        public static List<remoteUserRole> GetResellersRolesForUser(string userId, bool reload = false) {
            List<remoteUserRole> rurs = null;
            if (reload || dictionaryResellersUsers.Count == 0 || dictionaryResellersUsersRoles.Count == 0) {
                LoadResellersUsers();
            }
            if (dictionaryResellersUsers.Count > 0 && userId != null && userId != String.Empty) {
                rurs = dictionaryResellersUsersRoles[userId];
            }
            return rurs;
        }

        /// <summary>
        /// Returns null for a userId that is not a reseller user, loading first if the cache was
        /// empty.
        /// </summary>
        public static remoteUserValue FindResellerUser(string userId, bool reload = false) {
            remoteUserValue ruv = null;
            if (reload || dictionaryResellersUsers.Count == 0 || dictionaryResellersUsersRoles.Count == 0) {
                LoadResellersUsers();
            }
            if (dictionaryResellersUsers.ContainsKey(userId)) {
                ruv = dictionaryResellersUsers[userId];
            }
            return ruv;
        }

        /// <summary>
        /// Carries credentials and no authToken, like GetResellerAccountForLogin; returns null when
        /// no response comes back.
        /// </summary>
        public static remoteUserValue FindUserForLogin(string accountId, string userId, string password) {
            remoteUserValue ruv = null;
            findUserForResellersClientLogin request = new findUserForResellersClientLogin {
                accountId = accountId,
                userIdToFind = userId,
                userPass = password
            };
            var response = (findUserForResellersClientLoginResponse)Util.DoCommunication("Model.FindUserForLogin", request, typeof(findUserForResellersClientLogin));
            if (response != null) {
                ruv = response.@return;
            }
            return ruv;
        }

        /// <summary>
        /// Like GetResellersRolesForUser, but returns null for an unknown userId instead of
        /// indexing directly.
        /// </summary>
        public static List<remoteUserRole> FindResellerUserRoles(string userId, bool reload = false) {
            List<remoteUserRole> rurs = null;
            if (reload || dictionaryResellersUsers.Count == 0 || dictionaryResellersUsersRoles.Count == 0) {
                LoadResellersUsers();
            }
            if (dictionaryResellersUsersRoles.ContainsKey(userId)) {
                rurs = dictionaryResellersUsersRoles[userId];
            }
            return rurs;
        }

        /// <summary>
        /// A non-empty internalId means the user exists and is updated; otherwise the user is
        /// added. After a successful save the user is fetched again by accountId and userId, and
        /// that copy is both cached in dictionaryAccountsUsers and returned. If the re-fetch fails,
        /// the add or update result is returned but not cached. The role caches are not touched.
        /// </summary>
        public static remoteUserValue SaveUser(string accountId, remoteUserValue ruv) {
            remoteUserValue finalUser = null;
            // Read before the call, so the cache key is the userId the caller sent, even if the
            // reply differs.
            string userId = ruv.userId;
            if (ruv.internalId != null && ruv.internalId != String.Empty) {
                updateUserQuick request = new updateUserQuick { authToken = MainWindow.authToken, userVal = ruv };
                updateUserQuickResponse response = (updateUserQuickResponse)Util.DoCommunication("Model.SaveUser", request, typeof(updateUserQuick));
                if (response != null) {
                    finalUser = response.@return;
                }
            } else {
                addUser request = new addUser { authToken = MainWindow.authToken, userVal = ruv };
                addUserResponse response = (addUserResponse)Util.DoCommunication("Model.SaveUser", request, typeof(addUser));
                if (response != null) {
                    finalUser = response.@return;
                }
            }
            if (finalUser != null) {
                findUser find = new findUser {
                    authToken = MainWindow.authToken,
                    accountId = accountId,
                    userIdToFind = userId
                };
                findUserResponse response = (findUserResponse)Util.DoCommunication("Model.SaveUser", find, typeof(findUser));
                if (response != null) {
                    finalUser = response.@return;
                    if (!dictionaryAccountsUsers.ContainsKey(accountId)) {
                        dictionaryAccountsUsers.Add(accountId, new SortedDictionary<string, remoteUserValue>());
                    }
                    if (dictionaryAccountsUsers[accountId].ContainsKey(userId)) {
                        dictionaryAccountsUsers[accountId][userId] = finalUser;
                    } else {
                        dictionaryAccountsUsers[accountId].Add(userId, finalUser);
                    }
                }
            }
            return finalUser;
        }

        /// <summary>
        /// Returns the raw array; the reseller preference callers turn a null result into an empty
        /// array.
        /// </summary>
        public static remoteUserPref[] LoadUserPrefs(string accountId, string userId) {
            getUserPrefs request = new getUserPrefs {
                authToken = MainWindow.authToken,
                accountId = accountId,
                userId = userId
            };
            return (remoteUserPref[])Util.DoCommunication("Model.LoadUserPrefs", request, typeof(getUserPrefs));
        }

        /// <summary>
        /// Sends the array as given and does not update resellerUserPrefs.
        /// </summary>
        public static void SaveUserPrefs(remoteUserPref[] userPrefs, string accountId, string userId) {
            setUserPrefs request = new setUserPrefs {
                authToken = MainWindow.authToken,
                accountId = accountId,
                userId = userId,
                userPrefs = userPrefs
            };
            Util.DoCommunication("Model.SaveUserPrefs", request, typeof(setUserPrefs));
        }

        /// <summary>
        /// Needs both the trip id and its account; SearchTripsForTripId looks a trip up by id
        /// alone.
        /// </summary>
        public static remoteTripDetailed FindTrip(string tripId, string tripAccountId) {
            remoteTripDetailed tripDetailed = null;
            LogFile("Looking for " + tripId, "FindTrip");
            findTripDetailedForAccountWithTripId ftrequest = new findTripDetailedForAccountWithTripId {
                authToken = MainWindow.authToken,
                accountId = tripAccountId,
                tripId = tripId
            };
            findTripDetailedForAccountWithTripIdResponse response = (findTripDetailedForAccountWithTripIdResponse)Util.DoCommunication("Model.FindTrip", ftrequest, typeof(findTripDetailedForAccountWithTripId));
            if (response != null) {
                tripDetailed = response.@return;
            }
            return tripDetailed;
        }

        /// <summary>
        /// Charges and their values are attached only when at least one charge is given, and
        /// chargeValues is sent as passed. Returns the trip as the server stored it, or null.
        /// </summary>
        public static remoteTripDetailed AddTrip(remoteTripDetailed newTrip, string[] charges, string[] chargeValues) {
            remoteTripDetailed aftd = null;
            addTrip request = new addTrip {
                authToken = MainWindow.authToken,
                trip = newTrip
            };
            if (charges != null && charges.Length > 0) {
                request.selectedCharges = charges;
                request.selectedChargeValues = chargeValues;
            }
            addTripResponse response = (addTripResponse)Util.DoCommunication("Model.AddTrip", request, typeof(addTrip));
            if (response != null) {
                aftd = response.@return;
            }
            return aftd;
        }

        /// <summary>
        /// Sends the trip for calculation and returns the server's computed copy; nothing is saved
        /// or cached.
        /// </summary>
        public static remoteTripDetailed CalculateTrip(remoteTripDetailed newTrip) {
            remoteTripDetailed ctd = null;
            calculateTrip request = new calculateTrip {
                authToken = MainWindow.authToken,
                trip = newTrip
            };
            var response = (calculateTripResponse)Util.DoCommunication("Model.CalculateTrip", request, typeof(calculateTrip));
            if (response != null) {
                ctd = response.@return;
            }
            return ctd;
        }

        /// <summary>
        /// A null trip returns null with no call. broadcastUpdateMessage is set, as in DeleteTrip.
        /// </summary>
        public static remoteTripDetailed UpdateTrip(remoteTripDetailed rtd) {
            remoteTripDetailed uptd = null;
            if (rtd != null) {
                LogFile("Updating trip: " + rtd.tripId, "UpdateTrip");
                updateTripDetailedQuick utdrequest = new updateTripDetailedQuick {
                    authToken = MainWindow.authToken,
                    broadcastUpdateMessage = true,
                    _tripVal = rtd
                };
                updateTripDetailedQuickResponse response = (updateTripDetailedQuickResponse)Util.DoCommunication("Model.UpdateTrip", utdrequest, typeof(updateTripDetailedQuick));
                if (response != null) {
                    uptd = response.@return;
                }
            }
            return uptd;
        }

        /// <summary>
        /// The status is set on the caller's object before the call, so it shows as deleted even if
        /// the call fails. The raw response is returned, or null on failure.
        /// </summary>
        public static updateTripDetailedQuickResponse DeleteTrip(remoteTripDetailed trip) {
            // A trip is deleted by sending it back with the deleted status, as the boards do.
            trip.status = MainWindow.STATUS_8_DELETED;
            updateTripDetailedQuick deltrip = new updateTripDetailedQuick {
                authToken = MainWindow.authToken,
                broadcastUpdateMessage = true,
                _tripVal = trip
            };
            return (updateTripDetailedQuickResponse)Util.DoCommunication("Model.DeleteTrip", deltrip, typeof(updateTripDetailedQuick));
        }

        public static List<remoteTripDetailed> SearchTrips(DateTime from, DateTime to, int lowerStatus, int upperStatus) {
            List<remoteTripDetailed> results = new List<remoteTripDetailed>();
            // The fromSpecified and toSpecified flags follow the xxxSpecified pattern of
            // XmlSerializer-style proxies, where an unflagged value-type field is left out of the
            // request. Returns an empty list, never null, when nothing is found or the call fails.
            findTripsDetailedByDate request = new findTripsDetailedByDate {
                authToken = MainWindow.authToken,
                from = from,
                fromSpecified = true,
                to = to,
                toSpecified = true,
                lowerStatus = lowerStatus,
                upperStatus = upperStatus
            };
            remoteTripDetailed[] rtds = (remoteTripDetailed[])Util.DoCommunication("Model.SearchTrips", request, typeof(findTripsDetailedByDate));
            if (rtds != null && rtds.Length > 0) {
                LogFile("Found " + rtds.Length + (rtds.Length == 1 ? " trip" : " trips"), "SearchTrips");
                results.AddRange(rtds);
            }
            return results;
        }

        /// <summary>
        /// Returns an empty list rather than null when the call fails or finds nothing.
        /// </summary>
        public static List<remoteTripDetailed> FindTripsForStatus(string accountId, int status) {
            List<remoteTripDetailed> results = new List<remoteTripDetailed>();
            findTripsDetailedForStatus request = new findTripsDetailedForStatus {
                authToken = MainWindow.authToken,
                accountId = accountId,
                status = status
            };
            remoteTripDetailed[] rtds = (remoteTripDetailed[])Util.DoCommunication("Model.FindTripsForStatus", request, typeof(findTripsDetailedForStatus));
            if (rtds != null && rtds.Length > 0) {
                LogFile("Found " + rtds.Length + (rtds.Length == 1 ? " trip" : " trips"), "FindTripsForStatus");
                results.AddRange(rtds);
            }
            return results;
        }

        /// <summary>
        /// dateSpecified makes the date go out in the request, as the from and to flags do in
        /// SearchTrips.
        /// </summary>
        public static List<remoteTripDetailed> FindTripsForStatusAndDate(string accountId, int status, DateTime date) {
            List<remoteTripDetailed> results = new List<remoteTripDetailed>();
            findTripsDetailedForStatusAndDate request = new findTripsDetailedForStatusAndDate {
                authToken = MainWindow.authToken,
                accountId = accountId,
                status = status,
                date = date,
                dateSpecified = true
            };
            remoteTripDetailed[] rtds = (remoteTripDetailed[])Util.DoCommunication("Model.FindTripsForStatusAndDate", request, typeof(findTripsDetailedForStatusAndDate));
            if (rtds != null && rtds.Length > 0) {
                LogFile("Found " + rtds.Length + (rtds.Length == 1 ? " trip" : " trips"), "FindTripsForStatusAndDate");
                results.AddRange(rtds);
            }
            return results;
        }

        /// <summary>
        /// Same as SearchTrips restricted to one account, with the search arguments logged first.
        /// </summary>
        public static List<remoteTripDetailed> SearchTripsForAccount(string accountId, DateTime from, DateTime to, int lowerStatus, int upperStatus) {
            List<remoteTripDetailed> results = new List<remoteTripDetailed>();
            LogFile("Searching for account: " + accountId + ", from: " + from.ToString() + ", to: " + to.ToString() + ", lowerStatus: " + lowerStatus.ToString() + ", upperStatus: " + upperStatus.ToString(), "SearchTripsForAccount");
            findTripsDetailedByDateForAccount request = new findTripsDetailedByDateForAccount {
                authToken = MainWindow.authToken,
                accountId = accountId,
                from = from,
                fromSpecified = true,
                to = to,
                toSpecified = true,
                lowerStatus = lowerStatus,
                upperStatus = upperStatus
            };
            remoteTripDetailed[] rtds = (remoteTripDetailed[])Util.DoCommunication("Model.SearchTripsForAccount", request, typeof(findTripsDetailedByDateForAccount));
            if (rtds != null && rtds.Length > 0) {
                LogFile("Found " + rtds.Length + (rtds.Length == 1 ? " trip" : " trips"), "SearchTripsForAccount");
                results.AddRange(rtds);
            }
            return results;
        }

        /// <summary>
        /// The status bounds go out as lowStatus and upperStatus; returns an empty list when
        /// nothing matches.
        /// </summary>
        public static List<remoteTripDetailed> SearchTripsForClientReference(string reference, int lowerStatus, int upperStatus) {
            List<remoteTripDetailed> results = new List<remoteTripDetailed>();
            LogFile("Searching for reference: " + reference + ", lowerStatus: " + lowerStatus.ToString() + ", upperStatus: " + upperStatus.ToString(), "SearchTripsForClientReference");
            findAllTripsDetailedForClaimByReference request = new findAllTripsDetailedForClaimByReference {
                authToken = MainWindow.authToken,
                reference = reference,
                lowStatus = lowerStatus,
                upperStatus = upperStatus
            };
            remoteTripDetailed[] rtds = (remoteTripDetailed[])Util.DoCommunication("Model.SearchTripsForClientReference", request, typeof(findAllTripsDetailedForClaimByReference));
            if (rtds != null && rtds.Length > 0) {
                LogFile("Found " + rtds.Length + (rtds.Length == 1 ? " trip" : " trips"), "SearchTripsForClientReference");
                results.AddRange(rtds);
            }
            return results;
        }

        /// <summary>
        /// Returns null when no response comes back.
        /// </summary>
        public static remoteTripDetailed SearchTripsForTripId(string tripId) {
            remoteTripDetailed trip = null;
            LogFile("Searching for tripId: " + tripId, "SearchTripsForTripId");
            findTripDetailed request = new findTripDetailed {
                authToken = MainWindow.authToken,
                tripId = tripId
            };
            findTripDetailedResponse response = (findTripDetailedResponse)Util.DoCommunication("Model.SearchTripsFroTripId", request, typeof(findTripDetailed));
            if (response != null) {
                trip = response.@return;
            }
            return trip;
        }

        /// <summary>
        /// Asks for updated trips across all keys and zones with no time window, unlike
        /// GetTripsUpdatedSince. Returns null on failure, and otherwise possibly an empty array.
        /// </summary>
        public static remoteTripDetailed[] LoadTrips() {
            remoteTripDetailed[] trips = null;
            findUpdatedTripsDetailed lddrequest = new findUpdatedTripsDetailed {
                authToken = MainWindow.authToken,
                allKey = "ALL",
                zones = "ALL"
            };
            remoteTripDetailed[] rtds = (remoteTripDetailed[])Util.DoCommunication("Model.LoadTrips", lddrequest, typeof(findUpdatedTripsDetailed));
            if (rtds != null) {
                trips = rtds;
            }
            return trips;
        }

        /// <summary>
        /// Replaces the cache only when at least one charge comes back; a null or empty result
        /// keeps the charges already held.
        /// </summary>
        private static void LoadResellerCharges() {
            getAllChargesForReseller ctcrequest = new getAllChargesForReseller {
                authToken = MainWindow.authToken
            };
            customTripCharge[] ctcs = (customTripCharge[])Util.DoCommunication("Model.LoadResellerCharges", ctcrequest, typeof(getAllChargesForReseller));
            if (ctcs != null && ctcs.Length > 0) {
                resellerCharges.Clear();
                resellerCharges.AddRange(ctcs);
            }
        }

        /// <summary>
        /// reload defaults to true, so each call fetches unless false is passed; the returned list
        /// is the live cache.
        /// </summary>
        public static List<customTripCharge> GetResellerCharges(bool reload = true) {
            if (reload || resellerCharges == null || resellerCharges.Count == 0) {
                LoadResellerCharges();
            }
            return resellerCharges;
        }

        /// <summary>
        /// Loads only when the cache is empty, then returns the first charge with a matching
        /// chargeId, or null.
        /// </summary>
        public static customTripCharge GetResellerCharge(string id) {
            customTripCharge ctc = null;
            if (resellerCharges == null || resellerCharges.Count == 0) {
                LoadResellerCharges();
            }
            foreach (customTripCharge _ctc in resellerCharges) {
                if (_ctc.chargeId == id) {
                    ctc = _ctc;
                    break;
                }
            }
            return ctc;
        }

        /// <summary>
        /// Replaces the charge with the same chargeId in place or appends it, then saves the whole
        /// list. The local list is changed before the save, so it keeps the change even if the
        /// server call fails.
        /// </summary>
        public static void UpdateResellerCharge(customTripCharge newCtc) {
            bool exists = false;
            int toReplace = 0;
            for (int i = 0; i < resellerCharges.Count; i++) {
                if (resellerCharges[i].chargeId == newCtc.chargeId) {
                    exists = true;
                    toReplace = i;
                    break;
                }
            }
            if (exists) {
                resellerCharges[toReplace] = newCtc;
            } else {
                resellerCharges.Add(newCtc);
            }
            UpdateResellerCharges(resellerCharges);
        }

        /// <summary>
        /// The whole list is sent, not just the changes, and a non-null reply replaces
        /// resellerCharges.
        /// </summary>
        public static void UpdateResellerCharges(List<customTripCharge> charges) {
            if (charges != null) {
                LogFile("Saving " + resellerCharges.Count + " reseller charges", "UpdateResellerCharges");
                // ToArray copies the charges before resellerCharges is cleared below. This matters
                // when the caller passes resellerCharges itself, as UpdateResellerCharge does.
                updateChargesForReseller ctcrequest = new updateChargesForReseller {
                    authToken = MainWindow.authToken,
                    charges = charges.ToArray()
                };
                customTripCharge[] ctcs = (customTripCharge[])Util.DoCommunication("Model.UpdateResellerCharges", ctcrequest, typeof(updateChargesForReseller));
                if (ctcs != null) {
                    resellerCharges.Clear();
                    resellerCharges.AddRange(ctcs);
                }
            }
        }

        /// <summary>
        /// Fetches the reseller's preference strings once per session and scans them for one whose
        /// first pipe-separated part equals prefToFind, returning all the parts. For example,
        /// "prefA|x|y" gives {"prefA", "x", "y"}. A failed fetch leaves resellerPrefs null, so the
        /// next call fetches again. Returns null when nothing matches.
        /// </summary>
        public static string[] FindResellerPref(string prefToFind) {
            string[] pref = null;
            if (resellerPrefs == null) {
                getResellerPrefs rpreq = new getResellerPrefs {
                    authToken = MainWindow.authToken
                };
                resellerPrefs = (string[])Util.DoCommunication("Model.FindResellerPref", rpreq, typeof(getResellerPrefs));
            }
            foreach (string sPref in resellerPrefs ?? new string[0]) {
                string[] sBits = sPref.Split('|');
                if (sBits[0] == prefToFind) {
                    LogFile("Found: " + sPref, "FindResellerPref");
                    pref = sBits;
                    break;
                }
            }
            return pref;
        }

        /// <summary>
        /// Loads the reseller's user preferences when none are held, using the reseller id as both
        /// account and user, then finds one by prefId. A reseller with no preferences refetches on
        /// every call.
        /// </summary>
        public static remoteUserPref FindResellerUserPref(string prefToFind) {
            remoteUserPref pref = null;
            LogFile("Looking for " + prefToFind, "FindResellerUserPref");
            if (resellerUserPrefs == null || resellerUserPrefs.Count == 0) {
                resellerUserPrefs.AddRange(LoadUserPrefs(MainWindow.resellerId, MainWindow.resellerId) ?? new remoteUserPref[0]);
            }
            if (resellerUserPrefs != null && resellerUserPrefs.Count > 0) {
                foreach (remoteUserPref rup in resellerUserPrefs) {
                    if (rup.prefId == prefToFind) {
                        LogFile("Found " + prefToFind, "FindResellerUserPref");
                        pref = rup;
                        break;
                    }
                }
            }
            return pref;
        }

        /// <summary>
        /// Adds the preference locally only; nothing reaches the server until SaveResellerPrefs.
        /// </summary>
        public static void AddResellerUserPref(remoteUserPref pref) {
            resellerUserPrefs.Add(pref);
        }

        /// <summary>
        /// Returns the live cached list, loading it first when empty.
        /// </summary>
        public static List<remoteUserPref> GetResellerUserPrefs() {
            if (resellerUserPrefs == null || resellerUserPrefs.Count == 0) {
                resellerUserPrefs.AddRange(LoadUserPrefs(MainWindow.resellerId, MainWindow.resellerId) ?? new remoteUserPref[0]);
            }
            return resellerUserPrefs;
        }

        /// <summary>
        /// A null or empty array does nothing, and the sent preferences are not copied into
        /// resellerUserPrefs.
        /// </summary>
        public static void SaveResellerPrefs(remoteUserPref[] prefs) {
            if (prefs != null && prefs.Length > 0) {
                saveResellerPrefs sprequest = new saveResellerPrefs {
                    authToken = MainWindow.authToken,
                    resellerPrefs = prefs
                };
                Util.DoCommunication("Model.SaveResellerPrefs", sprequest, typeof(saveResellerPrefs));
            }
        }

        /// <summary>
        /// Reads WorldTimeZones.csv from the application folder into timeZones. Lines are split on
        /// '\n' and trimmed, which drops a trailing '\r', and only lines with exactly two fields
        /// are kept, with quotes removed. For example, "Australia","Australia/Sydney" adds
        /// Australia/Sydney under Australia. A field containing a comma makes three fields, so that
        /// line is skipped.
        /// </summary>
        private static void LoadTimeZones() {
            string filename = AppDomain.CurrentDomain.BaseDirectory + "WorldTimeZones.csv";
            string file = Util.ReadFile(filename);
            if (file != String.Empty) {
                string[] lines = file.Split('\n');
                foreach (string line in lines) {
                    string[] bits = line.Trim().Split(',');
                    if (bits.Length == 2) {
                        string country = bits[0].Replace("\"", "");
                        string zone = bits[1].Replace("\"", "");
                        if (!timeZones.ContainsKey(country)) {
                            timeZones.Add(country, new List<string>());
                        }
                        timeZones[country].Add(zone);
                    }
                }
            } else {
                LogFile("ERROR - can't load " + filename, "LoadTimeZones");
            }
        }

        /// <summary>
        /// Loads the file on first use. A missing or empty file leaves timeZones empty, so each
        /// later call tries again. Returns the cached list, or null for an unknown country.
        /// </summary>
        public static List<string> GetTimeZonesForCountry(string country) {
            List<string> zones = null;
            if (timeZones.Count == 0) {
                LoadTimeZones();
            }
            if (timeZones.ContainsKey(country)) {
                zones = timeZones[country];
            }
            return zones;
        }

        /// <summary>
        /// Tags every log line with this class name for Util.LogFile.
        /// </summary>
        private static void LogFile(string message, string method) {
            Util.LogFile(message, method, "Model");
        }
    }
}
