/*
 * Shows a trips-on-invoice report in a report viewer and lets the user print it. The constructor
 * loads an RDLC report embedded in the assembly and binds it to one data source built from the
 * trips, the reseller and shipper accounts, the logo, the user id and the signature URL. It then
 * renders the report. The print handler logs the default page settings and an estimated page count
 * before it opens the viewer's print dialog. Errors during rendering or printing are written to
 * the log file and not rethrown, so the dialog stays open.
 */
using RentaRa.RentaRaReference;
using InvoiceReporting;
using Microsoft.Reporting.WinForms;
using System;
using System.Windows;

namespace LannoVan.Dialogues
{
    /// <summary>
    /// Interaction logic for PrintTripsOnInvoiceDialog.xaml
    /// </summary>
    public partial class PrintTripsOnInvoiceDialog : Window
    {
        private remoteTripDetailed[] trips;

        public PrintTripsOnInvoiceDialog(remoteTripDetailed[] _trips, remoteAccountValue _resellerAccount, string _resellerLogo,
            remoteAccountValue _shipperAccount, string _userId, string _signatureUrl)
        {
            InitializeComponent();

            this.trips = _trips;
            // Reset clears any earlier report state before the processing mode, resource and data
            // sources are set again.
            this.TripsOnInvoiceViewer.Reset();
            this.TripsOnInvoiceViewer.ProcessingMode = ProcessingMode.Local;
            // Manifest resource name of the report, formed from the assembly's base name followed
            // by ".Reports.PrintTripsOnInvoice.rdlc".
            string reportPath = MainWindow.REPORT_BASE_NAME + ".Reports.PrintTripsOnInvoice.rdlc";
            LocalReport localReport = this.TripsOnInvoiceViewer.LocalReport;
            // Without this flag, LocalReport refuses images that come from outside the report
            // definition.
            localReport.EnableExternalImages = true;
            localReport.ReportEmbeddedResource = reportPath;

            // The name "DataSet1" must match the dataset name defined in the RDLC, or the report
            // has no data.
            ReportDataSource rds = new ReportDataSource()
            {
                Name = "DataSet1",
                Value = new PrintTripsOnInvoiceList(this.trips, _resellerAccount, _resellerLogo, _shipperAccount, _userId, _signatureUrl)
            };

            // Clearing first leaves exactly one source under this name.
            localReport.DataSources.Clear();
            localReport.DataSources.Add(rds);

            try
            {
                TripsOnInvoiceViewer.RefreshReport();
            }
            catch (Exception ex)
            {
                Util.LogFile("ERROR: Trying to generate report: " + ex?.ToString(), "PrintTripsOnInvoiceDialog", "PrintTripsOnInvoiceDialog");
            }
        }

        private void btnPrintTripsOnInvoiceClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnPrintTripsOnInvoicePrint_Click(object sender, RoutedEventArgs e)
        {
            // The cast to Report gives access to GetDefaultPageSettings, the page size and margins
            // the report defines.
            Microsoft.Reporting.WinForms.ReportPageSettings settings = ((Microsoft.Reporting.WinForms.Report)TripsOnInvoiceViewer.LocalReport).GetDefaultPageSettings();

            Util.LogFile("settings paper size: " + settings.PaperSize?.ToString(), "btnPrintTripsOnInvoicePrint_Click", "PrintTripsOnInvoiceDialog");
            Util.LogFile("settings margins: " + settings.Margins?.ToString(), "btnPrintTripsOnInvoicePrint_Click", "PrintTripsOnInvoiceDialog");

            // Estimate mode lets GetTotalPages return without rendering every page, so the logged
            // count may be approximate.
            this.TripsOnInvoiceViewer.PageCountMode = PageCountMode.Estimate;
            Util.LogFile("this.TripsOnInvoiceViewer.GetTotalPages(): " + this.TripsOnInvoiceViewer.GetTotalPages().ToString(), "btnPrintTripsOnInvoicePrint_Click", "PrintTripsOnInvoiceDialog");

            try
            {
                this.TripsOnInvoiceViewer.PrintDialog();
            }
            catch(Exception ex)
            {
                Util.LogFile("Exception: Message: " + ex.Message + ", " + ex.StackTrace, "btnPrintTripsOnInvoicePrint_Click", "PrintTripsOnInvoiceDialog");
            }
        }
    }
}
