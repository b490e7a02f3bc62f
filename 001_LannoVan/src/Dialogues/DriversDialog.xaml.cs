using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using LannoVan.Model;
using RentaRa.RentaRaReference;

namespace LannoVan.Dialogues
{
    /// <summary>
    /// Interaction logic for DriversDialog.xaml
    /// </summary>
    public partial class DriversDialog : Window
    {
        // The drivers board's "Delivered"; MainWindow holds the other status codes.
        private const int STATUS_5_DELIVERED = 5;

        private string windowName = String.Empty;
        private Point? startPoint;
        private List<DriversWindowTrip> selected = new List<DriversWindowTrip>();

        public DriversDialog(string windowName)
        {
            InitializeComponent();

            this.windowName = windowName;

            AddColumns();

            // Driver and trip id are always the first two columns (SaveDriverColumns writes them
            // first), so they stay frozen and out of the reordering.
            dgTrips.FrozenColumnCount = 2;
            String title = Util.FindStringResource("DriversBoardTitle");
            // windowName must be the base name followed by a zero-based integer, as for the
            // dispatch boards. For example, base + "2" gives title number 3.
            int instanceNumber = Int32.Parse(this.windowName.Substring(Drivers.DRIVERS_WINDOW_BASE_NAME.Length));
            title = title.Replace("@0", (instanceNumber + 1).ToString());
            this.Title = title;

            (Application.Current as App).WindowPlace.Register(this, MainWindow.settingsRootName + windowName);
            (Application.Current as App).WindowPlace.Save();

            // Stores the default sort, Trip ID ascending, before the rows are built.
            Drivers.GetWindowSort(windowName);
            Drivers.AddDriversWindowToTrips(windowName);
            BindTrips();

            // The board's menu has one checkable entry per driver; the checked ones are its drivers.
            List<SelectedDriver> selectedDrivers = Drivers.GetSelectedDrivers(windowName);
            List<remoteUserValue> drivers = Drivers.GetDrivers(true);
            if (drivers != null)
            {
                foreach (remoteUserValue driver in drivers)
                {
                    MenuItem miDriver = new MenuItem
                    {
                        Header = driver.userId,
                        IsCheckable = true,
                        IsChecked = selectedDrivers.Any(sd => sd.GetActualDriverId() == driver.userId)
                    };
                    miDriver.Click += miDriver_Click;
                    miDrivers.Items.Add(miDriver);
                }
            }

            if (!Model.Model.IsUpdateTripsRunning())
            {
                Model.Model.StartUpdateTrips();
            }
        }

        private void BindTrips()
        {
            dgTrips.ItemsSource = Drivers.GetTripsForWindow(this.windowName);
            // Rebuilt in place as every later update does: a row for each selected driver, even
            // when no driver has trips yet, and each driver's trips in the window's sort.
            Drivers.ReloadDriversBoard(this.windowName);
        }

        private void AddColumns()
        {
            List<String> columns = Drivers.GetSavedDriversColumns(this.windowName);

            if (columns != null && columns.Count > 0)
            {
                dgTrips.Columns.Clear();
                foreach (String c in columns)
                {
                    DataGridColumn col = new DataGridTextColumn
                    {
                        Header = Util.FindStringResource(c),
                        Binding = new Binding(Drivers.MapColumnToTripField(c)),
                        IsReadOnly = true,
                        CanUserReorder = !IsFixedColumn(c),
                    };
                    dgTrips.Columns.Add(col);
                }
            }
        }

        private static bool IsFixedColumn(string column)
        {
            return column == "DialoguesDispatchColumnDriver" || column == "DialoguesDispatchColumnTripId";
        }

        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void windowDrivers_Closing(object sender, CancelEventArgs e)
        {
            (Application.Current as App).WindowPlace.Save();

            // The board leaves driversWindows before its trips are dropped, so that
            // RemoveDriversWindowFromTrips stops the shared poll when no board is left.
            MainWindow.GetInstance().driversWindows.Remove(this.windowName);
            Drivers.RemoveDriversWindowFromTrips(this.windowName);
        }

