/*
 * Shows one numbered dispatch board: a trips grid for this window, a grid of unmatched trips, and
 * tabs for choosing visible columns and per-column filters. The constructor loads saved filters
 * and columns, builds both settings tabs, registers the window with the trips and binds the grids.
 * Saving columns or applying filters writes through Dispatch and then rebuilds the grid. Buttons
 * and map menus act on the selection of whichever trip tab is open. Drag and drop carries selected
 * trips out of the grids, and takes driver-window trips back in to bounce them. Closing always
 * goes through SaveAndClose, guarded by removeFromMainWindow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using LannoVan.Model;
using RentaRa.RentaRaReference;
using SydeLor;
using NodaTime;

namespace LannoVan.Dialogues
{
    /// <summary>
    /// Interaction logic for DispatchDialog.xaml
    /// </summary>
    public partial class DispatchDialog : Window
    {
        /// <summary>
        /// Maps each trips-grid column header (the resource text) to its column key. Hashtable.Add
        /// throws on a repeated key, so it is cleared before AddColumns runs again.
        /// </summary>
        private System.Collections.Hashtable htColumns = new Hashtable();
        private string windowName = String.Empty;
        /// <summary>
        /// Header texts of the trips-grid columns, in display order, rebuilt together with the
        /// grids.
        /// </summary>
        private List<String> columnNames = new List<String>();
        /// <summary>
        /// One checkbox per column in the settings tab, in column order, skipping the driver
        /// column. btnSaveColumns_Click relies on this order.
        /// </summary>
        private List<CheckBox> cbColumns = new List<CheckBox>();
        
        /// <summary>
        /// These four lists are parallel: index i of each belongs to the same filter row.
        /// PopulateFilterList adds to all four together and btnApplyFilters_Click reads them by
        /// shared index.
        /// </summary>
        private List<Label> filterLabelList = new List<Label>();
        private List<ComboBox> filterConditionList = new List<ComboBox>();
        private List<TextBox> filterValueList = new List<TextBox>();
        private List<CheckBox> filterIsActiveList = new List<CheckBox>();

        /// <summary>
        /// Null until SaveAndClose runs; any value afterwards tells the Closing handler that saving
        /// is already done.
        /// </summary>
        private bool? removeFromMainWindow = null;
        /// <summary>
        /// Saved filters for this window, loaded before PopulateFilterList so LookUpFilter can
        /// prefill the rows.
        /// </summary>
        private List<DispatchFilter> filters;
        /// <summary>
        /// Where the left button went down, in window coordinates; null when no press is in
        /// progress, so a mouse move alone starts no drag.
        /// </summary>
        private Point? startPoint;
        /// <summary>
        /// Snapshot of the grid's selection taken at button-down, used as the drag payload.
        /// </summary>
        private List<remoteTripDetailed> selected = new List<remoteTripDetailed>();

        public DispatchDialog(string windowName)
        {
            InitializeComponent();

            this.windowName = windowName;
            // Filters must be loaded here, before PopulateFilterList reads them through
            // LookUpFilter.
            filters = Dispatch.GetFilters(this.windowName); 

            AddColumns();

            // Keeps the first column in view during horizontal scrolling.
            dgTrips.FrozenColumnCount = 1;
            String title = Util.FindStringResource("DialoguesDispatchTitle");
            // The window name must be the dispatch base name followed by digits, or Int32.Parse
            // throws. The suffix is zero-based, so a name ending in 0 gives a title with "@0"
            // replaced by 1.
            int instanceNumber = Int32.Parse(this.windowName.Substring(Dispatch.DISPATCH_WINDOW_BASE_NAME.Length));
            title = title.Replace("@0", (instanceNumber + 1).ToString());
            this.Title = title;

            (Application.Current as App).WindowPlace.Register(this, MainWindow.settingsRootName + windowName);
            (Application.Current as App).WindowPlace.Save();

            // Both settings tabs are built from the saved column and filter data loaded above.
            PopulateSettingsColumnList();
            PopulateFilterList();

            // The window is added to the trips before GetTripsForWindow is asked for its trips.
            Dispatch.AddDispatchWindowToTrips(windowName);
            dgTrips.ItemsSource = Dispatch.GetTripsForWindow(windowName);

            // The unmatched list is shared by every board, so this window filters a view of its own.
            dgOrphanedTrips.ItemsSource = new ListCollectionView(Dispatch.GetOrphanedTrips());
            // The unmatched grid's "Assign Zone" menu gets one item per zone, in abbreviation order.
            foreach (zoneValue zv in Model.Model.GetZonesSortedByZoneAbbrev())
            {
                // The header holds the zone abbreviation, which AssignZone reads back as the zone
                // to set.
                MenuItem miZone = new MenuItem { Header = zv.zoneAbbrev };
                miZone.Click += AssignZone;
                miOrphanedAssignZone.Items.Add(miZone);
            }
            // Uses the view's item count, so at this point it counts the whole unmatched list.
            SetUnmatchedLabel(dgOrphanedTrips.Items.Count);

            // When any service level has a colour, alternation is turned off and the alternate
            // brush made white, so rows are tinted only by dgTrips_LoadingRow.
            if (AreAnyServiceLevelsColoured())
            {
                dgTrips.AlternationCount = 0;
                dgTrips.AlternatingRowBackground = new SolidColorBrush(Colors.White);
            }
        }

        /// <summary>
        /// Reports whether any service level has a non-black colour. All-zero RGB counts as "no
        /// colour", the same rule dgTrips_LoadingRow uses. A null or empty set gives false.
        /// </summary>
        private bool AreAnyServiceLevelsColoured()
        {
            bool anyServiceLevels = false;

            SortedDictionary<String, serviceValue> sl = Model.Model.GetServiceValues(false);
            if (sl != null && sl.Count > 0)
            {
                foreach (serviceValue s in sl.Values)
                {
                    if (s.colorR != 0 || s.colorG != 0 || s.colorB != 0)
                    {
                        anyServiceLevels = true;
                        break;
                    }
                }
            }

            return anyServiceLevels;
        }

        public void SetUnmatchedLabel(int count)
        {
            if (count > 0)
            {
                String label = Util.FindStringResource("DialoguesDispatchLabelUnmatchTrips");
                label = label.Replace("@1", count.ToString());
                lblUnmatchedTrips.Content = label;

                lblUnmatchedTrips.Visibility = Visibility.Visible;
            }
            else
            {
                lblUnmatchedTrips.Visibility = Visibility.Hidden;
            }
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            SaveAndClose(true);
        }

        /// <summary>
        /// Saves window placement, detaches this window from the trips and, when asked, removes it
        /// from the main window's list. It then closes the window. Passing false leaves the main
        /// window's list alone.
        /// </summary>
        public void SaveAndClose(bool removeFromMainWindow)
        {
            (Application.Current as App).WindowPlace.Save();

            Dispatch.RemoveDispatchWindowFromTrips(this.windowName);
            if (removeFromMainWindow)
            {
                MainWindow.GetInstance().RemoveDispatchWindow(this.windowName);
            }
            // Setting the field marks that SaveAndClose has already run, so the Closing event
            // that follows skips it.
            this.removeFromMainWindow = removeFromMainWindow;

            // Any exception from Close() is swallowed. This covers Close() called while the window
            // is already closing, as when Closing runs SaveAndClose.
            try
            {
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the columns of both grids from this window's saved column list. If nothing is
        /// saved, both grids keep the columns they already have.
        /// </summary>
        private void AddColumns()
        {
            // The driver list is collected once and shared by the driver combo column in both
            // grids.
            List<String> columns = Dispatch.GetSavedDispatchColumns(this.windowName);
            ObservableCollection<String> drivers = new ObservableCollection<string>();
            List<remoteUserValue> rusr = Dispatch.GetDrivers();
            if (rusr != null && rusr.Count > 0)
            {
                foreach(remoteUserValue rus in rusr)
                {
    
                    drivers.Add(rus.userId);
                }
            }

            if (columns != null && columns.Count > 0)
            {
                // Both grids and columnNames are cleared, so after a save each holds only the
                // new set.
                dgTrips.Columns.Clear();
                dgOrphanedTrips.Columns.Clear();
                columnNames.Clear();
                foreach (String c in columns)
                {
                    // Two separate column objects are made per key, because a WPF DataGridColumn
                    // can belong to only one DataGrid.
                    DataGridColumn col = null;
                    DataGridColumn col2 = null;

                    // Only the driver column is editable: a combo bound to the trip's driver field
                    // and offering the driver user ids. All other columns are read-only text.
                    if (c == "DialoguesDispatchColumnDriver")
                    {
                        col = new DataGridComboBoxColumn
                        {
                            Header = Util.FindStringResource(c),
                            ItemsSource = drivers,
                            SelectedItemBinding = new Binding(Dispatch.MapColumnToTripField(c))
                        };
                        col2 = new DataGridComboBoxColumn
                        {
                            Header = Util.FindStringResource(c),
                            ItemsSource = drivers,
                            SelectedItemBinding = new Binding(Dispatch.MapColumnToTripField(c))
                        };

                    }
                    else
                    {
                        col = new DataGridTextColumn
                        {
                            Header = Util.FindStringResource(c),
                            Binding = new Binding(Dispatch.MapColumnToTripField(c)),
                            IsReadOnly = true,
                        };
                        col2 = new DataGridTextColumn
                        {
                            Header = Util.FindStringResource(c),
                            Binding = new Binding(Dispatch.MapColumnToTripField(c)),
                            IsReadOnly = true,
                        };
                    }

                    dgTrips.Columns.Add(col);
                    // The header is the localized text, so htColumns maps that text back to the
                    // column key.
                    htColumns.Add(col.Header, c);
                    columnNames.Add((String)col.Header);
                    dgOrphanedTrips.Columns.Add(col2);
                }
            }
        }

        /// <summary>
        /// Handles a close that did not come through SaveAndClose, such as the title-bar button. On
        /// that path the field is still null, so saving runs here. The nested Close and Closing
        /// that follow see a non-null field and do nothing.
        /// </summary>
        private void windowDispatch_Closing(object sender, CancelEventArgs e)
        {
            if (this.removeFromMainWindow == null)
            {
                SaveAndClose(true);
            }
        }

        /// <summary>
        /// Rebuilds the column-chooser grid: a bold header in row 0, then one row per known column
        /// in the canonical order. A column is ticked when it is in this window's saved list.
        /// </summary>
        private void PopulateSettingsColumnList()
        {
            cbColumns.Clear();
            gridColumns.RowDefinitions.Clear();
            gridColumns.Children.Clear();

            List<String> chosenColumns = Dispatch.GetSavedDispatchColumns(this.windowName);

            List<String> all = Dispatch.GetAllDispatchColumnsInOrder();
            if (all != null && all.Count > 0)
            {
                // Row 0 holds the bold heading; column entries start at row 1.
                gridColumns.RowDefinitions.Add(new RowDefinition());
                Label label = new Label
                {
                    FontWeight = FontWeights.Bold,
                    Content = Util.FindStringResource("DialoguesDispatchLabelVisible")
                };
                gridColumns.Children.Add(label);
                Grid.SetColumn(label, 0);
                Grid.SetRow(label, 0);

                int row = 1;
                foreach (String column in all)
                {
                    gridColumns.RowDefinitions.Add(new RowDefinition());

                    String colTitle = Util.FindStringResource(column);
                    // The driver column gets no checkbox, only a blank label holding its row, so
                    // it cannot be hidden here. Leaving it out keeps cbColumns one shorter than
                    // the full column list.
                    if (column != "DialoguesDispatchColumnDriver")
                    {
                        CheckBox cb = new CheckBox
                        {
                            Name = column,
                            Content = colTitle,
                        };
                        gridColumns.Children.Add(cb);
                        Grid.SetColumn(cb, 0);
                        Grid.SetRow(cb, row);

                        if (chosenColumns.Contains(column))
                        {
                            cb.IsChecked = true;
                        }
                        cbColumns.Add(cb);
                    }
                    else
                    {
                        Label l = new Label();
                        l.Content = "   ";
                        gridColumns.Children.Add(l);
                        Grid.SetColumn(l, 0);
                        Grid.SetRow(l, row);
                    }
                    row++;
                }
            }
        }

        /// <summary>
        /// Builds the filter grid: a header row, then for each filterable column a label, a
        /// condition combo, a value box and an active checkbox. The row is prefilled from any saved
        /// filter for that column.
        /// </summary>
        private void PopulateFilterList()
        {
            // Only row definitions are cleared here, not the grid's children.
            gridFilters.RowDefinitions.Clear();
            filterLabelList.Clear();
            filterConditionList.Clear();
            filterValueList.Clear();
            filterIsActiveList.Clear();

            List<String> all = Dispatch.GetAllDispatchColumnsInOrder();
            if (all != null && all.Count > 0)
            {
                gridFilters.RowDefinitions.Add(new RowDefinition());

                Label l = new Label
                {
                    FontWeight = FontWeights.Bold,
                    Content = Util.FindStringResource("DialoguesDispatchLabelColumnName")
                };
                gridFilters.Children.Add(l);
                Grid.SetColumn(l, 0);
                Grid.SetRow(l, 0);

                Label l2 = new Label
                {
                    FontWeight = FontWeights.Bold,
                    Content = Util.FindStringResource("DialoguesDispatchLabelCondition")
                };
                gridFilters.Children.Add(l2);
                Grid.SetColumn(l2, 1);
                Grid.SetRow(l2, 0);

                Label l3 = new Label
                {
                    FontWeight = FontWeights.Bold,
                    Content = Util.FindStringResource("DialoguesDispatchLabelValue")
                };
                gridFilters.Children.Add(l3);
                Grid.SetColumn(l3, 2);
                Grid.SetRow(l3, 0);

                Label l4 = new Label
                {
                    FontWeight = FontWeights.Bold,
                    Content = Util.FindStringResource("DialoguesDispatchLabelActive")
                };
                gridFilters.Children.Add(l4);
                Grid.SetColumn(l4, 3);
                Grid.SetRow(l4, 0);

                int row = 1;
                foreach (String columnName in all)
                {
                    // Ready and Due columns get no filter row.
                    if (columnName != "DialoguesDispatchColumnReady" 
                        && columnName != "DialoguesDispatchColumnDue")
                    {
                        gridFilters.RowDefinitions.Add(new RowDefinition());

                        String colTitle = Util.FindStringResource(columnName);
                        Label label = new Label
                        {
                            Content = colTitle,
                        };
                        filterLabelList.Add(label);

                        gridFilters.Children.Add(label);
                        Grid.SetColumn(label, 0);
                        Grid.SetRow(label, row);

                        // The label's Name carries the column key, which btnApplyFilters_Click and
                        // LookUpFilter use to identify the filter.
                        label.Name = columnName;

                        ComboBox cb = new ComboBox
                        {
                            ItemsSource = Dispatch.MapColumnToConditions(columnName),
                            SelectedIndex = 0
                        };
                        filterConditionList.Add(cb);

                        gridFilters.Children.Add(cb);
                        Grid.SetColumn(cb, 1);
                        Grid.SetRow(cb, row);

                        TextBox tb = new TextBox
                        {
                        };
                        filterValueList.Add(tb);

                        gridFilters.Children.Add(tb);
                        Grid.SetColumn(tb, 2);
                        Grid.SetRow(tb, row);

                        if (Dispatch.IsColumnNumeric(columnName))
                        {
                            // Numeric columns accept only digit or dot keystrokes through this
                            // preview handler.
                            tb.AddHandler(TextBox.PreviewTextInputEvent, new TextCompositionEventHandler(IntegerTextBox_PreviewTextInput));
                        }

                        CheckBox checkBox = new CheckBox
                        {
                            Name = columnName,
                            HorizontalAlignment = HorizontalAlignment.Center,
                            VerticalAlignment = VerticalAlignment.Center,
                        };
                        filterIsActiveList.Add(checkBox);

                        gridFilters.Children.Add(checkBox);
                        Grid.SetColumn(checkBox, 3);
                        Grid.SetRow(checkBox, row);

                        DispatchFilter df = LookUpFilter(label.Name);
                        if (df != null)
                        {
                            // A saved condition that is not among the combo's items leaves the
                            // selection unchanged.
                            cb.SelectedItem = df.condition;
                            tb.Text = df.value;
                            checkBox.IsChecked = df.active;
                        }

                        row++;
                    }
                }
            }
        }

        /// <summary>
        /// Cancels typed text whose last character is neither a digit nor '.', so "7" and "." get
        /// through and "a" is blocked. Only the last character of the composed text is checked.
        /// </summary>
        private void IntegerTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            String last = e.Text.Substring(e.Text.Length - 1);

            if (!(char.IsDigit(e.Text, e.Text.Length - 1)) && !last.Equals("."))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Linear search of the saved filters by column key. The first match wins, and null is
        /// returned when none match or nothing is saved.
        /// </summary>
        private DispatchFilter LookUpFilter(string colName)
        {
            DispatchFilter retVal = null;
            if (filters != null && filters.Count > 0)
            {
                foreach(DispatchFilter df  in filters)
                {
                    if (df.columnName == colName)
                    {
                        retVal = df;
                        break;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Rebuilds the saved column list from the checkboxes, starting from the full ordered list.
        /// Position 0 is never removed, and checkboxes are matched to positions 1 onward. Example:
        /// columns [A,B,C,D] with boxes for B,C,D and C unticked: B ticked moves index to 2, C
        /// unticked removes position 2, and D ticked moves index to 3. The result is [A,B,D].
        /// </summary>
        private void btnSaveColumns_Click(object sender, RoutedEventArgs e)
        {
            List<String> chosenColumns = Dispatch.GetAllDispatchColumnsInOrder();
            int index = 1;
            foreach (CheckBox cb in cbColumns)
            {
                if (cb.IsChecked != true)
                {
                    chosenColumns.RemoveAt(index);
                }
                else
                {
                    index++;
                }
            }

            Dispatch.SaveDispatchColumns(this.windowName, chosenColumns);

            // htColumns is cleared before AddColumns re-adds every header, so Hashtable.Add meets
            // no existing key.
            htColumns.Clear();
            PopulateSettingsColumnList();
            AddColumns();
            // Returns to the first tab so the rebuilt grid is shown.
            tabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds a filter for each row with non-blank trimmed text, keeping its active flag even
        /// when unticked. Rows with blank text are dropped and their checkbox is unticked. The
        /// filters are saved and the window is detached and re-added to the trips, so trips are
        /// rematched under the new filters. Then the grid is rebound.
        /// </summary>
        private void btnApplyFilters_Click(object sender, RoutedEventArgs e)
        {
            List<DispatchFilter> checkedFilters = new List<DispatchFilter>();

            for (int i = 0; i < filterIsActiveList.Count; i++)
            {

                if (filterValueList[i].Text.Trim().Length > 0)
                {
                    DispatchFilter df = new DispatchFilter(this.windowName, filterLabelList[i].Name,
                        ((string)filterConditionList[i].SelectedValue),
                        filterValueList[i].Text.Trim(), filterIsActiveList[i].IsChecked.GetValueOrDefault());
                    checkedFilters.Add(df);
                }
                else
                {
                    filterIsActiveList[i].IsChecked = false;
                }
            }

            // The grid is unbound before the trip membership is rebuilt underneath it.
            dgTrips.ItemsSource = null;

            Dispatch.SetFilters(this.windowName, checkedFilters);
            Dispatch.RemoveDispatchWindowFromTrips(this.windowName);
            Dispatch.AddDispatchWindowToTrips(this.windowName);
            try
            {
                // A failure while fetching the trips is logged and leaves the grid unbound.
                dgTrips.ItemsSource = Dispatch.GetTripsForWindow(this.windowName);
            }
            catch (Exception ex)
            {
                LogFile("Exception: " + ex.ToString(), "btnApplyFilters_Click");
            }

            tabControl.SelectedIndex = 0;
        }

        /// <summary>
        /// The grid of the open tab. The buttons, map menus and filter boxes of both trip tabs act
        /// on it.
        /// </summary>
        private DataGrid OpenGrid()
        {
            // Compares against the unmatched tab item; any other selected tab gives the main trips
            // grid.
            return tabControl.SelectedItem == tabItemUnmatchedTrips ? dgOrphanedTrips : dgTrips;
        }

        private void btnAssignDriver_Click(object sender, RoutedEventArgs e)
        {
            // These buttons are also wired to the unmatched-trips tab; they act on the open tab's
            // selection.
            DataGrid grid = OpenGrid();
            // Both checks must pass; an empty selection does nothing.
            if (grid.SelectedIndex > -1 && grid.SelectedItems.Count > 0)
            {
                List<remoteTripDetailed> trips = new List<remoteTripDetailed>();
                foreach (remoteTripDetailed rtd in grid.SelectedItems)
                {
                    trips.Add(rtd);
                }
                AssignDriver(trips);
            }
        }

        /// <summary>
        /// Sends only trips that already have a non-empty driver, marking each as dispatched before
        /// sending. Trips without a driver are skipped without notice. Nothing is sent when none
        /// qualify.
        /// </summary>
        private void AssignDriver(List<remoteTripDetailed> trips)
        {
            if (trips.Count > 0)
            {
                List<remoteTripDetailed> tripsToSend = new List<remoteTripDetailed>();
                foreach (remoteTripDetailed rtd in trips)
                {
                    if (rtd.driver != null && rtd.driver.Length > 0)
                    {
                        LogFile("Assigning shipment: " + rtd.tripId + " to driver: " + rtd.driver, "AssignDriver");
                        rtd.status = MainWindow.STATUS_3_DISPATCHED;
                        tripsToSend.Add(rtd);
                    }
                }
                if (tripsToSend.Count > 0)
                {
                    Dispatch.DispatchTrips(tripsToSend);
                }
            }
        }

        private void btnDeleteTrip_Click(object sender, RoutedEventArgs e)
        {
            DataGrid grid = OpenGrid();
            if (grid.SelectedIndex > -1 && grid.SelectedItems.Count > 0)
            {
                List<remoteTripDetailed> trips = new List<remoteTripDetailed>();
                string message = string.Empty;
                // The confirmation lists each trip id on its own tab-indented line, for example
                // "About to delete these trips:\n\tT1\n\tT2\nAre you sure?".
                if (grid.SelectedItems.Count == 1)
                {
                    message = "About to delete this trip:\n";
                } else
                {
                    message = "About to delete these trips:\n";
                }

                foreach (remoteTripDetailed rtd in grid.SelectedItems)
                {
                    trips.Add(rtd);
                    message = message + '\t' + rtd.tripId + '\n';
                }

                message = message + "Are you sure?";

                MessageBoxResult mbr = MessageBox.Show(message, "Delete Trip", MessageBoxButton.YesNo, MessageBoxImage.Question);
                // Any answer but Yes deletes nothing. Trips are deleted one call at a time.
                if (mbr == MessageBoxResult.Yes)
                {
                    foreach (remoteTripDetailed rtd in trips)
                    {
                        LogFile("Deleting " + rtd.tripId, "btnDeleteTrip_Click");
                        Dispatch.DeleteTrip(rtd);
                    }
                }
            }
        }

        private void tbFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // The ad-hoc filter is trimmed and lower-cased, and it is reapplied on every key
            // release. The unmatched tab's box filters this window's view of the unmatched list
            // with the same rule.
            if (sender == tbOrphanedFilter)
            {
                string filter = tbOrphanedFilter.Text.Trim().ToLower();
                ((ListCollectionView)dgOrphanedTrips.ItemsSource).Filter = filter.Length > 0
                    ? (Predicate<object>)(o => Dispatch.DoesTripMatchAdhocFilter((remoteTripDetailed)o, filter))
                    : null;
            }
            else
            {
                // The main board's filter is handed to Dispatch for this window, rather than set
                // on a view here.
                Dispatch.ApplyAdhocFilter(this.windowName, tbFilter.Text.Trim().ToLower());
            }
        }

        private void tbFilter_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Tags every log line with this class name.
        /// </summary>
        private void LogFile(string message, string method)
        {
            Util.LogFile(message, method, "DispatchDialog");
        }

        /// <summary>
        /// A double-click with a selection opens that trip in the main window's edit tab.
        /// </summary>
        private void dgTrips_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (dgTrips.SelectedIndex > -1)
            {    
                EditTrip((remoteTripDetailed)dgTrips.SelectedItem);
            }
        }

        private void dgOrphanedTrips_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (dgOrphanedTrips.SelectedIndex > -1)
            {
                EditTrip((remoteTripDetailed)dgOrphanedTrips.SelectedItem);
            }
        }

        /// <summary>
        /// The edit tab is shown before the trip is loaded into it.
        /// </summary>
        private void EditTrip(remoteTripDetailed rtd)
        {
            LogFile("Editing " + rtd.tripId, "EditTrip");
            MainWindow.GetInstance().ShowEditTab();
            MainWindow.GetInstance().LoadTripInEdit(rtd);
        }

        private void AssignZone(object sender, RoutedEventArgs e)
        {
            MenuItem mi = (MenuItem)sender;
            // The header is the zone abbreviation given when the menu was built in the
            // constructor.
            string selectedZone = (string)mi.Header;
            LogFile("Selected " + mi.Name + ", zone: " + selectedZone, "AssignZone");

            // List all selected trips
            IList list = dgOrphanedTrips.SelectedItems;
            // The menu lives only on the unmatched-trips grid, so its selection is used. Each trip
            // is updated on its own, and then the boards are refreshed once with the whole batch.
            if (list.Count > 0)
            {
                List<remoteTripDetailed> trips = new List<remoteTripDetailed>();
                foreach (remoteTripDetailed rtd in list)
                {
                    LogFile("Changing currentZone in trip: " + rtd.tripId + " from " + rtd.currentZone + " to " + selectedZone, "AssignZone");
                    rtd.currentZone = selectedZone;
                    Model.Model.UpdateTrip(rtd);
                    trips.Add(rtd);
                }
                Dispatch.UpdateDispatchBoards(trips.ToArray());
            }
        }

        /// <summary>
        /// Records the press position and copies the current selection. Clicking a row would
        /// otherwise narrow the selection to that row before a drag starts.
        /// </summary>
        private void dgTrips_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DataGrid grid = (DataGrid)sender;
            startPoint = e.GetPosition(null);
            selected.Clear();
            if (grid.SelectedItems != null && grid.SelectedItems.Count > 0)
            {
                foreach (remoteTripDetailed t in grid.SelectedItems)
                {
                    selected.Add(t);
                }
            }
        }

        /// <summary>
        /// Starts a drag only while the left button is down and the pointer has moved beyond the
        /// system minimum drag distance on either axis. For example, with a minimum of 4 and a move
        /// of 5 pixels horizontally, the drag starts.
        /// </summary>
        private void dgTrips_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            DataGrid grid = (DataGrid)sender;
            if (startPoint != null)
            {
                Point currentPosition = e.GetPosition(null);
                Vector diff = startPoint.Value - currentPosition;

                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    if (Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance ||
                        Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance)
                    {
                        // Restores the snapshotted rows to the selection, since the press may have
                        // deselected them.
                        foreach (remoteTripDetailed t in selected)
                        {
                            if (!grid.SelectedItems.Contains(t))
                            {
                                grid.SelectedItems.Add(t);
                            }
                        }

                        if (selected.Count > 0)
                        {
                            // The payload is the snapshot list, with the source grid stored under
                            // "DragSource" so a drop target can tell where it came from.
                            DataObject dragData = new DataObject(selected);
                            dragData.SetData("DragSource", sender);

                            // DoDragDrop blocks until the drop completes or is cancelled.
                            DragDrop.DoDragDrop(grid, dragData, DragDropEffects.Copy);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks up the visual tree from the given element, itself included, and returns the first
        /// element of type T, or null at the root.
        /// </summary>
        private static T FindAncestor<T>(DependencyObject current) where T : DependencyObject
        {
            do
            {
                if (current is T)
                {
                    return (T)current;
                }
                current = VisualTreeHelper.GetParent(current);
            }
            while (current != null);

            return null;
        }


        /// <summary>
        /// Ends the press, so later mouse moves start no drag.
        /// </summary>
        private void dgTrips_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            startPoint = null;
        }

        /// <summary>
        /// Accepts either one DriversWindowTrip or a list of them. Each is resolved by trip id
        /// through Drivers, and ids that resolve to nothing are skipped. The found trips are then
        /// bounced together.
        /// </summary>
        private void dgTrips_Drop(object sender, DragEventArgs e)
        {
            if (sender is DataGrid)
            {
                // The single-trip format is tried first, then the list format.
                object data = e.Data.GetData(typeof(DriversWindowTrip));
                if (data == null)
                {
                    data = e.Data.GetData(typeof(List<DriversWindowTrip>));
                }

                if (data != null)
                {
                    List<remoteTripDetailed> trips = new List<remoteTripDetailed>();
                    if (data is DriversWindowTrip)
                    {
                        remoteTripDetailed trip = Drivers.GetTrip(((DriversWindowTrip)data).tripId);
                        if (trip != null)
                        {
                            LogFile("Bouncing trip: " + trip.tripId, "dgTrips_Drop");
                            trips.Add(trip);
                        }
                    }
                    else
                    {
                        foreach (DriversWindowTrip dwt in (List<DriversWindowTrip>)data)
                        {
                            remoteTripDetailed trip = Drivers.GetTrip(dwt.tripId);
                            if (trip != null)
                            {
                                LogFile("Bouncing trip: " + trip.tripId, "dgTrips_Drop");
                                trips.Add(trip);
                            }
                        }
                    }
                    Drivers.BounceTrips(trips);
                }
            }
        }
        /// <summary>
        /// Tints each loading row with its service level's colour at full opacity. Levels that are
        /// missing from the dictionary, or that are all-zero RGB, leave the row background
        /// untouched. Each colour component is cast to byte.
        /// </summary>
        private void dgTrips_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            remoteTripDetailed rtd = (remoteTripDetailed)e.Row.DataContext;
            if (rtd != null)
            {
                SortedDictionary<String, serviceValue> serviceValues = Model.Model.GetServiceValues(false);
                // A trip with a null serviceLevel would fail in ContainsKey, since
                // SortedDictionary rejects null keys.
                if (serviceValues.ContainsKey(rtd.serviceLevel))
                {
                    serviceValue sl = serviceValues[rtd.serviceLevel];
                    if (sl.colorR != 0 || sl.colorG != 0 || sl.colorB != 0)
                    {
                        LogFile("ServiceLevel: " + sl.serviceLevel
                            + ", colorR: " + sl.colorR
                            + ", colorG: " + sl.colorG
                            + ", colorB: " + sl.colorB
                            , "dgTrips_LoadingRow");

                        SolidColorBrush scb = new SolidColorBrush(Color.FromArgb(255, (byte)sl.colorR, (byte)sl.colorG, (byte)sl.colorB));
                        e.Row.Background = scb;
                    }
                }
            }
        }

        /// <summary>
        /// Each map menu passes a status to OpenMap: active for pickups, picked up for deliveries,
        /// unset for both.
        /// </summary>
        private void miMapPickups_Click(object sender, RoutedEventArgs e)
        {
            OpenMap(MainWindow.STATUS_2_ACTIVE);
        }

        private void miMapDeliveries_Click(object sender, RoutedEventArgs e)
        {
            OpenMap(MainWindow.STATUS_4_PICKED_UP);
        }

        private void miMapBoth_Click(object sender, RoutedEventArgs e)
        {
            OpenMap(MainWindow.STATUS_0_UNSET);
        }

        /// <summary>
        /// Builds a comma-joined list of the selected trip ids and opens the map with the given
        /// status. With no selection, an error box is shown instead.
        /// </summary>
        private void OpenMap(int status)
        {
            // The map uses the selection of the grid whose menu was opened, the open tab's.
            IList list = OpenGrid().SelectedItems;
            if (list.Count > 0)
            {
                string tripList = string.Empty;
                foreach (remoteTripDetailed rtd in list)
                {
                    if (tripList != string.Empty)
                    {
                        // The trip pelrimex are joined with commas and no spaces, for example
                        // "T1,T2,T3".
                        tripList = tripList + ',' + rtd.tripId;
                    }
                    else
                    {
                        tripList = rtd.tripId;
                    }
                }

                Util.OpenMap(status, tripList);
            } else
            {
                MessageBox.Show(Util.FindStringResource("DialoguesDispatchContextMenuMapTripsError"),
                    "Errors",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
        }
    }
}
