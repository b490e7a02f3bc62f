/*
 * Keeps the driver boards' data in static state: the enabled drivers fetched from the service,
 * each board window's active trips grouped by driver, the flat row list a window binds to, the
 * drivers each window shows and the column each window sorts by. A window is registered by
 * AddDriversWindowToTrips, which loads active trips and points the window's map at the collections
 * of its selected drivers. GetTripsForWindow then creates the row list once, and
 * ReloadDriversBoard clears and refills it, so the row list has to exist before any reload. Pushed
 * changes come in through UpdateDriversBoards. The bounce, delete, status and move actions change
 * the trip objects and the per-driver maps, send each trip to the service through
 * UpdateTripDetailedQuick and, except for the move, refill the rows. Selected drivers are saved as
 * JSON and visible columns as plain text lines, in files under the local application data folder
 * whose names start with MainWindow.settingsRootName.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using RentaRa.RentaRaReference;
using Newtonsoft.Json;

namespace LannoVan.Model
{
    /// <summary>
    /// All members are static, so one copy of this state serves every board window in the process,
    /// and LogOut resets it for the whole class.
    /// </summary>
    class Drivers
    {
        public static readonly string DRIVERS_WINDOW_BASE_NAME = "DriversWindow"; // {}_drivers_columns.txt
        /// <summary>
        /// Suffix of each window's column file. SaveDriverColumns and GetSavedDriversColumns build
        /// the full name from settingsRootName, the window name, "_" and this suffix, so each
        /// window keeps its own columns.
        /// </summary>
        public const string COLUMNS_FILENAME = "drivers_columns.txt";
        /// <summary>
        /// One file holds the selections of all windows, as a JSON array of strings made by
        /// SelectedDriver.ToString. LoadDrivers splits them back into windows by reading each
        /// string through the SelectedDriver(string) constructor.
        /// </summary>
        public const string SELECTED_DRIVERS_FILENAME = "drivers_selected.txt";
        /// <summary>
        /// Joins a column header and a direction in the values of dictionarySortBy, as in "Trip
        /// ID|up". ReloadDriversBoard and SetWindowSort split on it, so a header text containing
        /// this character would split into more than two parts.
        /// </summary>
        private static readonly Char SEPARATOR = '|';
        /// <summary>
        /// Direction tokens stored after the separator. SortTrips sorts ascending only for
        /// SORT_DIRECTION_UP and treats any other token as descending.
        /// </summary>
        public static readonly string SORT_DIRECTION_UP = "up";
        public static readonly string SORT_DIRECTION_DOWN = "down";

        /// <summary>
        /// Null until the first fetch that returns at least one driver. After that it holds only
        /// enabled drivers, one per userId, in the key order of a SortedDictionary on userId.
        /// LogOut empties the list without setting it to null, so after LogOut only
        /// GetDrivers(true) fetches again.
        /// </summary>
        private static List<remoteUserValue> drivers = null;
        /// <summary>
        /// The keys are the registered board windows. GetWindowCount counts them, and
        /// RemoveDriversWindowFromTrips stops trip updates once none is left. Right after
        /// InitialTripLoad, a driver's collection is the same object in every window that selects
        /// that driver.
        /// </summary>
        private static Dictionary<string, SortedDictionary<string, ObservableCollection<remoteTripDetailed>>> dictionaryTrips = new Dictionary<string, SortedDictionary<string, ObservableCollection<remoteTripDetailed>>>(); // window name => driver => collection of trips
        /// <summary>
        /// The row cache each window binds to: a row with only the driver set for each selected
        /// driver, followed by that driver's trips as rows whose driver is empty. The collection
        /// object is created once per window and afterwards only cleared and refilled.
        /// </summary>
        private static Dictionary<string, ObservableCollection<DriversWindowTrip>> dictionaryWindowTrips = new Dictionary<string, ObservableCollection<DriversWindowTrip>>(); // window name => collection of trips
        /// <summary>
        /// Built lazily by MapColumnToTripField and emptied by LogOut. SortTrips reads it directly,
        /// after a call that makes sure it is loaded.
        /// </summary>
        private static Dictionary<string, string> dictionaryColumns = null; // from Ids label to field name
        /// <summary>
        /// Keys are the header texts returned by Util.FindStringResource, so two resources with the
        /// same text would make the initializer throw. It also holds the Plts key, which has no
        /// entry in dictionaryColumns and so maps to no trip field.
        /// </summary>
        private static Dictionary<string, string> dictionaryHeadersToColumns = null; // from column header to Ids label

        /// <summary>
        /// The order of each list is the order in which ReloadDriversBoard shows drivers on that
        /// window's board. LoadDrivers fills it sorted by driver id, and SetSelectedDrivers
        /// replaces a window's list and then saves the selections of every window.
        /// </summary>
        private static Dictionary<string, List<SelectedDriver>> dictionarySelectedDrivers = new Dictionary<string, List<SelectedDriver>>(); // window name => list of drivers
        /// <summary>
        /// Each value is a header text and a direction joined by SEPARATOR. It lives only in
        /// memory, so sorts are lost on LogOut or when the process ends.
        /// </summary>
        private static Dictionary<string, string> dictionarySortBy = new Dictionary<string, string>(); // window name => sorted by

        /// <summary>
        /// Empties the cached drivers, trips, column map, selections and sorts in place. Because
        /// the selection dictionary is emptied rather than replaced, the next GetSelectedDrivers
        /// call finds it empty and reads the selection file again.
        /// </summary>
        public static void LogOut() // reset class
        {
            if (drivers != null)
            {
                drivers.Clear();
            }

            if (dictionaryTrips != null)
            {
                dictionaryTrips.Clear();
            }

            if (dictionaryColumns != null)
            {
                dictionaryColumns.Clear();
            }

            if (dictionarySelectedDrivers != null)
            {
                dictionarySelectedDrivers.Clear();
            }

            if (dictionarySortBy != null)
            {
                dictionarySortBy.Clear();
            }
        }

        /// <summary>
        /// Passes the class name "Drivers" to Util.LogFile along with the message and the calling
        /// method's name.
        /// </summary>
        private static void LogFile(String message, String method)
        {
            Util.LogFile(message, method, "Drivers");
        }

        /// <summary>
        /// Counts registered windows, not windows with trips. A window added by
        /// AddDriversWindowToTrips counts even while its map is empty.
        /// </summary>
        public static int GetWindowCount()
        {
            return dictionaryTrips.Count;
        }

        public static List<remoteUserValue> GetDrivers()
        {
            return GetDrivers(false);
        }

        /// <summary>
        /// With reload false the cached list is returned as is, and a fetch happens only while it
        /// is null. The fetch needs MainWindow.authToken and MainWindow.resellerId to be set. If
        /// the service gives null or an empty array the cache is left as it was, so the result can
        /// still be null before any successful fetch. Example: users u2 enabled, u1 enabled, u3
        /// disabled and u2 again give [u1, u2] plus one duplicate log line.
        /// </summary>
        public static List<remoteUserValue> GetDrivers(Boolean reload)
        {
            if (drivers == null || reload)
            {
                getDrivers method = new getDrivers();
                method.authToken = MainWindow.authToken;
                method.accountId = MainWindow.resellerId;

                // The result of Util.DoCommunication is cast straight to an array of
                // remoteUserValue, so the getDrivers call must give that array or null.
                remoteUserValue[] possibleDrivers = (remoteUserValue[])Util.DoCommunication("Drivers.GetDrivers", method, typeof(getDrivers));

                if (possibleDrivers != null && possibleDrivers.Length > 0)
                {
                    SortedDictionary<string, remoteUserValue> sdDrivers = new SortedDictionary<string, remoteUserValue>();

                    foreach (remoteUserValue rUser in possibleDrivers)
                    {
                        // Disabled users never reach the list, so they are not offered as drivers
                        // or selected by default in GetSelectedDrivers.
                        if (rUser.isEnabled)
                        {
                            String driverId = rUser.userId;

                            // The first user seen with an id is kept; later ones with the same id
                            // are only logged.
                            if (!sdDrivers.ContainsKey(driverId))
                            {
                                sdDrivers.Add(driverId, rUser);
                            }
                            else
                            {
                                LogFile("ERROR: duplicate userId: " + driverId, "GetDrivers");
                            }
                        }
                    }

                    // A new list replaces the old one, so a caller still holding the earlier list
                    // keeps its old contents.
                    drivers = new List<remoteUserValue>();

                    foreach (String driver in sdDrivers.Keys)
                    {
                        drivers.Add(sdDrivers[driver]);
                    }
                }
            }

            return drivers;
        }

        /// <summary>
        /// Fetches every active trip with one service call and groups the trips by driver id,
        /// keeping within each driver the order the service returned. A trip with a blank driver is
        /// not grouped: its status is set to active and it is sent back through
        /// UpdateTripDetailedQuick. Example: A under d1, B with driver "  " and C under d1 give
        /// {d1: [A, C]}, and B is updated on the service.
        /// </summary>
        private static SortedDictionary<string, ObservableCollection<remoteTripDetailed>> LoadTrips() // sorted by driver => trips
        {
            SortedDictionary<string, ObservableCollection<remoteTripDetailed>> sdTripsByDriver = new SortedDictionary<string, ObservableCollection<remoteTripDetailed>>();

            findActiveTripsDetailed method = new findActiveTripsDetailed();
            method.authToken = MainWindow.authToken;

            remoteTripDetailed[] trips = (remoteTripDetailed[])Util.DoCommunication("Drivers.LoadTrips", method, typeof(findActiveTripsDetailed));

            if (trips != null && trips.Length > 0)
            {
                foreach (remoteTripDetailed rtd in trips)
                {
                    // Trim makes a driver of only spaces count as blank, so it takes the same path
                    // as null or empty.
                    if ((rtd.driver == null) || (rtd.driver.Trim() == String.Empty)) // it shouldn't happen, but in case it does...
                    {
                        // The status is set on the object before it is sent, so the service
                        // receives the trip with its blank driver and an active status.
                        rtd.status = MainWindow.STATUS_2_ACTIVE;
                        remoteTripDetailed rtdTemp = UpdateTripDetailedQuick(rtd);

                        // The log line is written only when the service returned a trip. On
                        // failure UpdateTripDetailedQuick has already logged, and the trip is
                        // simply left out of this load.
                        if (rtdTemp != null)
                        {
                            LogFile("Bounced trip because driver was empty: " + rtd.tripId, "LoadTrips");
                        }
                    }
                    else
                    {
                        // Each driver gets one collection, created on that driver's first trip, so
                        // a driver with no active trips has no key at all.
                        if (!sdTripsByDriver.ContainsKey(rtd.driver))
                        {
                            sdTripsByDriver.Add(rtd.driver, new ObservableCollection<remoteTripDetailed>());
                        }

                        sdTripsByDriver[rtd.driver].Add(rtd);
                    }
                }
            }

            return sdTripsByDriver;
        }

        /// <summary>
        /// Adding a window that is already registered keeps its existing map. Either way
        /// InitialTripLoad runs, which calls the service and refreshes the boards of every
        /// registered window, not only this one.
        /// </summary>
        public static void AddDriversWindowToTrips(string windowName)
        {
            if (!dictionaryTrips.ContainsKey(windowName))
            {
                LogFile("Adding window: " + windowName, "AddDriversWindowToTrips");
                dictionaryTrips.Add(windowName, new SortedDictionary<string, ObservableCollection<remoteTripDetailed>>());
            }

            InitialTripLoad();
        }

        /// <summary>
        /// Drops the window's trip map and row cache but keeps its selected drivers and sort, so
        /// the same window name later gets the same drivers back. When no window is left,
        /// Model.StopUpdateTrips is called, and a name that was never registered still reaches that
        /// check.
        /// </summary>
        public static void RemoveDriversWindowFromTrips(string windowName)
        {
            if (dictionaryTrips.ContainsKey(windowName))
            {
                LogFile("Removing window: " + windowName, "RemoveDriversWindowFromTrips");
                dictionaryTrips.Remove(windowName);
                dictionaryWindowTrips.Remove(windowName);
            }

            if (dictionaryTrips.Count == 0)
            {
                Model.StopUpdateTrips();
            }
        }

        /// <summary>
        /// The first call builds the rows and stores them. Later calls return the same collection,
        /// which ReloadDriversBoard refills, so a view bound to it sees updates. The window must
        /// already be registered, since building reads its entry in dictionaryTrips and, when that
        /// entry has trips, its entry in dictionarySelectedDrivers directly.
        /// </summary>
        public static ObservableCollection<DriversWindowTrip> GetTripsForWindow(string windowName)
        {
            if (!dictionaryWindowTrips.ContainsKey(windowName)) // cache
            {
                ObservableCollection<DriversWindowTrip> dwts = GetDriversTripsForWindow(windowName);
                dictionaryWindowTrips.Add(windowName, dwts);
            }

            return dictionaryWindowTrips[windowName];
        }

        /// <summary>
        /// Builds a window's first row list. Each selected driver gives a row holding only the
        /// driver id, followed by one row per trip of that driver. Groups are laid out in the key
        /// order of a SortedDictionary on driver id, not in selection order; ReloadDriversBoard
        /// later uses selection order. A window whose map is empty gets no rows at all, not even
        /// driver rows. Example: selected drivers d2 then d1 with trips {d1: [T1]} give rows d1,
        /// T1, d2.
        /// </summary>
        private static ObservableCollection<DriversWindowTrip> GetDriversTripsForWindow(String windowName)
        {
            ObservableCollection<DriversWindowTrip> dwts = new ObservableCollection<DriversWindowTrip>();
            SortedDictionary<string, ObservableCollection<remoteTripDetailed>> sdTripsByDriver = dictionaryTrips[windowName];

            if ((sdTripsByDriver != null) && (sdTripsByDriver.Count > 0))
            {
                SortedDictionary<String, List<DriversWindowTrip>> sdDriverTrips = new SortedDictionary<string, List<DriversWindowTrip>>();

                foreach (SelectedDriver sd in dictionarySelectedDrivers[windowName])
                {
                    String driverId = sd.GetActualDriverId();

                    // Add throws on a repeated key, so each driver id may appear only once in the
                    // window's selection.
                    sdDriverTrips.Add(driverId, new List<DriversWindowTrip>());

                    // if you want 'create trip' link to display...
                    DriversWindowTrip dwti = new DriversWindowTrip();
                    dwti.driver = driverId;
                    sdDriverTrips[driverId].Add(dwti);
                }

                foreach (String driver in sdTripsByDriver.Keys)
                {
                    // Trips of drivers that are not selected in this window are left out of its
                    // rows.
                    if (sdDriverTrips.ContainsKey(driver))
                    {
                        ObservableCollection<remoteTripDetailed> trips = sdTripsByDriver[driver];

                        if ((trips != null) && (trips.Count > 0))
                        {
                            foreach (remoteTripDetailed rtd in trips)
                            {
                                DriversWindowTrip dwt = new DriversWindowTrip(rtd);
                                // Trip rows carry an empty driver, while driver rows carry only
                                // the driver id.
                                dwt.driver = String.Empty;
                                sdDriverTrips[driver].Add(dwt);
                            }
                        }
                    }
                }

                // Flattens the groups into one list. Within a group the driver row comes first
                // because it was added when the group was created.
                foreach (String driver in sdDriverTrips.Keys)
                {
                    foreach (DriversWindowTrip dwt in sdDriverTrips[driver])
                    {
                        dwts.Add(dwt);
                    }
                }
            }

            return dwts;
        }

        /// <summary>
        /// Each window's rows are refilled in place, so a board already bound to them keeps
        /// showing them. When no driver has any active trip, no window is rebuilt here.
        /// GetTripsForWindow then builds a new window's rows on demand.
        /// </summary>
        private static void InitialTripLoad()
        {
            // One service call serves every registered window, and every window is pointed at
            // collections from this same map.
            SortedDictionary<string, ObservableCollection<remoteTripDetailed>> sdTripsByDriver = LoadTrips();

            // When the load comes back empty, the windows keep the trips they already had.
            if ((sdTripsByDriver != null) && (sdTripsByDriver.Count > 0))
            {
                LogFile("Found " + sdTripsByDriver.Count + " drivers with trips", "InitialTripLoad");

                // The loop enumerates the keys of dictionaryTrips while
                // SelectDriversAndTripsForWindow only changes the inner maps and other
                // dictionaries, so the enumeration itself is not disturbed.
                foreach (String windowName in dictionaryTrips.Keys)
                {
                    SelectDriversAndTripsForWindow(windowName, sdTripsByDriver);
                }
            }
        }

        /// <summary>
        /// For each selected driver that has trips, points the window's entry at the collection
        /// from the fresh load. It then makes sure the row list exists and refills it in selection
        /// order. A window with no selected drivers is left unchanged.
        /// </summary>
        private static void SelectDriversAndTripsForWindow(string windowName, SortedDictionary<string, ObservableCollection<remoteTripDetailed>> sdTripsByDriver)
        {
            List<SelectedDriver> selectedDrivers = GetSelectedDrivers(windowName);

            if ((selectedDrivers != null) && (selectedDrivers.Count > 0))
            {
                // populate the trips dictionary in the order the drivers are listed
                foreach (SelectedDriver selectedDriver in selectedDrivers)
                {
                    String driverId = selectedDriver.GetActualDriverId();

                    if (sdTripsByDriver.ContainsKey(driverId))
                    {
                        if (sdTripsByDriver[driverId] != null)
                        {
                            // Assigning the collection rather than copying it makes a driver's
                            // trips one shared object across windows, so a later removal through
                            // one window's map is also seen through the other windows' maps.
                            dictionaryTrips[windowName][driverId] = sdTripsByDriver[driverId];
                        }
                    }
                }

                // GetTripsForWindow creates the row list on first use. ReloadDriversBoard indexes
                // that list directly and would throw if it did not exist yet.
                GetTripsForWindow(windowName);
                ReloadDriversBoard(windowName);
            }
        }

        /// <summary>
        /// Applies pushed trip changes to every window. Each trip first leaves every driver it was
        /// under. A trip whose status is above new, up to picked up, is then placed under its
        /// driver. Any other status is spent and stays off. Only drivers selected in a window are
        /// touched, and the window's row list must already exist because it is refilled in place
        /// in the window's sort.
        /// </summary>
        public static void UpdateDriversBoards(remoteTripDetailed[] newTrips)
        {
            if ((newTrips != null) && (newTrips.Length > 0))
            {
                foreach (remoteTripDetailed rtd in newTrips)
                {
                    // Taking each incoming trip off every driver first means that a trip
                    // reassigned to another driver, or no longer active, does not stay listed
                    // under its old driver.
                    RemoveTripFromDrivers(rtd.tripId);
                }

                // Windows are handled one by one. A window with no selected drivers gets neither
                // new trips nor a row rebuild.
                foreach (String windowName in dictionaryTrips.Keys)
                {
                    List<SelectedDriver> selectedDrivers = GetSelectedDrivers(windowName);

                    if ((selectedDrivers != null) && (selectedDrivers.Count > 0))
                    {
                        // Each incoming trip is tested against each selected driver, so with D
                        // drivers and N trips this is D times N comparisons per window.
                        foreach (SelectedDriver driverId in selectedDrivers)
                        {
                            String driver = driverId.GetActualDriverId();

                            foreach (remoteTripDetailed rtd in newTrips)
                            {
                                // Only trips whose driver matches this selected driver are placed,
                                // and a blank driver matches nobody.
                                if ((rtd.driver != null) && (rtd.driver.Trim().Length > 0) && (rtd.driver != null) && (rtd.driver == driver))
                                {
                                    // A status of new or lower, or above picked up (completed,
                                    // cancelled, verified, deleted...), is spent.
                                    if ((rtd.status > MainWindow.STATUS_1_NEW) && (rtd.status <= MainWindow.STATUS_4_PICKED_UP))
                                    {
                                        // A collection created here, for a driver that had no
                                        // active trips before, belongs to this window alone.
                                        if (!dictionaryTrips[windowName].ContainsKey(rtd.driver))
                                        {
                                            dictionaryTrips[windowName].Add(rtd.driver, new ObservableCollection<remoteTripDetailed>());
                                        }

                                        // Replacing by tripId keeps one entry per trip in a
                                        // collection that windows share.
                                        remoteTripDetailed oldRTD = GetTripFromCollection(dictionaryTrips[windowName][rtd.driver], rtd.tripId);

                                        if (oldRTD != null)
                                        {
                                            dictionaryTrips[windowName][rtd.driver].Remove(oldRTD);
                                        }

                                        // The new trip object goes at the end of the collection,
                                        // and ReloadDriversBoard then applies the window's sort if
                                        // one is set.
                                        dictionaryTrips[windowName][rtd.driver].Add(rtd);
                                    }
                                }
                            }
                        }

                        // redo the window list
                        ReloadDriversBoard(windowName);
                    }
                }
            }
        }

        /// <summary>
        /// Walks only the windows whose row list exists, so a registered window that has never been
        /// through GetTripsForWindow is skipped.
        /// </summary>
        public static void ReloadDriversBoards()
        {
            foreach (string windowName in dictionaryWindowTrips.Keys)
            {
                ReloadDriversBoard(windowName);
            }
        }

        /// <summary>
        /// Clears the window's row list and refills it. Every selected driver gets a driver row,
        /// even with no trips, followed by its trips in the window's sort order. The row list must
        /// exist, so GetTripsForWindow has to have run for the window first.
        /// </summary>
        public static void ReloadDriversBoard(string windowName) // called after changing a column or sorting by column
        {
            // Clearing the existing collection rather than creating a new one keeps any view bound
            // to it attached.
            dictionaryWindowTrips[windowName].Clear();

            // On its first use, GetSelectedDrivers may read the selection file or fetch drivers
            // from the service.
            foreach (SelectedDriver driverId in GetSelectedDrivers(windowName)) // to honor sort order
            {
                String driver = driverId.GetActualDriverId();
                // add a driver row so you can create a trip
                dictionaryWindowTrips[windowName].Add(new DriversWindowTrip() { driver = driver });

                // A selected driver without an entry in the trip map shows only its driver row.
                if (dictionaryTrips[windowName].ContainsKey(driver))
                {
                    // A window that never had a sort set, through SetWindowSort or GetWindowSort,
                    // keeps its trips in arrival order.
                    if (dictionarySortBy.ContainsKey(windowName))
                    {
                        // The stored value must hold a header and a direction. Values written by
                        // SetWindowSort and GetWindowSort are both built from two parts joined by
                        // SEPARATOR.
                        string[] sortBy = dictionarySortBy[windowName].Split(SEPARATOR);
                        string col = sortBy[0];
                        string direction = sortBy[1];
                        ObservableCollection<remoteTripDetailed> trips = dictionaryTrips[windowName][driver];
                        // The sorted result is written back into the map. When SortTrips actually
                        // sorts, it returns a new collection, so from then on this window's entry
                        // for the driver no longer shares its collection with other windows. When
                        // the header maps to no sortable field, the same collection comes back.
                        dictionaryTrips[windowName][driver] = SortTrips(windowName, col, direction, trips);
                    }

                    foreach (remoteTripDetailed rtd in dictionaryTrips[windowName][driver])
                    {
                        DriversWindowTrip dwt = new DriversWindowTrip(rtd);
                        dwt.driver = String.Empty;
                        dictionaryWindowTrips[windowName].Add(dwt);
                    }
                }
            }
        }

        /// <summary>
        /// Scans the collection in order and returns the first trip with the given id. It returns
        /// null for a null or empty collection or when no trip matches.
        /// </summary>
        private static remoteTripDetailed GetTripFromCollection(ObservableCollection<remoteTripDetailed> collection, String tripId)
        {
            remoteTripDetailed rtd = null;
            
            if ((collection != null) && (collection.Count > 0))
            {
                foreach (remoteTripDetailed rtdTemp in collection)
                {
                    if (rtdTemp.tripId == tripId)
                    {
                        rtd = rtdTemp;
                        break;
                    }
                }
            }

            return rtd;
        }

        /// <summary>
        /// Searches every window's map, windows in dictionary order and drivers in key order, and
        /// returns the trip object itself, so changes the caller makes to it are seen in the
        /// boards' maps. A null or empty id returns null without searching.
        /// </summary>
        public static remoteTripDetailed GetTrip(String tripId)
        {
            remoteTripDetailed trip = null;

            if ((tripId != null) && (tripId != String.Empty))
            {
                foreach (String windowName in dictionaryTrips.Keys)
                {
                    Boolean foundIt = false;
                    SortedDictionary<String, ObservableCollection<remoteTripDetailed>> sdDriverTrips = dictionaryTrips[windowName];

                    foreach (String driverId in dictionaryTrips[windowName].Keys)
                    {
                        foreach (remoteTripDetailed rtd in sdDriverTrips[driverId])
                        {
                            if (rtd.tripId == tripId)
                            {
                                trip = rtd;
                                foundIt = true;
                                // This break leaves only the scan of one driver's trips. The loop
                                // over that window's other drivers goes on, and foundIt stops the
                                // window loop afterwards, so if one trip id sits under two drivers
                                // of a window, the later driver's object is returned.
                                break;
                            }
                        }
                    }

                    if (foundIt)
                    {
                        break;
                    }
                }
            }

            return trip;
        }

        /// <summary>
        /// Toggles between up and down when the same column is chosen again, and starts at up for a
        /// new column or for a window with no sort yet. Example: with no sort, "A" gives "A|up",
        /// "A" again gives "A|down", a third time "A|up", and then "B" gives "B|up". Only the
        /// stored value changes; ReloadDriversBoard redoes the rows.
        /// </summary>
        public static void SetWindowSort(string windowName, string columnName)
        {
            if (!dictionarySortBy.ContainsKey(windowName))
            {
                dictionarySortBy.Add(windowName, columnName + SEPARATOR + SORT_DIRECTION_UP);
            }
            else
            {
                String direction = SORT_DIRECTION_UP;
                String[] sort = dictionarySortBy[windowName].Split(SEPARATOR);

                // A stored value that does not split into exactly two parts is treated like a
                // different column and restarts at up.
                if ((sort.Length == 2) && (sort[0] == columnName) && (sort[1] == SORT_DIRECTION_UP))
                {
                    direction = SORT_DIRECTION_DOWN;
                }

                dictionarySortBy[windowName] = columnName + SEPARATOR + direction;
            }
        }

        /// <summary>
        /// Returns the header and the direction for a window. For a window without a sort, the call
        /// stores "Trip ID" ascending, so later reloads of that window sort by it. SortTrips
        /// applies that sort only when "Trip ID" equals the resource text of some column key;
        /// otherwise the trips keep their order.
        /// </summary>
        public static string[] GetWindowSort(string windowName)
        {
            string[] sort = new string[2];

            if (dictionarySortBy.ContainsKey(windowName))
            {
                // The split result is returned as is; for values written by this class it has two
                // elements.
                sort = dictionarySortBy[windowName].Split(SEPARATOR); 
            }
            else
            {
                sort[0] = "Trip ID";
                sort[1] = SORT_DIRECTION_UP;
                dictionarySortBy[windowName] = sort[0] + SEPARATOR + sort[1];
            }

            return sort;
        }

        /// <summary>
        /// Builds a new list on every call, so callers may change it without affecting later calls.
        /// GetSavedDriversColumns falls back to it when the column file is missing or unreadable.
        /// It has no Plts key, which the header map does hold.
        /// </summary>
        public static List<String> GetAllDriversColumnsInOrder()
        {
            return new List<String>()
            {
                // do not change the order of this list, or it messes up the display!!
                "DialoguesDispatchColumnDriver", 
                "DialoguesDispatchColumnTripId",
                "DialoguesDispatchColumnAcct",
                "DialoguesDispatchColumnCZ",
                "DialoguesDispatchColumnPZ",
                "DialoguesDispatchColumnPickup",
                "DialoguesDispatchColumnDZ",
                "DialoguesDispatchColumnDestination",
                "DialoguesDispatchColumnServ",
                "DialoguesDispatchColumnPkg",
                "DialoguesDispatchColumnReady",
                "DialoguesDispatchColumnDue",
                "DialoguesDispatchColumnPcs",
                "DialoguesDispatchColumnWt",
                "DialoguesDispatchColumnPN",
                "DialoguesDispatchColumnDN",
                "DialoguesDispatchColumnDstate",
                "DialoguesDispatchColumnDzip"
            };
        }

        /// <summary>
        /// Maps a column resource key to the name of a remoteTripDetailed field. An unknown, null
        /// or empty key gives an empty string. The map is built on first call, and again after
        /// LogOut has emptied it.
        /// </summary>
        public static string MapColumnToTripField(string column)
        {
            string tripField = String.Empty;

            if ((dictionaryColumns == null) || (dictionaryColumns.Count == 0))
            {
                dictionaryColumns = new Dictionary<string, string>()
                {
                    { "DialoguesDispatchColumnDriver", "driver"},
                    { "DialoguesDispatchColumnTripId", "tripId"},
                    { "DialoguesDispatchColumnAcct", "accountId"},
                    { "DialoguesDispatchColumnCZ", "currentZone"},
                    { "DialoguesDispatchColumnPZ", "pickupZone"},
                    { "DialoguesDispatchColumnPickup", "pickupCompany"},
                    { "DialoguesDispatchColumnDZ", "deliveryZone"},
                    { "DialoguesDispatchColumnDestination", "deliveryCompany"},
                    { "DialoguesDispatchColumnServ", "serviceLevel"},
                    { "DialoguesDispatchColumnPkg", "packageType"},
                    { "DialoguesDispatchColumnReady", "readyTime"},
                    { "DialoguesDispatchColumnDue", "deadlineTime"},
                    { "DialoguesDispatchColumnPcs", "pieces"},
                    { "DialoguesDispatchColumnWt", "weight"},
                    { "DialoguesDispatchColumnPN", "pickupNotes"},
                    { "DialoguesDispatchColumnDN", "deliveryNotes"},
                    { "DialoguesDispatchColumnDstate", "deliveryProvince"},
                    { "DialoguesDispatchColumnDzip", "deliveryPc"}
                };
            }

            // Example: "DialoguesDispatchColumnWt" gives "weight". Every field here except
            // "driver" has a case in SortTrips, so a sort on the driver column leaves the trips as
            // they are.
            if ((column != null) && (column != String.Empty) && (dictionaryColumns.ContainsKey(column)))
            {
                tripField = dictionaryColumns[column];
            }

            return tripField;
        }

        /// <summary>
        /// Turns a header text shown on screen back into its column key, or into an empty string
        /// for null, empty or unknown text. The map is built on the first call and is not emptied
        /// by LogOut, so it keeps the header texts read at that first call.
        /// </summary>
        public static string MapColumnHeaderToColumnName(string header)
        {
            string columnName = String.Empty;

            // Only a null map triggers the build; an existing map is reused as it is.
            if (dictionaryHeadersToColumns == null)
            {
                dictionaryHeadersToColumns = new Dictionary<string, string>()
                {
                    { Util.FindStringResource("DialoguesDispatchColumnDriver"), "DialoguesDispatchColumnDriver"},
                    { Util.FindStringResource("DialoguesDispatchColumnTripId"), "DialoguesDispatchColumnTripId"},
                    { Util.FindStringResource("DialoguesDispatchColumnAcct"), "DialoguesDispatchColumnAcct"},
                    { Util.FindStringResource("DialoguesDispatchColumnCZ"), "DialoguesDispatchColumnCZ"},
                    { Util.FindStringResource("DialoguesDispatchColumnPZ"), "DialoguesDispatchColumnPZ"},
                    { Util.FindStringResource("DialoguesDispatchColumnPickup"), "DialoguesDispatchColumnPickup"},
                    { Util.FindStringResource("DialoguesDispatchColumnDZ"), "DialoguesDispatchColumnDZ"},
                    { Util.FindStringResource("DialoguesDispatchColumnDestination"), "DialoguesDispatchColumnDestination"},
                    { Util.FindStringResource("DialoguesDispatchColumnServ"), "DialoguesDispatchColumnServ"},
                    { Util.FindStringResource("DialoguesDispatchColumnPkg"), "DialoguesDispatchColumnPkg"},
                    { Util.FindStringResource("DialoguesDispatchColumnReady"), "DialoguesDispatchColumnReady"},
                    { Util.FindStringResource("DialoguesDispatchColumnDue"), "DialoguesDispatchColumnDue"},
                    { Util.FindStringResource("DialoguesDispatchColumnPcs"), "DialoguesDispatchColumnPcs"},
                    { Util.FindStringResource("DialoguesDispatchColumnWt"), "DialoguesDispatchColumnWt"},
                    { Util.FindStringResource("DialoguesDispatchColumnPlts"), "DialoguesDispatchColumnPlts"},
                    { Util.FindStringResource("DialoguesDispatchColumnPN"), "DialoguesDispatchColumnPN"},
                    { Util.FindStringResource("DialoguesDispatchColumnDN"), "DialoguesDispatchColumnDN"},
                    { Util.FindStringResource("DialoguesDispatchColumnDstate"), "DialoguesDispatchColumnDstate"},
                    { Util.FindStringResource("DialoguesDispatchColumnDzip"), "DialoguesDispatchColumnDzip"}

                };
            }

            if ((header != null) && (header != String.Empty) && (dictionaryHeadersToColumns.ContainsKey(header)))
            {
                columnName = dictionaryHeadersToColumns[header];
            }

            return columnName;
        }

        /// <summary>
        /// Writes the driver and trip id keys first and then each given key, one per line,
        /// replacing any earlier file for this window. A null or empty list writes nothing and
        /// returns true; false means writing failed and was logged. Keys are written as given, so a
        /// list that already holds the driver or trip id key puts them in the file twice.
        /// </summary>
        public static Boolean SaveDriverColumns(string windowName, List<string> columns)
        {
            Boolean worked = true;
            
            if ((columns != null) && (columns.Count > 0))
            {
                string myDocuments = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

                // The folder is created outside the try, so a failure there is thrown to the
                // caller rather than reported through the return value.
                if (!Directory.Exists(myDocuments + "\\Ids\\LannoVan\\"))
                {
                    Directory.CreateDirectory(myDocuments + "\\Ids\\LannoVan\\");
                }

                // The path is LocalApplicationData\Ids\LannoVan\ followed by the settings
                // root name, the window name, "_" and drivers_columns.txt, which matches the
                // comment on DRIVERS_WINDOW_BASE_NAME.
                string filename = myDocuments + "\\Ids\\LannoVan\\" + MainWindow.settingsRootName + windowName + "_" + COLUMNS_FILENAME;

                LogFile("Saving columns to " + filename, "SaveDriverColumns");

                StreamWriter streamWriter = null;

                try
                {
                    streamWriter = new StreamWriter(filename);
                    streamWriter.WriteLine("DialoguesDispatchColumnDriver"); // first column is always driver
                    streamWriter.WriteLine("DialoguesDispatchColumnTripId"); // second column is always tripId
                    
                    foreach (string column in columns)
                    {
                        streamWriter.WriteLine(column);
                    }
                }
                catch (Exception e)
                {
                    worked = false;
                    LogFile("Failed to save columns to " + filename + ": " + e.StackTrace, "SaveDriverColumns");
                }
                finally
                {
                    // Closing in finally flushes the writer and releases the file on both success
                    // and failure.
                    if (streamWriter != null)
                    {
                        streamWriter.Close();
                    }

                }
            }

            return worked;
        }

        /// <summary>
        /// Returns the saved column keys for a window, one per line as written by
        /// SaveDriverColumns, including the driver and trip id keys at the top. A missing file
        /// gives the default list, while an existing but empty file gives an empty list.
        /// </summary>
        public static List<String> GetSavedDriversColumns(string windowName)
        {
            List<String> columns = new List<string>();

            string myDocuments = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (!Directory.Exists(myDocuments + "\\Ids\\LannoVan\\"))
            {
                Directory.CreateDirectory(myDocuments + "\\Ids\\LannoVan\\");
            }

            string filename = myDocuments + "\\Ids\\LannoVan\\" + MainWindow.settingsRootName + windowName + "_" + COLUMNS_FILENAME;

            LogFile("Loading columns from " + filename, "GetSavedDriversColumns");

            if (File.Exists(filename))
            {
                StreamReader streamReader = null;

                try
                {
                    streamReader = new StreamReader(filename);
                    String line;

                    while ((line = streamReader.ReadLine()) != null)
                    {
                        // Lines are kept exactly as read, blank ones included, and none is checked
                        // against the known keys.
                        columns.Add(line);
                    }
                }
                catch (Exception e)
                {
                    // On a read error, any lines read so far are replaced by the default list, and
                    // the file is deleted so the next load also starts from the defaults.
                    LogFile("Failed to read columns from " + filename + ": " + e.StackTrace + "\nDeleting.", "GetSavedDriversColumns");
                    columns = GetAllDriversColumnsInOrder();
                    // The file is released first, since an open file cannot be deleted.
                    streamReader?.Close();
                    File.Delete(filename);
                }
                finally
                {
                    if (streamReader != null)
                    {
                        streamReader.Close();
                    }
                }
            }
            else
            {
                columns = GetAllDriversColumnsInOrder();
            }

            return columns;
        }

        /// <summary>
        /// Returns the trips ordered by the field behind a header text, ascending for
        /// SORT_DIRECTION_UP and descending otherwise. The header is matched by looking up the
        /// resource text of each column key. When a field is found and there are trips, the result
        /// is a new collection; otherwise the collection passed in is returned. OrderBy and
        /// OrderByDescending are stable, so trips with equal values keep their relative order.
        /// </summary>
        public static ObservableCollection<remoteTripDetailed> SortTrips(string windowName, string columnName, string direction, ObservableCollection<remoteTripDetailed> trips)
        {
            MapColumnToTripField("tripId"); // makes sure dictionaryColumns is loaded
            
            String fieldName = String.Empty;

            // Example: if Util.FindStringResource("DialoguesDispatchColumnWt") returns the header
            // passed in, fieldName becomes "weight". The first key whose text matches wins.
            foreach (string column in dictionaryColumns.Keys)
            {
                if (Util.FindStringResource(column) == columnName)
                {
                    fieldName = dictionaryColumns[column];
                    break;
                }
            }

            // A header that matches no key in dictionaryColumns, such as the one for the Plts key,
            // leaves the trips unsorted.
            if (fieldName != String.Empty)
            {
                if ((trips != null) && (trips.Count > 0) && (trips != null) && (trips.Count > 0) && (fieldName != null))
                {
                    // Text fields compare with string.Compare, which follows the current culture
                    // and puts null before any string. The time fields use DateTime.Compare, and
                    // the numeric fields use the default comparer of their type. The "driver"
                    // field has no case, so the order stays unchanged.
                    switch (fieldName)
                    {
                        case "tripId":
                            // Each case builds the ordered sequence into a new
                            // ObservableCollection, so the collection passed in is not reordered
                            // in place.
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.tripId, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.tripId, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }

                            break;

                        case "accountId":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.accountId, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.accountId, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }

                            break;

                        case "currentZone":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.currentZone, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.currentZone, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }

                            break;

                        case "pickupZone":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.pickupZone, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.pickupZone, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }

                            break;

                        case "pickupCompany":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.pickupCompany, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.pickupCompany, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }

                            break;

                        case "deliveryZone":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.deliveryZone, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.deliveryZone, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }

                            break;

                        case "deliveryCompany":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.deliveryCompany, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.deliveryCompany, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }

                            break;

                        case "serviceLevel":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.serviceLevel, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.serviceLevel, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }

                            break;

                        case "packageType":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.packageType, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.packageType, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }

                            break;

                        case "readyTime":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.readyTime, Comparer<DateTime>.Create((x, y) => DateTime.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.readyTime, Comparer<DateTime>.Create((x, y) => DateTime.Compare(x, y))));
                            }

                            break;

                        case "deadlineTime":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.deadlineTime, Comparer<DateTime>.Create((x, y) => DateTime.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.deadlineTime, Comparer<DateTime>.Create((x, y) => DateTime.Compare(x, y))));
                            }

                            break;

                        case "pieces":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                // Pieces and weight are sorted with their type's default comparer,
                                // so no comparer is passed.
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(v => v.pieces));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(v => v.pieces));
                            }

                            break;

                        case "weight":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(v => v.weight));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(v => v.weight));
                            }

                            break;

                        case "pickupNotes":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.pickupNotes, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.pickupNotes, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }

                            break;

                        case "deliveryNotes":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.deliveryNotes, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.deliveryNotes, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }

                            break;

                        case "deliveryProvince":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.deliveryProvince, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.deliveryProvince, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }

                            break;

                        case "deliveryPc":
                            if (direction == Drivers.SORT_DIRECTION_UP)
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderBy(n => n.deliveryPc, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }
                            else
                            {
                                trips = new ObservableCollection<remoteTripDetailed>(trips.OrderByDescending(n => n.deliveryPc, Comparer<string>.Create((x, y) => string.Compare(x, y))));
                            }

                            break;
                    }
                }
            }

            return trips;
        }

        /// <summary>
        /// Reads the JSON list written by SaveDrivers and appends each window's drivers to
        /// dictionarySelectedDrivers, sorted by driver id within each window, so the saved order is
        /// not kept. A missing file is not an error and loads nothing. Any exception, including a
        /// driver id listed twice in one window, is logged and gives false.
        /// </summary>
        private static Boolean LoadDrivers()
        {
            Boolean worked = true;

            string myDocuments = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            if (!Directory.Exists(myDocuments + "\\Ids\\LannoVan\\"))
            {
                Directory.CreateDirectory(myDocuments + "\\Ids\\LannoVan\\");
            }

            string filename = myDocuments + "\\Ids\\LannoVan\\" + MainWindow.settingsRootName + SELECTED_DRIVERS_FILENAME;

            LogFile("Loading selected drivers from " + filename, "LoadDrivers");

            StreamReader streamReader = null;

            try
            {
                if (File.Exists(filename))
                {
                    streamReader = new StreamReader(filename);
                    // The whole file is one JSON array of strings, and each string describes one
                    // selected driver together with the window it belongs to.
                    List<String> columns = JsonConvert.DeserializeObject<List<String>>(streamReader.ReadToEnd());

                    if ((columns != null) && (columns.Count > 0))
                    {
                        SortedDictionary<string, SortedDictionary<string, SelectedDriver>> sortedDrivers = new SortedDictionary<string, SortedDictionary<string, SelectedDriver>>();

                        foreach (String driver in columns)
                        {
                            SelectedDriver sd = new SelectedDriver(driver);
                            LogFile("Loading driver from line: " + driver, "LoadDrivers");

                            if (!sortedDrivers.ContainsKey(sd.windowName))
                            {
                                sortedDrivers.Add(sd.windowName, new SortedDictionary<string, SelectedDriver>());
                            }

                            // SortedDictionary.Add throws on a repeated driver id within a window.
                            // This loop runs before anything is copied into
                            // dictionarySelectedDrivers, so such a file loads nothing.
                            sortedDrivers[sd.windowName].Add(sd.GetActualDriverId(), sd);
                        }

                        foreach (String windowName in sortedDrivers.Keys)
                        {
                            SortedDictionary<string, SelectedDriver> sortedDriversInWindow = sortedDrivers[windowName];

                            foreach (String driver in sortedDriversInWindow.Keys) // sorts them
                            {
                                SelectedDriver sd = sortedDriversInWindow[driver];

                                if (!dictionarySelectedDrivers.ContainsKey(windowName))
                                {
                                    dictionarySelectedDrivers.Add(windowName, new List<SelectedDriver>());
                                }

                                // Appends to any list already there; GetSelectedDrivers calls this
                                // only while the dictionary is empty.
                                dictionarySelectedDrivers[windowName].Add(sd);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                worked = false;
                LogFile("Failed to load selected drivers from " + filename + ": " + e.StackTrace, "LoadDrivers");
            }
            finally
            {
                if (streamReader != null)
                {
                    streamReader.Close();
                }
            }

            return worked;
        }

        /// <summary>
        /// Flattens every window's selection into one list of SelectedDriver.ToString lines and
        /// writes it as indented JSON, replacing the file. With no windows held, the file is left
        /// untouched and the result is true; false means the write failed and was logged.
        /// </summary>
        private static Boolean SaveDrivers()
        {
            Boolean worked = true;

            if ((dictionarySelectedDrivers != null) && (dictionarySelectedDrivers.Count > 0))
            {
                List<String> result = new List<string>();

                foreach (String windowName in dictionarySelectedDrivers.Keys)
                {
                    foreach (SelectedDriver sd in dictionarySelectedDrivers[windowName])
                    {
                        // LoadDrivers reads these strings back through the SelectedDriver(string)
                        // constructor, so the two must keep the same format.
                        String line = sd.ToString();
                        result.Add(line);
                    }
                }

                string myDocuments = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

                if (!Directory.Exists(myDocuments + "\\Ids\\LannoVan\\"))
                {
                    Directory.CreateDirectory(myDocuments + "\\Ids\\LannoVan\\");
                }

                string filename = myDocuments + "\\Ids\\LannoVan\\" + MainWindow.settingsRootName + SELECTED_DRIVERS_FILENAME;

                LogFile("Saving selected drivers to " + filename, "SaveDrivers");

                StreamWriter streamWriter = null;

                try
                {
                    streamWriter = new StreamWriter(filename);
                    string json = JsonConvert.SerializeObject(result, Formatting.Indented);
                    streamWriter.WriteLine(json);
                }
                catch (Exception e)
                {
                    worked = false;
                    LogFile("Failed to save selected drivers to " + filename + ": " + e.StackTrace, "SaveDrivers");
                }
                finally
                {
                    if (streamWriter != null)
                    {
                        streamWriter.Close();
                    }
                }
            }

            return worked;
        }

        /// <summary>
        /// The file is read only while no selections are held in memory. A window without a saved
        /// selection then gets every enabled driver, re-fetched from the service, and that choice
        /// is saved. Windows first seen later fall to the second branch, which re-fetches the
        /// drivers the same way. With no drivers at all, the result is an empty list.
        /// </summary>
        public static List<SelectedDriver> GetSelectedDrivers(String windowName)
        {
            List<SelectedDriver> selectedDrivers = new List<SelectedDriver>();

            if (dictionarySelectedDrivers.Count == 0)
            {
                // The result of LoadDrivers is not checked. After a failed load the dictionary
                // stays empty, and the window is filled from the service as if no file existed.
                LoadDrivers();

                if (!dictionarySelectedDrivers.ContainsKey(windowName))
                {
                    dictionarySelectedDrivers.Add(windowName, new List<SelectedDriver>());
                }

                // A window listed in the file with drivers keeps its saved list; only an empty
                // list is filled with all drivers.
                if (dictionarySelectedDrivers[windowName].Count == 0)
                {
                    List<remoteUserValue> allDrivers = GetDrivers(true);

                    if ((allDrivers != null) && (allDrivers.Count > 0))
                    {
                        selectedDrivers = new List<SelectedDriver>();

                        foreach (remoteUserValue driver in allDrivers) // only used on first load
                        {
                            SelectedDriver sd = new SelectedDriver(windowName, driver.userId);
                            selectedDrivers.Add(sd);
                        }

                        // Stores the list and writes the selection file for every window.
                        SetSelectedDrivers(windowName, selectedDrivers);
                    }
                }
            }

            // The stored list itself is returned, not a copy, so a caller's changes to it change
            // the window's selection without saving it. A window whose entry is an empty list gets
            // that empty list back and triggers no fetch.
            if (dictionarySelectedDrivers.ContainsKey(windowName))
            {
                selectedDrivers = dictionarySelectedDrivers[windowName];
            }
            else if ((GetDrivers(true) != null) && (drivers.Count > 0))
            {
                selectedDrivers = new List<SelectedDriver>();

                foreach (remoteUserValue rtd in drivers)
                {
                    SelectedDriver sd = new SelectedDriver(windowName, rtd.userId); // first drivers window, you have to select them from all available.
                    selectedDrivers.Add(sd);
                }

                SetSelectedDrivers(windowName, selectedDrivers);
            }

            return selectedDrivers;
        }

        /// <summary>
        /// Replaces the window's list with the given one, keeping the reference, and saves the
        /// selections of all windows to one file. The rows are not rebuilt here.
        /// </summary>
        public static void SetSelectedDrivers(String windowName, List<SelectedDriver> drivers)
        {
            if (!dictionarySelectedDrivers.ContainsKey(windowName))
            {
                dictionarySelectedDrivers.Add(windowName, null);
            }

            dictionarySelectedDrivers[windowName] = drivers;
            SaveDrivers();
        }

        /// <summary>
        /// Removes the trip from the old driver in every window. It is added under the new driver in
        /// every window that selects that driver, creating the driver's entry where it has none.
        /// The trip is then sent to the service as given, and the returned copy is ignored. The
        /// window rows are not rebuilt here.
        /// </summary>
        public static void MoveTripToDifferentDriver(String oldDriver, String newDriver, remoteTripDetailed trip)
        {
            if ((oldDriver != null) && (newDriver != null) && (trip != null))
            {
                foreach (string windowName in dictionaryTrips.Keys)
                {
                    SortedDictionary<string, ObservableCollection<remoteTripDetailed>> sdDriverTrips = dictionaryTrips[windowName];
                    remoteTripDetailed oldTrip = null;

                    if (sdDriverTrips.ContainsKey(oldDriver))
                    {
                        foreach (remoteTripDetailed rtd in sdDriverTrips[oldDriver])
                        {
                            // Matching is by trip id, so the object removed may be a different
                            // instance from the trip passed in.
                            if (rtd.tripId == trip.tripId)
                            {
                                oldTrip = rtd;
                                break;
                            }
                        }
                    }

                    // The removal happens after the scan has ended, because removing from a
                    // collection while a foreach walks it would throw.
                    if (oldTrip != null)
                    {
                        sdDriverTrips[oldDriver].Remove(oldTrip);
                    }

                    // The new driver gets an entry only in windows that select it; other windows
                    // do not receive the trip.
                    if (!sdDriverTrips.ContainsKey(newDriver) && GetSelectedDrivers(windowName).Any(sd => sd.GetActualDriverId() == newDriver))
                    {
                        sdDriverTrips.Add(newDriver, new ObservableCollection<remoteTripDetailed>());
                    }

                    // Windows can share a driver's collection, so the trip is added to it once.
                    if (sdDriverTrips.ContainsKey(newDriver) && !sdDriverTrips[newDriver].Contains(trip))
                    {
                        sdDriverTrips[newDriver].Add(trip);
                    }
                }

                UpdateTripDetailedQuick(trip);
            }
        }

        /// <summary>
        /// Takes the trip with this id off every driver in every window, removing the first match
        /// in each driver's collection. Windows that share a collection lose the trip once, through
        /// the first window, and later windows then find nothing there. The row lists are not
        /// touched.
        /// </summary>
        public static void RemoveTripFromDrivers(String tripId)
        {
            // Only the empty string is rejected; a null id is searched for like any other.
            if (tripId != String.Empty)
            {
                foreach (string windowName in dictionaryTrips.Keys)
                {
                    SortedDictionary<string, ObservableCollection<remoteTripDetailed>> sdDriverTrips = dictionaryTrips[windowName];

                    foreach (String driver in dictionaryTrips[windowName].Keys)
                    {
                        remoteTripDetailed oldTrip = null;

                        foreach (remoteTripDetailed rtd in sdDriverTrips[driver])
                        {
                            if (rtd.tripId == tripId)
                            {
                                oldTrip = rtd;
                                break;
                            }
                        }

                        // Removal waits until the scan of that collection is over, since changing
                        // a collection during its own foreach would throw.
                        if (oldTrip != null)
                        {
                            sdDriverTrips[driver].Remove(oldTrip);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the selected rows into the trip objects held in the maps, skipping rows that
        /// GetTrip cannot resolve, and bounces those trips.
        /// </summary>
        public static void BounceTrips(List<DriversWindowTrip> trips)
        {
            if ((trips != null) && (trips.Count > 0))
            {
                List<remoteTripDetailed> fullTrips = new List<remoteTripDetailed>();

                foreach (DriversWindowTrip dwt in trips)
                {
                    remoteTripDetailed rtd = GetTrip(dwt.tripId);
                    if (rtd != null)
                    {
                        fullTrips.Add(rtd);
                    }
                }

                // The argument is a list of remoteTripDetailed, so this calls the other overload
                // rather than this one.
                BounceTrips(fullTrips);
            }
        }

        /// <summary>
        /// Unassigns each trip: the driver is cleared, the status is set back to active and the
        /// assign time is reset to Util.GetBeginningOfTime, then the trip is taken off the drivers
        /// and sent to the service. Once all trips are sent, every window's rows are rebuilt and
        /// the same trip objects are passed to Dispatch.UpdateDispatchBoards.
        /// </summary>
        public static void BounceTrips(List<remoteTripDetailed> trips)
        {
            if ((trips != null) && (trips.Count > 0))
            {
                foreach (remoteTripDetailed rtd in trips)
                {
                    LogFile("Bouncing " + rtd.tripId, "BounceTrips");
                    rtd.driver = String.Empty;
                    rtd.status = MainWindow.STATUS_2_ACTIVE;
                    rtd.driverAssignTime = Util.GetBeginningOfTime();
                    // Removal from the maps comes before the rebuild below, so the rebuilt rows no
                    // longer show the trip.
                    RemoveTripFromDrivers(rtd.tripId);
                    UpdateTripDetailedQuick(rtd);
                }

                ReloadDriversBoards();
                // now also reload dispatch boards
                Dispatch.UpdateDispatchBoards(trips.ToArray());
            }
        }

        /// <summary>
        /// Marks the trip behind each resolvable row as deleted, takes it off the drivers and sends
        /// it to the service. After all rows are handled, every window's rows are rebuilt. Rows
        /// that GetTrip cannot resolve are skipped.
        /// </summary>
        public static void DeleteTrips(List<DriversWindowTrip> dwts)
        {
            if ((dwts != null) && (dwts.Count > 0))
            {
                foreach (DriversWindowTrip dwt in dwts)
                {
                    remoteTripDetailed rtd = GetTrip(dwt.tripId);

                    if (rtd != null)
                    {
                        LogFile("Deleting " + rtd.tripId, "DeleteTrips");
                        rtd.status = MainWindow.STATUS_8_DELETED;
                        RemoveTripFromDrivers(rtd.tripId);
                        UpdateTripDetailedQuick(rtd);
                    }
                }

                ReloadDriversBoards();
            }
        }

        /// <summary>
        /// Sets the new status on each resolvable trip and sends it to the service. A status above
        /// picked up also takes the trip off the drivers, while picked up or lower leaves it in
        /// place. Example: with STATUS_4_PICKED_UP the trip stays under its driver, and with
        /// STATUS_8_DELETED it is removed. All windows' rows are rebuilt at the end.
        /// </summary>
        public static void ChangeStatus(int newStatus, List<DriversWindowTrip> dwts)
        {
            if ((dwts != null) && (dwts.Count > 0))
            {
                foreach (DriversWindowTrip dwt in dwts)
                {
                    // The old status logged is the one on the row, and the line is logged even for
                    // a row whose trip is not found.
                    LogFile("Changing status for trip: " + dwt.tripId + ", old status: " + dwt.status + " to " + newStatus, "ChangeStatus");

                    remoteTripDetailed rtd = GetTrip(dwt.tripId);

                    if (rtd != null)
                    {
                        rtd.status = newStatus;

                        if (newStatus > MainWindow.STATUS_4_PICKED_UP)
                        {
                            RemoveTripFromDrivers(dwt.tripId);
                        }

                        UpdateTripDetailedQuick(rtd);
                    }
                }

                ReloadDriversBoards();
            }
        }

        /// <summary>
        /// Sends the trip with broadcastUpdateMessage set and returns the trip the service sends
        /// back, or null when no response came. A null trip returns null with no call. LoadTrips
        /// uses a non-null result as the sign that the update went through, and the other callers
        /// ignore the result.
        /// </summary>
        private static remoteTripDetailed UpdateTripDetailedQuick(remoteTripDetailed rtd)
        {
            if (rtd != null)
            {
                LogFile("Updating " + rtd.tripId, "UpdateTripDetailedQuick");
                updateTripDetailedQuick method = new updateTripDetailedQuick();
                method.authToken = MainWindow.authToken;
                method.broadcastUpdateMessage = true;
                // The trip object is sent as it stands, so callers set its driver and status
                // before calling.
                method._tripVal = rtd;

                updateTripDetailedQuickResponse response = (updateTripDetailedQuickResponse)Util.DoCommunication("Drivers.UpdateTripDetailedQuick", method, typeof(updateTripDetailedQuick));

                if (response != null)
                {
                    rtd = response.@return;
                }
                else
                {
                    LogFile("Something went wrong: " + response, "UpdateTripDetailedQuick");
                    rtd = null;
                }
            }

            return rtd;
        }

        private static List<remoteTripDetailed> SortDriverBy(String fieldName, List<DriversWindowTrip> trips)
        {
            List<remoteTripDetailed> sortedResult = new List<remoteTripDetailed>();

            if ((trips != null) && (trips.Count > 0) && (fieldName != null) && (fieldName != string.Empty))
            {
                SortedDictionary<string, remoteTripDetailed> sdSortedResult = new SortedDictionary<string, remoteTripDetailed>();
            }

            return sortedResult;
        }
    }
}