        private void dgTrips_Sorting(object sender, DataGridSortingEventArgs e)
        {
            // The model sorts each driver's trips under the driver's row; the grid's own sort
            // would mix the drivers' rows with the trips.
            e.Handled = true;
            LogFile("Sorting by " + e.Column.Header, "dgTrips_Sorting");
            Drivers.SetWindowSort(this.windowName, (string)e.Column.Header);
            Drivers.ReloadDriversBoard(this.windowName);
        }

        private void dgTrips_ColumnReordered(object sender, DataGridColumnEventArgs e)
        {
            // SaveDriverColumns writes driver and trip id first, so only the others are passed,
            // in their displayed order.
            List<String> columns = new List<String>();
            foreach (DataGridColumn col in dgTrips.Columns.OrderBy(c => c.DisplayIndex))
            {
                String column = Drivers.MapColumnHeaderToColumnName((string)col.Header);
                if (column != String.Empty && !IsFixedColumn(column))
                {
                    columns.Add(column);
                }
            }

            Drivers.SaveDriverColumns(this.windowName, columns);
        }

        private List<DriversWindowTrip> GetSelectedTrips()
        {
            // Drivers' own rows carry no trip id and are left out.
            List<DriversWindowTrip> trips = new List<DriversWindowTrip>();
            foreach (DriversWindowTrip dwt in dgTrips.SelectedItems)
            {
                if (!String.IsNullOrEmpty(dwt.tripId))
                {
                    trips.Add(dwt);
                }
            }
            return trips;
        }

        private void miBounce_Click(object sender, RoutedEventArgs e)
        {
            Drivers.BounceTrips(GetSelectedTrips());
        }

        private void miDelete_Click(object sender, RoutedEventArgs e)
        {
            List<DriversWindowTrip> trips = GetSelectedTrips();
            if (trips.Count > 0)
            {
                string message = string.Empty;
                if (trips.Count == 1)
                {
                    message = "About to delete this trip:\n";
                } else
                {
                    message = "About to delete these trips:\n";
                }

                foreach (DriversWindowTrip dwt in trips)
                {
                    message = message + '\t' + dwt.tripId + '\n';
                }

                message = message + "Are you sure?";

                MessageBoxResult mbr = MessageBox.Show(message, "Delete Trip", MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (mbr == MessageBoxResult.Yes)
                {
                    Drivers.DeleteTrips(trips);
                }
            }
        }

        private void miPickedUp_Click(object sender, RoutedEventArgs e)
        {
            Drivers.ChangeStatus(MainWindow.STATUS_4_PICKED_UP, GetSelectedTrips());
        }

        private void miDelivered_Click(object sender, RoutedEventArgs e)
        {
            Drivers.ChangeStatus(STATUS_5_DELIVERED, GetSelectedTrips());
        }

        private void miDriver_Click(object sender, RoutedEventArgs e)
        {
            // The checked drivers become the board's selection, and the boards are rebuilt as
            // opening a board does.
            List<SelectedDriver> selectedDrivers = new List<SelectedDriver>();
            foreach (MenuItem miDriver in miDrivers.Items)
            {
                if (miDriver.IsChecked)
                {
                    selectedDrivers.Add(new SelectedDriver(this.windowName, (string)miDriver.Header));
                }
            }
            Drivers.SetSelectedDrivers(this.windowName, selectedDrivers);
            Drivers.AddDriversWindowToTrips(this.windowName);
            BindTrips();
        }

        private void LogFile(string message, string method)
        {
            Util.LogFile(message, method, "DriversDialog");
        }

        private void dgTrips_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Only a press on a row starts drag tracking, so dragging a column header still
            // reorders the columns. The selection is captured on mouse-down because clicking a
            // row to start a drag would otherwise collapse a multi-row selection.
            startPoint = null;
            selected.Clear();
            if (FindAncestor<DataGridRow>(e.OriginalSource as Visual) != null)
            {
                startPoint = e.GetPosition(null);
                foreach (DriversWindowTrip t in dgTrips.SelectedItems)
                {
                    selected.Add(t);
                }
            }
        }

