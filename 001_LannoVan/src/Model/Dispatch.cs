/*
 * Keeps the trip lists behind the dispatch windows in static state. This state has three parts: a
 * master list of every fetched trip, one observable board collection per window name, and a shared
 * collection of trips that no board shows. Trips arrive from a full server fetch (LoadTrips) or
 * from pushed changes (UpdateDispatchBoards). Each board is built by running that window's active
 * saved filters, a dispatched-status cutoff and a typed quick filter over them. Column layouts are
 * stored per window in text files, and the filters of all windows in one JSON file under the local
 * application data folder. A window must be registered with AddDispatchWindowToTrips before its
 * trips are read or filtered, and LogOut empties everything.
 */
using LannoVan.Dialogues;
using RentaRa.RentaRaReference;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;

namespace LannoVan.Model {
	/// <summary>
	/// Every member is static, so all dispatch windows share this one copy of trips, filters and
	/// caches.
	/// </summary>
	class Dispatch {
    /// <summary>
    /// Suffix of the column layout file; the full name also holds settingsRootName and the window
    /// name, so each window has its own file.
    /// </summary>
    public const string DISPATCH_COLUMNS_FILENAME = "dispatch_columns.txt";
    /// <summary>
    /// Suffix of the one filters file shared by every window; each stored filter carries its own
    /// window name so LoadFilters can sort them back out.
    /// </summary>
    public const string DISPATCH_FILTERS_FILENAME = "dispatch_filters.txt";
    public static readonly string DISPATCH_WINDOW_BASE_NAME = "DispatchWindow";

    /// <summary>
    /// Column resource key to trip field name, built on first use by MapColumnToTripField and
    /// rebuilt there whenever it is null or has been emptied by LogOut.
    /// </summary>
    private static Dictionary<string, string> dictionaryColumns = null;
    /// <summary>
    /// Saved filters per window name; GetFilters fills it from disk when it is empty, and
    /// AddFilter, RemoveFilter and SetFilters change it and then rewrite the file.
    /// </summary>
    private static Dictionary<string, List<DispatchFilter>> dictionaryFilters = new Dictionary<string, List<DispatchFilter>>();
    /// <summary>
    /// Quick-filter text per window, set by ApplyAdhocFilter; a missing entry or an empty string
    /// means no quick filter is applied.
    /// </summary>
    private static Dictionary<string, string> dictionaryAdhocFilters = new Dictionary<string, string>();
    /// <summary>
    /// Column resource key to its list of allowed conditions, built lazily by MapColumnToConditions
    /// in the same way as dictionaryColumns.
    /// </summary>
    private static Dictionary<string, List<string>> dictionaryConditionsForField = null;

    /// <summary>
    /// Every trip fetched or received, kept so that a changed quick filter can re-run over all
    /// trips without another server call, one version per trip id. Null until the first
    /// LoadTrips; UpdateDispatchBoards and ApplyAdhocFilter rely on it being set.
    /// </summary>
    private static List<remoteTripDetailed> masterList = null;

    /// <summary>
    /// Trips that no board holds. The instance is only cleared and refilled, never replaced, so a
    /// view bound to GetOrphanedTrips stays attached across reloads.
    /// </summary>
    private static ObservableCollection<remoteTripDetailed> orphanedTrips = new ObservableCollection<remoteTripDetailed>();
    /// <summary>
    /// Board collection per window name. The collections are edited in place by Add, Remove and
    /// index replacement, so a grid bound through GetTripsForWindow follows every change.
    /// </summary>
    private static Dictionary<string, ObservableCollection<remoteTripDetailed>> dictionaryTrips = new Dictionary<string, ObservableCollection<remoteTripDetailed>>();

    // condition resources
    private static readonly string EQUALS = Util.FindStringResource("DialoguesDispatchConditionsEquals");
    /// <summary>
    /// The string conditions are localized resource text, and DoesStringMatch compares a filter's
    /// condition against these exact strings, so a saved condition whose text differs from the
    /// current resource matches no trip.
    /// </summary>
    private static readonly string NOT_EQUAL_TO = Util.FindStringResource("DialoguesDispatchConditionsNotEqualTo");
    private static readonly string IN = Util.FindStringResource("DialoguesDispatchConditionsIn");
    private static readonly string CONTAINS = Util.FindStringResource("DialoguesDispatchConditionsContains");
    private static readonly string STARTS_WITH = Util.FindStringResource("DialoguesDispatchConditionsStartsWith");
    private static readonly string ENDS_WITH = Util.FindStringResource("DialoguesDispatchConditionsEndsWith");
    // conditions for numeric fields
    public static readonly List<string> allConditions = new List<string>() { "=", "!=", ">", "<" };
    // conditions for string fields
    public static readonly List<string> stringConditions = new List<string>() { EQUALS, NOT_EQUAL_TO, IN, CONTAINS, STARTS_WITH, ENDS_WITH };
    // user enters comma delimited values for an "In" filter
    public static readonly char inConditionListDelimeter = ',';

    /// <summary>
    /// Driver list cached by GetDrivers; it stays null until a non-empty reply arrives and LogOut
    /// resets it.
    /// </summary>
    private static List<remoteUserValue> drivers = null;

    /// <summary>
    /// Cleans up variable used for storing trips, columns, filters, drivers
    /// </summary>    	
    public static void LogOut() {
      // The collections are cleared rather than replaced, so any view still bound to a board or to
      // the unmatched list sees it go empty.
      if (dictionaryColumns != null) {
        dictionaryColumns.Clear();
      }

      if (dictionaryFilters != null) {
        dictionaryFilters.Clear();
      }

      if (dictionaryAdhocFilters != null) {
        dictionaryAdhocFilters.Clear();
      }

      if (dictionaryConditionsForField != null) {
        dictionaryConditionsForField.Clear();
      }

      if (dictionaryTrips != null) {
        dictionaryTrips.Clear();
      }

      if (orphanedTrips != null) {
        orphanedTrips.Clear();
      }

      // With masterList null, UpdateDispatchBoards ignores pushed trips until a new LoadTrips
      // runs.
      masterList = null;
      drivers = null;
    }

