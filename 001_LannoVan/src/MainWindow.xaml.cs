using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using LannoVan.Dialogues;
using LannoVan.Model;
using RentaRa.RentaRaReference;
using SydeLor;

namespace LannoVan
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml. Holds the session the model reads (token, reseller,
    /// account, settings prefix) and the open boards.
    /// </summary>
    public partial class MainWindow : Window
    {
        // Trip status codes; they rise along a trip's life, and the model compares them with < and >.
        public const int STATUS_0_UNSET = 0; // the map shows pickups and deliveries
        public const int STATUS_1_NEW = 1;
        public const int STATUS_2_ACTIVE = 2; // waiting for a driver
        public const int STATUS_3_DISPATCHED = 3;
        public const int STATUS_4_PICKED_UP = 4;
        public const int STATUS_6_VERIFIED = 6;
        public const int STATUS_8_DELETED = 8;
        public const int STATUS_9_SCHEDULED = 9;

        /// <summary>
        /// Base name of the program's embedded resources, such as the report definitions.
        /// </summary>
        public const string REPORT_BASE_NAME = "LannoVan";

        // The update server's folder of this program and its installer: the updater reads
        // <UpdateBaseUri>/Dispatch/<reseller>/CurrentVersion.txt.
        private const string UPDATE_BASE_FOLDER = "Dispatch";
        private const string UPDATE_INSTALLER_NAME = "DispatchSetup.exe";
        // The reseller's preferences ("name|value") that the invoice report shows.
        private const string RESELLER_PREF_INVOICE_LOGO = "InvoiceLogo";
        private const string RESELLER_PREF_INVOICE_SIGNATURE_URL = "InvoiceSignatureUrl";

        public static string authToken = String.Empty;
        public static string resellerId = String.Empty;
        public static string accountId = String.Empty;
        /// <summary>
        /// Per-user prefix of the settings files, so users sharing a machine keep their own boards.
        /// </summary>
        public static string settingsRootName = String.Empty;

        private static MainWindow instance = null;
        private string userId = String.Empty;
        private Updater updater = null;

        public Dictionary<string, DispatchDialog> dispatchWindows = new Dictionary<string, DispatchDialog>(); // window name => open dispatch board
        public Dictionary<string, Window> driversWindows = new Dictionary<string, Window>(); // window name => open drivers board
        public readonly List<string> australiaStates = new List<string>() {
            "Australian Capital Territory",
            "New South Wales",
            "Northern Territory",
            "Queensland",
            "South Australia",
            "Tasmania",
            "Victoria",
            "Western Australia"
        };

        public MainWindow()
        {
            instance = this;
            InitializeComponent();
        }

        public static MainWindow GetInstance()
        {
            return instance;
        }

        public void RemoveDispatchWindow(string windowName)
        {
            dispatchWindows.Remove(windowName);
            // The board detached itself from the trips while it was still listed here, so the
            // shared poll was kept; now that it is gone, stop the poll if no board is left.
            Model.Model.StopUpdateTrips();
        }

        public void ShowEditTab()
        {
            tabControl.SelectedItem = tabItemEdit;
            this.Activate();
        }

        public void LoadTripInEdit(remoteTripDetailed rtd)
        {
            pgTrip.SelectedObject = rtd;
        }

        private void btnLogIn_Click(object sender, RoutedEventArgs e)
        {
            // The server answers the reseller's account with a new token, or nothing when the
            // user or the password is wrong.
            remoteAccountValue reseller = Model.Model.GetResellerAccountForLogin(tbResellerId.Text.Trim(), tbAccountId.Text.Trim(),
                tbUserId.Text.Trim(), pbPassword.Password);
            if (reseller != null && !Util.IsNullOrEmpty(reseller.authToken))
            {
                authToken = reseller.authToken;
                resellerId = tbResellerId.Text.Trim();
                accountId = tbAccountId.Text.Trim();
                userId = tbUserId.Text.Trim();
                // Each user's boards, columns and filters are kept in files of their own.
                settingsRootName = resellerId + "_" + accountId + "_" + userId + "_";
                LogFile("Logged in " + userId + " of " + accountId + " at " + resellerId, "btnLogIn_Click");
                lblLoginStatus.Content = "Logged in as " + userId;

                // The program's version is its assembly's major version (<Version> in LannoVan.csproj).
                updater = new Updater((UInt32)Assembly.GetExecutingAssembly().GetName().Version.Major,
                    UPDATE_BASE_FOLDER, UPDATE_INSTALLER_NAME, Updater_UpdateAvailable, resellerId);
                ShowLoggedIn(true);
            }
            else
            {
                LogFile("Login failed for " + tbUserId.Text.Trim(), "btnLogIn_Click");
                lblLoginStatus.Content = "Login failed";
            }
        }

        /// <summary>
        /// Called on the updater's thread once the newer installer is downloaded.
        /// </summary>
        private void Updater_UpdateAvailable(Updater u, UInt32 version)
        {
            Dispatcher.BeginInvoke(new Action(() =>
            {
                // An updater started by an earlier login may still report; only this login's asks.
                if (u == updater)
                {
                    MessageBoxResult mbr = MessageBox.Show(this, "Version " + version + " is available. Install it now and close the program?",
                        "Update", MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (mbr == MessageBoxResult.Yes)
                    {
                        LogFile("Installing version " + version, "Updater_UpdateAvailable");
                        try
                        {
                            u.RunInstall();
                            Application.Current.Shutdown();
                        }
                        catch (Exception ex)
                        {
                            LogFile("ERROR running the installer: " + ex.Message, "Updater_UpdateAvailable");
                            MessageBox.Show(this, "The installer could not be started.", "Update", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }
                }
            }));
        }

        private void ShowLoggedIn(bool loggedIn)
        {
            gridLogin.IsEnabled = !loggedIn;
            btnLogOut.IsEnabled = loggedIn;
            spScreens.IsEnabled = loggedIn;
            tabItemEdit.IsEnabled = loggedIn;
            pbPassword.Clear();
        }

        /// <summary>
        /// The base name with the lowest free zero-based number, so a closed board's number (and
        /// its saved place and columns) is used again.
        /// </summary>
        private static string LowestFreeName<T>(Dictionary<string, T> windows, string baseName)
        {
            int n = 0;
            while (windows.ContainsKey(baseName + n)) n++;
            return baseName + n;
        }

        private void btnNewDispatchBoard_Click(object sender, RoutedEventArgs e)
        {
            string name = LowestFreeName(dispatchWindows, Dispatch.DISPATCH_WINDOW_BASE_NAME);
            DispatchDialog dd = new DispatchDialog(name);
            dispatchWindows.Add(name, dd);
            dd.Show();
        }

        private void btnNewDriversBoard_Click(object sender, RoutedEventArgs e)
        {
            string name = LowestFreeName(driversWindows, Drivers.DRIVERS_WINDOW_BASE_NAME);
            DriversDialog dd = new DriversDialog(name);
            driversWindows.Add(name, dd);
            dd.Show();
        }

        private void btnShippingOptions_Click(object sender, RoutedEventArgs e)
        {
            new ShippingOptions(this).ShowDialog();
        }

        private void btnPrintTripsOnInvoice_Click(object sender, RoutedEventArgs e)
        {
            string shipperId = tbInvoiceAccountId.Text.Trim();
            findTripsForInvoice request = new findTripsForInvoice
            {
                authToken = authToken,
                accountId = shipperId,
                invoiceNumber = tbInvoiceNumber.Text.Trim()
            };
            remoteTripDetailed[] trips = (remoteTripDetailed[])Util.DoCommunication("MainWindow.PrintTripsOnInvoice", request, typeof(findTripsForInvoice));
            if (trips != null && trips.Length > 0)
            {
                PrintTripsOnInvoiceDialog dialog = new PrintTripsOnInvoiceDialog(trips, Model.Model.FindAccount(resellerId),
                    FindResellerPrefValue(RESELLER_PREF_INVOICE_LOGO), Model.Model.FindAccount(shipperId), userId,
                    FindResellerPrefValue(RESELLER_PREF_INVOICE_SIGNATURE_URL));
                dialog.Owner = this;
                dialog.Show();
            }
            else
            {
                MessageBox.Show("No trips found on invoice " + request.invoiceNumber + " of account " + shipperId + ".",
                    "Print Trips On Invoice", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private static string FindResellerPrefValue(string name)
        {
            // The pref comes split on '|': its name, then its value.
            string[] pref = Model.Model.FindResellerPref(name);
            return pref != null && pref.Length > 1 ? pref[1] : String.Empty;
        }

        private void btnSaveTrip_Click(object sender, RoutedEventArgs e)
        {
            remoteTripDetailed rtd = pgTrip.SelectedObject as remoteTripDetailed;
            if (rtd != null)
            {
                // The server notes the change, so the boards get the trip with the next poll.
                remoteTripDetailed saved = Model.Model.UpdateTrip(rtd);
                if (saved != null)
                {
                    LoadTripInEdit(saved);
                }
                else
                {
                    MessageBox.Show("Saving trip " + rtd.tripId + " failed.", "Edit Trip", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        private void btnLogOut_Click(object sender, RoutedEventArgs e)
        {
            // Each board removes itself from its list while it closes, so copies are walked.
            // The boards still call the server while closing, so the session is cleared after.
            foreach (DispatchDialog dd in dispatchWindows.Values.ToList())
            {
                dd.Close();
            }
            foreach (Window dw in driversWindows.Values.ToList())
            {
                dw.Close();
            }

            Model.Model.LogOut();
            Dispatch.LogOut();
            Drivers.LogOut();
            LogFile("Logged out " + userId, "btnLogOut_Click");

            authToken = String.Empty;
            resellerId = String.Empty;
            accountId = String.Empty;
            settingsRootName = String.Empty;
            userId = String.Empty;
            updater = null;
            pgTrip.SelectedObject = null;
            lblLoginStatus.Content = String.Empty;
            tabControl.SelectedItem = tabItemMain;
            ShowLoggedIn(false);
        }

        private void windowMain_Closed(object sender, EventArgs e)
        {
            // The boards cannot work without the main window, so closing it ends the program.
            Application.Current.Shutdown();
        }

        private void LogFile(string message, string method)
        {
            Util.LogFile(message, method, "MainWindow");
        }
    }
}
