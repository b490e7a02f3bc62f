/*
 * Shows a window of shipping-option checkboxes with a cancel button and a close button, owned by
 * the main window. The constructor creates the "Mail Drop" and "Midnight" checkboxes in code and
 * adds them to a wrap panel. It also stores them in a dictionary keyed by their label text. Both
 * buttons only close the window.
 */
using RentaRa.RentaRaReference;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace LannoVan.Dialogues
{
    /// <summary>
    /// Interaction logic for ShippingOptionsDialog.xaml
    /// </summary>
    public partial class ShippingOptions : Window
    {
        /// <summary>
        /// Keyed by each checkbox's Content text, so adding two options with the same label would
        /// throw on Add.
        /// </summary>
        private Dictionary<string, CheckBox> localOptions = new Dictionary<string, CheckBox>();
        private MainWindow mainWindow;

        public ShippingOptions(MainWindow _mainWindow)
        {
            this.mainWindow = _mainWindow;
            // Makes the main window the owner, so this window is tied to it.
            this.Owner = _mainWindow;
            InitializeComponent();

            CheckBox cbMailDrop = new CheckBox()
            {
                HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
                Content = "Mail Drop",
            };
            this.wrapPanelOptions.Children.Add(cbMailDrop);
            // The cast to string holds because Content was just set to a string literal.
            localOptions.Add((string)cbMailDrop.Content, cbMailDrop);

            CheckBox cbMidnight = new CheckBox()
            {
                HorizontalAlignment = System.Windows.HorizontalAlignment.Left,
                Content = "Midnight",
            };
            this.wrapPanelOptions.Children.Add(cbMidnight);
            localOptions.Add((string)cbMidnight.Content, cbMidnight);
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