    public static int GetWindowCount() {
      // Number of registered boards; AddDispatchWindowToTrips and RemoveDispatchWindowFromTrips
      // use this count to decide when to do the first load and when to stop the update thread.
      return dictionaryTrips.Count;
    }

    /// <summary>
    /// When a new window is added, add an entry to the dectionaryTrips collection, keyed off the windowName.  Then
    /// if this is the first window, start the UpdateTrips thread.
    /// </summary>
    /// <param name="windowName"></param>
    public static void AddDispatchWindowToTrips(string windowName) {
      ObservableCollection<remoteTripDetailed> tripsForWindow = new ObservableCollection<remoteTripDetailed>();
      // Re-adding a name that is already registered keeps its existing collection, so its bound
      // view is not disconnected.
      if (!dictionaryTrips.ContainsKey(windowName)) {
        tripsForWindow = new ObservableCollection<remoteTripDetailed>();
        dictionaryTrips.Add(windowName, tripsForWindow);
      }

      // With exactly one board registered, the full load runs and the update thread is started if
      // it is not already running. This also happens when the only registered name is added again.
      if (dictionaryTrips.Count == 1) {
        InitialTripLoad();
        if (!Model.IsUpdateTripsRunning()) {
          Model.StartUpdateTrips();		// calls UpdateDispatchBoards from a thread
        }
      } else {
        // someone added a window
        remoteTripDetailed[] trips = LoadTrips();
        // An empty or failed fetch leaves the new board empty and leaves the unmatched list and
        // all labels as they were.
        if (trips != null && trips.Length > 0) {
          ApplyFiltersToTripsForWindow(windowName, trips);

          orphanedTrips.Clear();
          ObservableCollection<remoteTripDetailed> orphaned = CheckForTripsThatDontMatchAnyBoards(trips);
          if (orphaned.Count > 0) {
            foreach (remoteTripDetailed orphan in orphaned) {
              orphanedTrips.Add(orphan);
            }
          }
          // Every open window's unmatched label gets the new count, not only the window that was
          // added.
          foreach (string key in MainWindow.GetInstance().dispatchWindows.Keys) {
            MainWindow.GetInstance().dispatchWindows[key].SetUnmatchedLabel(orphaned.Count);
          }
        }
      }
    }

    /// <summary>
    /// Called when a user logs off.  Remove the board's entry from the dictionary.  If it's the last window, stop the
    /// UpdateTrip thread.
    /// </summary>
    /// <param name="windowName"></param>
    public static void RemoveDispatchWindowFromTrips(string windowName) {
      // An unknown name changes nothing here but still reaches the stop check below.
      if (dictionaryTrips.ContainsKey(windowName)) {
        LogFile("Removing window: " + windowName, "RemoveDispatchWindowFromTrips");

        // When other boards remain, the unmatched list is recomputed from a fresh fetch, since
        // trips that only the closed board showed may now be on no board.
        if (dictionaryTrips.Count > 1) {
          dictionaryTrips.Remove(windowName);

          orphanedTrips.Clear();
          // If LoadTrips returns null, CheckForTripsThatDontMatchAnyBoards returns an empty
          // collection, so the unmatched list is cleared and every label is set to 0.
          ObservableCollection<remoteTripDetailed> orphaned = CheckForTripsThatDontMatchAnyBoards(LoadTrips());
          if (orphaned.Count > 0) {
            foreach (remoteTripDetailed orphan in orphaned) {
              orphanedTrips.Add(orphan);
            }
          }
          foreach (string key in MainWindow.GetInstance().dispatchWindows.Keys) {
            MainWindow.GetInstance().dispatchWindows[key].SetUnmatchedLabel(orphaned.Count);
          }

        } else {
          // Closing the last board skips the unmatched recount, since no window is left to show
          // it.
          dictionaryTrips.Remove(windowName);
        }
      }

      // no more windows, stop the thread
      if (dictionaryTrips.Count == 0) {
        // This also runs when an unknown name is passed while no boards are registered.
        Model.StopUpdateTrips();
      }
    }

    /// <summary>
    /// Fetches all trips, filters them into every registered board, then rebuilds the unmatched
    /// list from the whole fetch. It is used for the first window and after SetFilters.
    /// </summary>
    private static void InitialTripLoad() {
      remoteTripDetailed[] trips = LoadTrips();
      // An empty or failed fetch leaves every board, the unmatched list and the labels as they
      // were.
      if (trips != null && trips.Length > 0) {
        LogFile("Found " + trips.Length + " trips", "InitialTripLoad");

        foreach (string key in dictionaryTrips.Keys) {
          ApplyFiltersToTripsForWindow(key, trips);
        }

        orphanedTrips.Clear();
        ObservableCollection<remoteTripDetailed> orphaned = CheckForTripsThatDontMatchAnyBoards(trips);
        if (orphaned.Count > 0) {
          foreach (remoteTripDetailed orphan in orphaned) {
            orphanedTrips.Add(orphan);
          }
        }
        foreach (string key in MainWindow.GetInstance().dispatchWindows.Keys) {
          MainWindow.GetInstance().dispatchWindows[key].SetUnmatchedLabel(orphaned.Count);
        }
      }
    }

    /// <summary>
    /// Requests every trip in every zone. masterList is replaced on a non-empty reply; an empty or
    /// failed reply returns null and leaves the old master list in place, or an empty one.
    /// </summary>
    private static remoteTripDetailed[] LoadTrips() {
      remoteTripDetailed[] trips = null;
      findUpdatedTripsDetailed param = new findUpdatedTripsDetailed {
        authToken = MainWindow.authToken,
        allKey = "ALL",
        zones = "ALL"
      };
      remoteTripDetailed[] response = (remoteTripDetailed[])Util.DoCommunication("Dispatch.LoadTrips", param, typeof(findUpdatedTripsDetailed));
      if (response != null && response.Length > 0) {
        trips = response;

        // A new list is built instead of clearing the old one. It is a separate copy of the reply,
        // so later RemoveAll and Add calls on masterList leave the returned array unchanged.
        masterList = new List<remoteTripDetailed>();
        foreach (remoteTripDetailed trip in trips) {
          masterList.Add(trip);
        }
      } else if (masterList == null) {
        masterList = new List<remoteTripDetailed>();
      }
      return trips;
    }

