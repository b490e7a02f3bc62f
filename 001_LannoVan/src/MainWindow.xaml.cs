using System;
using System.Collections.Generic;
using System.Windows;
using LannoVan.Dialogues;
using RentaRa.RentaRaReference;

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

        public static string authToken = String.Empty;
        public static string resellerId = String.Empty;
        public static string accountId = String.Empty;
        /// <summary>
        /// Per-user prefix of the settings files, so users sharing a machine keep their own boards.
        /// </summary>
        public static string settingsRootName = String.Empty;

        private static MainWindow instance = null;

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
        }

        public void LoadTripInEdit(remoteTripDetailed rtd)
        {
        }
    }
}