        private void dgTrips_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (startPoint != null)
            {
                Point currentPosition = e.GetPosition(null);
                Vector diff = startPoint.Value - currentPosition;

                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    if (Math.Abs(diff.X) > SystemParameters.MinimumHorizontalDragDistance ||
                        Math.Abs(diff.Y) > SystemParameters.MinimumVerticalDragDistance)
                    {
                        foreach (DriversWindowTrip t in selected)
                        {
                            if (!dgTrips.SelectedItems.Contains(t))
                            {
                                dgTrips.SelectedItems.Add(t);
                            }
                        }

                        if (selected.Count > 0)
                        {
                            // The payload is the List<DriversWindowTrip> itself, stored under its
                            // type name: a dispatch board bounces it, a drivers board's row takes
                            // it for its driver.
                            DataObject dragData = new DataObject(selected);
                            dragData.SetData("DragSource", sender);

                            DragDrop.DoDragDrop(dgTrips, dragData, DragDropEffects.Copy);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// FindAncestor walks up the visual tree, starting at current itself, and returns null if
        /// no ancestor of type T exists.
        /// </summary>
        private static T FindAncestor<T>(DependencyObject current) where T : DependencyObject
        {
            while (current != null)
            {
                if (current is T)
                {
                    return (T)current;
                }
                current = VisualTreeHelper.GetParent(current);
            }

            return null;
        }

        private void dgTrips_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            startPoint = null;
        }

        /// <summary>
        /// A trip row belongs to the driver of the nearest driver's row above it.
        /// </summary>
        private string GetDriverForRow(DriversWindowTrip target)
        {
            int index = dgTrips.Items.IndexOf(target);
            while (index >= 0 && String.IsNullOrEmpty(((DriversWindowTrip)dgTrips.Items[index]).driver))
            {
                index--;
            }
            return index >= 0 ? ((DriversWindowTrip)dgTrips.Items[index]).driver : null;
        }

        private void dgTrips_Drop(object sender, DragEventArgs e)
        {
            DataGridRow row = FindAncestor<DataGridRow>(e.OriginalSource as Visual);
            string driver = null;
            if (row != null && row.Item is DriversWindowTrip)
            {
                driver = GetDriverForRow((DriversWindowTrip)row.Item);
            }
            if (driver == null)
            {
                return;
            }

            // Trips from a dispatch board get the driver and are dispatched.
            List<remoteTripDetailed> rtds = e.Data.GetData(typeof(List<remoteTripDetailed>)) as List<remoteTripDetailed>;
            if (rtds != null && rtds.Count > 0)
            {
                List<remoteTripDetailed> trips = new List<remoteTripDetailed>(rtds);
                foreach (remoteTripDetailed rtd in trips)
                {
                    LogFile("Dispatching trip: " + rtd.tripId + " to driver: " + driver, "dgTrips_Drop");
                    rtd.driver = driver;
                }
                Dispatch.DispatchTrips(trips);
                return;
            }

            // Trips from a drivers board move to this driver.
            List<DriversWindowTrip> dwts = e.Data.GetData(typeof(List<DriversWindowTrip>)) as List<DriversWindowTrip>;
            if (dwts != null && dwts.Count > 0)
            {
                foreach (DriversWindowTrip dwt in dwts)
                {
                    remoteTripDetailed rtd = Drivers.GetTrip(dwt.tripId);
                    if (rtd != null && rtd.driver != driver)
                    {
                        LogFile("Moving trip: " + rtd.tripId + " from driver: " + rtd.driver + " to driver: " + driver, "dgTrips_Drop");
                        String oldDriver = rtd.driver;
                        rtd.driver = driver;
                        Drivers.MoveTripToDifferentDriver(oldDriver, driver, rtd);
                    }
                }
                Drivers.ReloadDriversBoards();
            }
        }
    }
}