    public static ObservableCollection<remoteTripDetailed> GetTripsForWindow(string windowName) {
      // Throws KeyNotFoundException for a window that was never registered or has been removed.
      return dictionaryTrips[windowName];
    }

    public static ObservableCollection<remoteTripDetailed> GetOrphanedTrips() {
      // Returns the shared live collection itself, so callers see later changes without asking
      // again.
      return orphanedTrips;
    }

    private static void ReloadTripsForWindow(string windowName) {
    }

    /// <summary>
    /// Filters the provided array of trips and loads the possibly empty dictionaryTrips<windowName> list with trips.
    /// </summary>
    /// <param name="windowName"></param>
    /// <param name="trips"></param>
    private static void ApplyFiltersToTripsForWindow(string windowName, remoteTripDetailed[] trips) {
      // Adds or replaces matching trips on the window's board without clearing it first. Given
      // trips that no longer match are removed by the filter, dispatched-status and quick-filter
      // steps below.
      // Throws if windowName has no board entry.
      if (trips.Length > 0) {
        // Collects trips to take off this board: those that fail an active filter and those
        // already at or past dispatched status.
        List<remoteTripDetailed> tripsMarkedForDeletion = new List<remoteTripDetailed>();
        List<DispatchFilter> activeFilters = new List<DispatchFilter>();
        // A window with no saved filters, or only inactive ones, takes the unfiltered branch
        // below.
        if (dictionaryFilters.ContainsKey(windowName)) {
          foreach (DispatchFilter filter in dictionaryFilters[windowName]) {
            // Inactive filters stay saved but are skipped here.
            if (filter.active) {
              activeFilters.Add(filter);
            }
          }
        }

        if (activeFilters.Count > 0) {
          LogFile(activeFilters.Count + " active filters", "ApplyFiltersToTripsForWindow");
          foreach (remoteTripDetailed rtd in trips) {
            // filter out all boards that are past dispatched
            if (rtd.status < MainWindow.STATUS_3_DISPATCHED) {
              // All active filters must pass, and the loop stops at the first one that fails. For
              // example, with filters "driver Equals smith" and "pieces > 2", a trip for smith
              // with 1 piece passes the first, fails the second and is marked for removal.
              bool matches = true;
              foreach (DispatchFilter filter in activeFilters) {
                if (!DoesTripMatchFilter(rtd, filter)) {
                  matches = false;
                  break;
                }
              }

              if (matches) {
                ShowTrip(windowName, rtd);
              } else {
                // A trip that no longer passes the filters leaves the board.
                tripsMarkedForDeletion.Add(rtd);
              }

            // trip that was new and already hit dispatching on other board, remove it from bulkuplift
            } else {
              tripsMarkedForDeletion.Add(rtd);
            }
          }

        } else {
          // no filters, just add them all
          LogFile("No active filters", "ApplyFiltersToTripsForWindow");
          foreach (remoteTripDetailed rtd in trips) {
            if (rtd.status < MainWindow.STATUS_3_DISPATCHED) {
              ShowTrip(windowName, rtd);

            // trip that was new and already hit dispatching on other board, remove it from bulkuplift
            } else {
              tripsMarkedForDeletion.Add(rtd);
            }
          }
        }

        // Removal goes by tripId, so a marked trip takes off whatever object with that id the
        // board holds, even if it is a different object from the one passed in.
        if (tripsMarkedForDeletion.Count > 0) {
          foreach (remoteTripDetailed markedForDeletion in tripsMarkedForDeletion) {
            string tripId = markedForDeletion.tripId;
            ObservableCollection<remoteTripDetailed> tripsForView = dictionaryTrips[windowName];
            // Matches are gathered first and removed afterwards, because removing from an
            // ObservableCollection while enumerating it throws.
            List<remoteTripDetailed> toRemove = new List<remoteTripDetailed>();
            foreach (remoteTripDetailed trip in tripsForView) {
              if (trip.tripId == tripId) {
                toRemove.Add(trip);
              }
            }
            if (toRemove.Count > 0) {
              foreach (remoteTripDetailed remove in toRemove) {
                dictionaryTrips[windowName].Remove(remove);
              }
            }
          }
        }

        // apply adhoc filter
        if (dictionaryAdhocFilters.ContainsKey(windowName)) {
          // The quick filter runs last and over the whole board, not only over the given trips, so
          // it can also remove trips that were added by earlier calls.
          string adHocFilter = dictionaryAdhocFilters[windowName];
          if (adHocFilter.Length > 0) {
            // Collected before removal for the same enumeration reason as above.
            List<remoteTripDetailed> toRemove = new List<remoteTripDetailed>();
            foreach (remoteTripDetailed rtd in dictionaryTrips[windowName]) {
              if (!DoesTripMatchAdhocFilter(rtd, adHocFilter)) {
                toRemove.Add(rtd);
              }
            }

            if (toRemove.Count > 0) {
              foreach (remoteTripDetailed rtd in toRemove) {
                dictionaryTrips[windowName].Remove(rtd);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Duplicates are checked by tripId, so a refreshed trip object with the same id replaces the
    /// one already shown.
    /// </summary>
    private static void ShowTrip(string windowName, remoteTripDetailed rtd) {
      remoteTripDetailed shown = GetTrip(rtd.tripId, windowName);
      if (shown == null) {
        dictionaryTrips[windowName].Add(rtd);
      } else if (shown != rtd) {
        // Replacing by index keeps the refreshed trip at the old trip's position on the board.
        dictionaryTrips[windowName][dictionaryTrips[windowName].IndexOf(shown)] = rtd;
      }
    }

    /// <summary>
    /// Substring test against each listed text field after lowercasing it, checked in order until
    /// the first hit; null fields are skipped. For example, filter "on1" matches tripId "ON123",
    /// which becomes "on123". The ready time, deadline time and numeric fields are not searched. An
    /// empty filter would match any trip with a non-null listed field, but
    /// ApplyFiltersToTripsForWindow skips empty quick filters.
    /// </summary>
    public static bool DoesTripMatchAdhocFilter(remoteTripDetailed rtd, string filter) {
      bool matches = false;
      if (rtd.driver != null && rtd.driver.ToLower().IndexOf(filter) > -1) {
        matches = true;
      } else if (rtd.tripId != null && rtd.tripId.ToLower().IndexOf(filter) > -1) {
        matches = true;
      } else if (rtd.accountId != null && rtd.accountId.ToLower().IndexOf(filter) > -1) {
        matches = true;
      } else if (rtd.currentZone != null && rtd.currentZone.ToLower().IndexOf(filter) > -1) {
        matches = true;
      } else if (rtd.pickupZone != null && rtd.pickupZone.ToLower().IndexOf(filter) > -1) {
        matches = true;
      } else if (rtd.pickupCompany != null && rtd.pickupCompany.ToLower().IndexOf(filter) > -1) {
        matches = true;
      } else if (rtd.deliveryZone != null && rtd.deliveryZone.ToLower().IndexOf(filter) > -1) {
        matches = true;
      } else if (rtd.deliveryCompany != null && rtd.deliveryCompany.ToLower().IndexOf(filter) > -1) {
        matches = true;
      } else if (rtd.serviceLevel != null && rtd.serviceLevel.ToLower().IndexOf(filter) > -1) {
        matches = true;
      } else if (rtd.packageType != null && rtd.packageType.ToLower().IndexOf(filter) > -1) {
        matches = true;
      } else if (rtd.pickupNotes != null && rtd.pickupNotes.ToLower().IndexOf(filter) > -1) {
        matches = true;
      } else if (rtd.deliveryNotes != null && rtd.deliveryNotes.ToLower().IndexOf(filter) > -1) {
        matches = true;
      } else if (rtd.deliveryProvince != null && rtd.deliveryProvince.ToLower().IndexOf(filter) > -1) {
        matches = true;
      } else if (rtd.deliveryPc != null && rtd.deliveryPc.ToLower().IndexOf(filter) > -1) {
        matches = true;
      }

      return matches;
    }

    /// <summary>
    /// The filter's column key is mapped to a trip field name and lowercased to pick the
    /// comparison. A field name that no case handles leaves the result false.
    /// </summary>
    private static bool DoesTripMatchFilter(remoteTripDetailed rtd, DispatchFilter df) {
      bool passed = false;

      string controlColumnName = df.columnName;
      string condition = df.condition;
      string value = df.value;

      // MapColumnToTripField throws KeyNotFoundException for a column key missing from its table.
      // An empty or null key gives an empty name, which matches no case.
      switch (MapColumnToTripField(controlColumnName).ToLower()) {
        case "driver":
          passed = DoesStringMatch(rtd.driver, condition, value);
          break;
        case "tripid":
          passed = DoesStringMatch(rtd.tripId, condition, value);
          break;
        case "accountid":
          passed = DoesStringMatch(rtd.accountId, condition, value);
          break;
        case "pickupcompany":
          passed = DoesStringMatch(rtd.pickupCompany, condition, value);
          break;
        case "deliverycompany":
          passed = DoesStringMatch(rtd.deliveryCompany, condition, value);
          break;
        case "servicelevel":
          passed = DoesStringMatch(rtd.serviceLevel, condition, value);
          break;
        case "packagetype":
          passed = DoesStringMatch(rtd.packageType, condition, value);
          break;
        case "readytime":
          passed = DoesDateTimeMatch(rtd.readyTime, condition, value);
          break;
        case "deadlinetime":
          passed = DoesDateTimeMatch(rtd.deadlineTime, condition, value);
          break;
        case "pieces":
          // The numeric trip value is converted to decimal and the filter text is trimmed, so " 5
          // " parses as 5.
          passed = DoesDecimalMatch((decimal)rtd.pieces, condition, value.Trim());
          break;
        case "weight":
          passed = DoesDecimalMatch((decimal)rtd.weight, condition, value.Trim());
          break;
        case "board":
          passed = DoesDecimalMatch((decimal)rtd.board, condition, value.Trim());
          break;
        case "pallets":
          passed = DoesStringMatch(rtd.pallets, condition, value);
          break;
        case "pickupnotes":
          passed = DoesStringMatch(rtd.pickupNotes, condition, value);
          break;
        case "deliverynotes":
          passed = DoesStringMatch(rtd.deliveryNotes, condition, value);
          break;
        case "deliveryprovince":
          passed = DoesStringMatch(rtd.deliveryProvince, condition, value);
          break;
        case "deliverypc":
          passed = DoesStringMatch(rtd.deliveryPc, condition, value);
          break;
      }
      return passed;
    }

    /// <summary>
    /// A null trip value fails every condition, Not equal to included.
    /// </summary>
    private static bool DoesStringMatch(string value1, string condition, string value2) {
      bool passed = false;
      if (value1 != null) {
        // Both sides are lowercased, so every string condition is case-insensitive.
        value1 = value1.ToLower();
        value2 = value2.ToLower();

        if (condition == EQUALS) {
          passed = value1 == value2;

        } else if (condition == NOT_EQUAL_TO) {
          passed = value1 != value2;

        } else if (condition == IN) {
          // The filter text is split on commas and each entry is trimmed before an exact compare.
          // For example, "Smith, Jones" becomes "smith" and " jones", which trims to "jones", so a
          // trip value of "Jones" passes. The trip value itself is not trimmed.
          foreach (string v2 in value2.Split(inConditionListDelimeter)) {
            if (v2.Trim() == value1) {
              passed = true;
              break;
            }
          }

        } else if (condition == CONTAINS) {
          // Contains is an ordinal-style substring search on the lowercased texts.
          if (value1.IndexOf(value2) > -1) {
            passed = true;
          }

        } else if (condition == STARTS_WITH) {
          if (value1.StartsWith(value2)) {
            passed = true;
          }

        } else if (condition == ENDS_WITH) {
          if (value1.EndsWith(value2)) {
            passed = true;
          }
        }
      }

      return passed;
    }

    /// <summary>
    /// Parses the filter text as a decimal and compares with one of the four numeric operators. For
    /// example, a value of 3 with "&gt;" and "2" passes. Text that does not parse is logged and
    /// fails the match, and an operator outside the four also fails.
    /// </summary>
    private static bool DoesDecimalMatch(decimal value1, string condition, string value2) {
      bool passed = false;
      try {
        // decimal.Parse uses the current culture, so the decimal separator the user types must
        // match that culture.
        decimal d2 = decimal.Parse(value2);
        switch (condition) {
          case "=":
            passed = (value1 == d2);
            break;
          case "!=":
            passed = (value1 != d2);
            break;
          case ">":
            passed = (value1 > d2);
            break;
          case "<":
            passed = (value1 < d2);
            break;
        }
      } catch (Exception e) {
        LogFile("Match failed: " + e.ToString(), "DoesDecimalMatch");
      }
      return passed;
    }

    private static bool DoesDateTimeMatch(DateTime value1, string condition, string value2) {
      bool passed = false;
      return passed;
    }

    /// <summary>
    /// Uses the same column-to-field map as DoesTripMatchFilter, so an unknown key throws and an
    /// empty or null key returns false.
    /// </summary>
    public static bool IsColumnNumeric(string column) {
      bool isNumeric = false;
      switch (MapColumnToTripField(column).ToLower()) {
        case "pieces":
          isNumeric = true;
          break;
        case "weight":
          isNumeric = true;
          break;
        case "board":
          isNumeric = true;
          break;
      }
      return isNumeric;
    }

    /// <summary>
    /// Passes the array list of trips that have changed.  First we add them to the master list of trips.  Then we
    /// check filters and loop through all trips for each window to see if they should be added to board.  Then we
    /// check which of the new trips aren't on any boards due to potentially new filters.
    /// 
    /// Do not add trips to the boards after STATUS_2_READY_FOR_DRIVERS
    /// </summary>
    /// <param name="newTrips"></param>
    public static void UpdateDispatchBoards(remoteTripDetailed[] newTrips) {
      if (newTrips != null && newTrips.Length > 0) {
        // Updates are ignored until a board's LoadTrips has created masterList.
        if (masterList != null) {
          List<remoteTripDetailed> toAdd = new List<remoteTripDetailed>();
          // Each pushed trip is handled on its own before any board is refiltered.
          foreach (remoteTripDetailed rtd in newTrips) {
            // The trip's unmatched entry goes; the check below lists it again if no board takes it.
            foreach (remoteTripDetailed stale in orphanedTrips.Where(t => t.tripId == rtd.tripId).ToList()) {
              orphanedTrips.Remove(stale);
            }
            // Trips below dispatched status replace their older copy in masterList and are offered
            // to the boards. Any other status removes the trip from masterList and from every
            // board.
            if (rtd.status < MainWindow.STATUS_3_DISPATCHED) {
              // The new version replaces the older entry that has the same tripId.
              masterList.RemoveAll(t => t.tripId == rtd.tripId);
              masterList.Add(rtd);
              toAdd.Add(rtd);
            } else {
              RemoveTripFromMasterListAndBoards(rtd.tripId);
            }
          }

          // Only the changed trips are passed in, so other trips already on the boards are left
          // untouched.
          foreach (string key in dictionaryTrips.Keys) {
            ApplyFiltersToTripsForWindow(key, toAdd.ToArray());
          }

          // The unmatched check covers only the changed trips, because their old unmatched entries
          // were removed above and the rest of the list is still valid.
          ObservableCollection<remoteTripDetailed> orphaned = CheckForTripsThatDontMatchAnyBoards(toAdd.ToArray());
          if (orphaned.Count > 0) {
            foreach (remoteTripDetailed orphan in orphaned) {
              if (!orphanedTrips.Contains(orphan)) {
                orphanedTrips.Add(orphan);
              }
            }
          }

          // The labels get the count of the whole unmatched list, not just the newly found
          // orphans.
          foreach (string key in MainWindow.GetInstance().dispatchWindows.Keys) {
            MainWindow.GetInstance().dispatchWindows[key].SetUnmatchedLabel(orphanedTrips.Count);
          }
        }
      }
    }

    private static void RemoveTripFromMasterListAndBoards(string tripId) {
      LogFile("Removing " + tripId, "RemoveTripFromMasterListAndBoards");
      // RemoveAll drops every master-list entry with this id.
      masterList.RemoveAll(rtd => rtd.tripId == tripId);
      foreach (string key in dictionaryTrips.Keys) {
        List<remoteTripDetailed> toRemove = new List<remoteTripDetailed>();
        foreach (remoteTripDetailed rtd in dictionaryTrips[key]) {
          if (rtd.tripId == tripId) {
            toRemove.Add(rtd);
            // Stops at the first match on each board, which is enough as long as ShowTrip keeps at
            // most one trip per id on a board.
            break;
          }
        }
        if (toRemove.Count > 0) {
          foreach (remoteTripDetailed rtd in toRemove) {
            dictionaryTrips[key].Remove(rtd);
          }
        }
      }
    }

    /// <summary>
    /// A trip counts as matched if any board holds a trip with the same tripId, even a different
    /// object. A null array gives an empty collection. The work grows with the number of given
    /// trips times the total number of trips on all boards.
    /// </summary>
    public static ObservableCollection<remoteTripDetailed> CheckForTripsThatDontMatchAnyBoards(remoteTripDetailed[] trips) {
      ObservableCollection<remoteTripDetailed> notFound = new ObservableCollection<remoteTripDetailed>();

      if (trips != null) {
        foreach (remoteTripDetailed trip in trips) {
          bool tripIdFound = false;
          string tripId = trip.tripId;

          // check all controls
          foreach (string windowName in dictionaryTrips.Keys) {
            foreach (remoteTripDetailed found in dictionaryTrips[windowName]) {
              if (found.tripId == tripId) {
                tripIdFound = true;
                break;
              }
            }

            if (tripIdFound) {
              break;
            }
          }

          if (!tripIdFound) {
            LogFile("Found orphaned trip: " + tripId, "CheckForTripsThatDontMatchAnyBoards");
            notFound.Add(trip);
          }
        }

        LogFile("Found " + notFound.Count + " orphaned trips", "CheckForTripsThatDontMatchAnyBoards");
      }

      return notFound;
    }

    /// <summary>
    /// Aligns the file order of the column with
    /// that of the Bookings grid columns.
    /// </summary>
    /// <returns></returns>
    public static List<string> GetAllDispatchColumnsInOrder() {
      // Default column layout, used when a window has no saved layout file. The keys must match
      // those in MapColumnToTripField and MapColumnToConditions, or the lookups there throw. A new
      // list is built on each call, so callers can change it freely.
      List<string> returnValue = new List<string>() {
				"DialoguesDispatchColumnDriver",
				"DialoguesDispatchColumnTripId",
				"DialoguesDispatchColumnAcct",
				"DialoguesDispatchColumnPickup",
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
				"DialoguesDispatchColumnDzip",
			};
      return returnValue;
    }

    public static string MapColumnToTripField(string column) {
      string field = string.Empty;
      // The table is rebuilt when it is null or has been emptied by LogOut.
      if (dictionaryColumns == null || dictionaryColumns.Count == 0) {
        dictionaryColumns = new Dictionary<string, string>() {
					{"DialoguesDispatchColumnDriver", "driver" },
					{"DialoguesDispatchColumnTripId", "tripId" },
					{"DialoguesDispatchColumnAcct", "accountId" },
					{"DialoguesDispatchColumnPickup", "pickupCompany" },
					{"DialoguesDispatchColumnDestination", "deliveryCompany" },
					{"DialoguesDispatchColumnServ", "serviceLevel" },
					{"DialoguesDispatchColumnPkg", "packageType" },
					{"DialoguesDispatchColumnReady", "readyTime" },
					{"DialoguesDispatchColumnDue", "deadlineTime" },
					{"DialoguesDispatchColumnPcs", "pieces" },
					{"DialoguesDispatchColumnWt", "weight" },
					{"DialoguesDispatchColumnPN", "pickupNotes" },
					{"DialoguesDispatchColumnDN", "deliveryNotes" },
					{"DialoguesDispatchColumnDstate", "deliveryProvince" },
					{"DialoguesDispatchColumnDzip", "deliveryPc" },
				};
      }
      if (column != null && column != string.Empty) {
        // For example, "DialoguesDispatchColumnWt" gives "weight". A key missing from the table
        // throws KeyNotFoundException, and a null or empty key returns an empty string.
        field = dictionaryColumns[column];
      }
      return field;
    }

    /// <summary>
    /// Returns the conditions available for the provided column.  
    /// </summary>
    /// <param name="column"></param>
    /// <returns>Returns conditions =, !=, &gt;, &lt; for numeric fields, see allConditions
    /// Returns conditions Equals, Not equal to, In, Contains, Starts with, Ends with for string fields</returns>
    public static List<string> MapColumnToConditions(string column) {
      List<string> conditions = null;
      // Built lazily, and rebuilt after LogOut empties it, like the column map.
      if (dictionaryConditionsForField == null || dictionaryConditionsForField.Count == 0) {
        dictionaryConditionsForField = new Dictionary<string, List<string>>() {
					{"DialoguesDispatchColumnDriver", stringConditions },
					{"DialoguesDispatchColumnTripId", stringConditions },
					{"DialoguesDispatchColumnAcct", stringConditions },
					{"DialoguesDispatchColumnPickup", stringConditions },
					{"DialoguesDispatchColumnDestination", stringConditions },
					{"DialoguesDispatchColumnServ", stringConditions },
					{"DialoguesDispatchColumnPkg", stringConditions },
					{"DialoguesDispatchColumnReady", allConditions },
					{"DialoguesDispatchColumnDue", allConditions },
					{"DialoguesDispatchColumnPcs", allConditions },
					{"DialoguesDispatchColumnWt", allConditions },
					{"DialoguesDispatchColumnPN", stringConditions },
					{"DialoguesDispatchColumnDN", stringConditions },
					{"DialoguesDispatchColumnDstate", stringConditions },
					{"DialoguesDispatchColumnDzip", stringConditions },
				};
      }
      if (column != null && column != string.Empty) {
        // A null or empty column returns null, and a key missing from the table throws
        // KeyNotFoundException.
        conditions = dictionaryConditionsForField[column];
      }
      return conditions;
    }

    /// <summary>
    /// Ordered list
    /// </summary>
    /// <param name="windowName"></param>
    /// <returns></returns>
    public static List<string> GetSavedDispatchColumns(string windowName) {
      // Reads one column key per line, in display order, from the window's own file under local
      // application data. The folder is created if it is missing.
      List<string> returnValue = new List<string>();
      string configDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
      if (!Directory.Exists(configDir + "\\Ids\\LannoVan\\")) {
        Directory.CreateDirectory(configDir + "\\Ids\\LannoVan\\");
      }
      string configFile = configDir + "\\Ids\\LannoVan\\" + MainWindow.settingsRootName + windowName + "_" + DISPATCH_COLUMNS_FILENAME;

      LogFile("Loading columns from " + configFile, "GetSavedDispatchColumns");

      // An existing but empty file gives an empty list, not the default layout.
      if (File.Exists(configFile)) {
        StreamReader input = null;
        try {
          input = new StreamReader(configFile);
          string line;
          while ((line = input.ReadLine()) != null) {
            returnValue.Add(line);
          }
        } catch (Exception e) {
          // On a read error, any lines already read are discarded and the default order is
          // returned.
          LogFile("Failed to read columns from " + configFile + ": " + e.StackTrace, "GetSavedDispatchColumns");
          returnValue = GetAllDispatchColumnsInOrder();
        } finally {
          if (input != null) {
            input.Close();
          }
        }
      } else {
        returnValue = GetAllDispatchColumnsInOrder();
      }
      return returnValue;
    }

    /// <summary>
    /// A null or empty column list writes nothing and still reports success.
    /// </summary>
    public static bool SaveDispatchColumns(string windowName, List<string> columns) {
      bool success = true;
      if (columns != null && columns.Count > 0) {
        string configDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        if (!Directory.Exists(configDir + "\\Ids\\LannoVan\\")) {
          Directory.CreateDirectory(configDir + "\\Ids\\LannoVan\\");
        }
        string configFile = configDir + "\\Ids\\LannoVan\\" + MainWindow.settingsRootName + windowName + "_" + DISPATCH_COLUMNS_FILENAME;

        LogFile("Saving columns to " + configFile, "SaveDispatchColumns");

        StreamWriter output = null;
        try {
          // StreamWriter overwrites any earlier file, so the saved layout is exactly the given
          // list.
          output = new StreamWriter(configFile);
          foreach (string column in columns) {
            output.WriteLine(column);
          }
        } catch (Exception e) {
          success = false;
          LogFile("Failed to save columns to " + configFile + ": " + e.StackTrace, "SaveDispatchColumns");
        } finally {
          if (output != null) {
            output.Close();
          }
        }
      }

      return success;
    }

    public static void AddFilter(string windowName, DispatchFilter dispatchFilter) {
      if (!dictionaryFilters.ContainsKey(windowName)) {
        dictionaryFilters.Add(windowName, new List<DispatchFilter>());
      }
      // The filter is added to that window's live list and every window's filters are written out.
      // The board is not refiltered here.
      dictionaryFilters[windowName].Add(dispatchFilter);

      SaveFilters();
    }

    public static void RemoveFilter(string windowName, DispatchFilter dispatchFilter) {
      if (dictionaryFilters.ContainsKey(windowName)) {
        // List.Remove takes out only the first equal entry. An unknown window or filter changes
        // nothing, but the file is still rewritten.
        dictionaryFilters[windowName].Remove(dispatchFilter);
      }
      SaveFilters();
    }

    public static List<DispatchFilter> GetFilters(string windowName) {
      List<DispatchFilter> filters = null;
      // The file is read only when no window has any filters in memory. The live list is returned,
      // so callers that edit it change the stored filters too.
      if (dictionaryFilters.Count == 0) {
        LoadFilters();
        if (dictionaryFilters == null) {
          dictionaryFilters = new Dictionary<string, List<DispatchFilter>>();
        }
      }
      // A window with no filters returns null, not an empty list.
      if (dictionaryFilters.ContainsKey(windowName)) {
        filters = dictionaryFilters[windowName];
      }
      return filters;
    }

    public static void SetFilters(string windowName, List<DispatchFilter> filters) {
      if (!dictionaryFilters.ContainsKey(windowName)) {
        dictionaryFilters.Add(windowName, null);
      }
      // The given list is stored as it is, not copied, so later edits to it by the caller change
      // this window's filters.
      dictionaryFilters[windowName] = filters;

      SaveFilters();
      // Re-runs the full fetch for every board; fetched trips the new filters exclude leave it.
      InitialTripLoad();
    }

    /// <summary>
    /// Every window's filters are turned into strings with DispatchFilter.ToString and written as
    /// one indented JSON array of strings. LoadFilters rebuilds each filter from its string, window
    /// name included.
    /// </summary>
    private static bool SaveFilters() {
      bool success = true;
      // With no filters for any window, the file is left as it is.
      if (dictionaryFilters != null && dictionaryFilters.Count > 0) {
        List<string> filterList = new List<string>();
        foreach (string windowName in dictionaryFilters.Keys) {
          foreach (DispatchFilter filter in dictionaryFilters[windowName]) {
            string df = filter.ToString();
            filterList.Add(df);
          }
        }

        string configDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
        if (!Directory.Exists(configDir + "\\Ids\\LannoVan\\")) {
          Directory.CreateDirectory(configDir + "\\Ids\\LannoVan\\");
        }
        string configFile = configDir + "\\Ids\\LannoVan\\" + MainWindow.settingsRootName + DISPATCH_FILTERS_FILENAME;

        LogFile("Saving dispatch filters to " + configFile, "SaveFilters");

        StreamWriter output = null;
        try {
          output = new StreamWriter(configFile);
          string serialized = JsonConvert.SerializeObject(filterList, Formatting.Indented);
          output.WriteLine(serialized);
        } catch (Exception e) {
          success = false;
          LogFile("Failed to save dispatch filters to " + configFile + ": " + e.StackTrace, "SaveFilters");
        } finally {
          if (output != null) {
            output.Close();
          }
        }
      }
      return success;
    }

    /// <summary>
    /// Parsed filters are appended to the existing dictionary without clearing it first. GetFilters
    /// only calls this when the dictionary is empty, so entries are not doubled.
    /// </summary>
    private static bool LoadFilters() {
      bool success = true;
      string configDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
      if (!Directory.Exists(configDir + "\\Ids\\LannoVan\\")) {
        Directory.CreateDirectory(configDir + "\\Ids\\LannoVan\\");
      }
      string configFile = configDir + "\\Ids\\LannoVan\\" + MainWindow.settingsRootName + DISPATCH_FILTERS_FILENAME;

      LogFile("Loading dispatch filters from " + configFile, "LoadFilters");

      StreamReader input = null;
      try {
        // A missing file leaves the dictionary empty and still reports success.
        if (File.Exists(configFile)) {
          input = new StreamReader(configFile);
          List<string> filterList = JsonConvert.DeserializeObject<List<string>>(input.ReadToEnd());
          if (filterList != null && filterList.Count > 0) {
            foreach (string fl in filterList) {
              DispatchFilter filter = new DispatchFilter(fl);
              if (!dictionaryFilters.ContainsKey(filter.windowName)) {
                dictionaryFilters.Add(filter.windowName, new List<DispatchFilter>());
              }
              dictionaryFilters[filter.windowName].Add(filter);
            }
          }
        }
      } catch (Exception e) {
        // A failure part way through leaves the filters parsed before it in the dictionary.
        success = false;
        LogFile("Failed to load dispatch filters from " + configFile + ": " + e.StackTrace, "LoadFilters");
      } finally {
        if (input != null) {
          input.Close();
        }
      }

      return success;
    }

    public static ObservableCollection<remoteTripDetailed> ApplyAdhocFilter(string windowName, string filter) {
      if (dictionaryAdhocFilters.ContainsKey(windowName)) {
        // The latest text replaces any earlier quick filter for this window.
        dictionaryAdhocFilters[windowName] = filter;
      } else {
        dictionaryAdhocFilters.Add(windowName, filter);
      }

      // The whole master list is refiltered, so trips hidden by an earlier quick filter come back
      // when they match the new text.
      ApplyFiltersToTripsForWindow(windowName, masterList.ToArray());

      return GetTripsForWindow(windowName);
    }

    /// <summary>
    /// defaults to no force reload
    /// </summary>
    /// <returns></returns>
    public static List<remoteUserValue> GetDrivers() {
      return GetDrivers(false);
    }

    /// <summary>
    /// Sometimes we need to get an updated driver list
    /// </summary>
    /// <param name="reload"></param>
    /// <returns></returns>
    public static List<remoteUserValue> GetDrivers(bool reload) {
      // The server is asked only when no list is cached yet or when a reload is requested.
      if (drivers == null || reload) {
        getDrivers param = new getDrivers {
          authToken = MainWindow.authToken,
          accountId = MainWindow.resellerId
        };
        remoteUserValue[] response = (remoteUserValue[])Util.DoCommunication("Dispatch.GetDrivers", param, typeof(getDrivers));
        // An empty or failed reply keeps the previous list, which may still be null.
        if (response != null && response.Length > 0) {
          drivers = new List<remoteUserValue>(response);
        }
      }
      return drivers;
    }

    // User can select multiple drivers, so make sure board is already in BeingAssigned in the manager.
    // If it's not, something went really wrong before it got here... so we come back around to making
    // at least one board is at BeingAssigned.
    public static void DispatchTrip(remoteTripDetailed rtd) {
      // The status and assign time are set on the object itself before it is sent through
      // Model.UpdateTrip. Boards are then searched with Contains, not by tripId.
      if (rtd != null) {
        LogFile("Dispatching trip: " + rtd.tripId, "DispatchTrip");

        rtd.status = MainWindow.STATUS_3_DISPATCHED;
        rtd.driverAssignTime = DateTime.Now;
        Model.UpdateTrip(rtd);

        foreach (string windowName in dictionaryTrips.Keys) {
          ObservableCollection<remoteTripDetailed> tripsInWindow = dictionaryTrips[windowName];
          if (tripsInWindow != null && tripsInWindow.Contains(rtd)) {
            LogFile("Removing trip from " + windowName + "'s trips", "DispatchTrip");
            tripsInWindow.Remove(rtd);
          }
        }
      }
    }

    public static void DispatchTrips(List<remoteTripDetailed> rtds) {
      if (rtds != null && rtds.Count > 0) {
        foreach (remoteTripDetailed rtd in rtds) {
          DispatchTrip(rtd);
        }
        // The driver boards are updated once for the whole batch, after every trip in it has been
        // dispatched.
        Drivers.UpdateDriversBoards(rtds.ToArray());
      }
    }

    public static void DeleteTrip(remoteTripDetailed rtd) {
      if (rtd != null) {
        LogFile("Deleting trip: " + rtd.tripId, "DeleteTrip");
        // Marked deleted locally, sent through Model.UpdateTrip, then removed from any board whose
        // Contains finds it.
        rtd.status = MainWindow.STATUS_8_DELETED;
        Model.UpdateTrip(rtd);

        foreach (string windowName in dictionaryTrips.Keys) {
          ObservableCollection<remoteTripDetailed> tripsInWindow = dictionaryTrips[windowName];
          if (tripsInWindow != null && tripsInWindow.Contains(rtd)) {
            LogFile("Removing trip from " + windowName + "'s trips", "DeleteTrip");
            tripsInWindow.Remove(rtd);
          }
        }
      }
    }

    /// <summary>
    /// Returns the first match in the dictionary's enumeration order of boards. A null or empty id
    /// returns null.
    /// </summary>
    public static remoteTripDetailed GetTrip(string tripId) {
      remoteTripDetailed trip = null;
      if (tripId != null && tripId != string.Empty) {
        foreach (var tripsForWindow in dictionaryTrips) {
          bool tripFound = false;
          foreach (remoteTripDetailed rtd in tripsForWindow.Value) {
            if (rtd.tripId == tripId) {
              trip = rtd;
              tripFound = true;
              break;
            }
          }
          if (tripFound) {
            break;
          }
        }
      }
      return trip;
    }

    /// <summary>
    /// Searches only the named board. An unknown window or an empty id returns null.
    /// </summary>
    public static remoteTripDetailed GetTrip(string tripId, string windowName) {
      remoteTripDetailed trip = null;
      if (tripId != null && tripId != string.Empty) {
        if (dictionaryTrips.ContainsKey(windowName)) {
          foreach (remoteTripDetailed rtd in dictionaryTrips[windowName]) {
            if (rtd.tripId == tripId) {
              trip = rtd;
              break;
            }
          }
        }
      }
      return trip;
    }

    public static void DeleteTrips(List<remoteTripDetailed> trips) {
      if (trips != null && trips.Count > 0) {
        foreach (remoteTripDetailed trip in trips) {
          // Each trip is looked up by id to get the object a board actually holds, so the Contains
          // check in DeleteTrip finds it. Trips that are on no board are skipped and not sent to
          // the server.
          remoteTripDetailed foundTrip = GetTrip(trip.tripId);
          if (foundTrip != null) {
            LogFile("Deleting " + foundTrip.tripId, "DeleteTrips");
            DeleteTrip(foundTrip);
          }
        }
      }
    }

    /// <summary>
    /// Tags every log entry with the class name "Dispatch" as well as the calling method's name.
    /// </summary>
    private static void LogFile(string message, string method) {
      Util.LogFile(message, method, "Dispatch");
    }
  }
}
