// Stand-in for Microsoft's ReportViewer for Windows Forms (not served here), with only the members
// the program calls. It renders a local report (.rdlc) as plain text: the body's text boxes and
// external images line by line from the top, and each table as a header and one line per row.
// Supported expressions: literal text, =Fields!Name.Value and =First(Fields!Name.Value, ...).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Only Local exists in this stub, while the library's ProcessingMode also has Remote.
    /// </summary>
    public enum ProcessingMode { Local }

    /// <summary>
    /// Only Estimate exists in this stub, while the library's PageCountMode also has Actual.
    /// </summary>
    public enum PageCountMode { Estimate }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportPageSettings
    {
        public PaperSize PaperSize { get; internal set; }
        public Margins Margins { get; internal set; }
    }

    public abstract class Report
    {
        internal XElement definition;

        /// <summary>
        /// The page size and margins the report definition declares, in hundredths of an inch.
        /// </summary>
        public ReportPageSettings GetDefaultPageSettings()
        {
            XElement page = Child(definition, "Page");
            Func<string, int> size = name => ToHundredths(Child(page, name)?.Value);
            return new ReportPageSettings
            {
                PaperSize = new PaperSize("Report", size("PageWidth"), size("PageHeight")),
                Margins = new Margins(size("LeftMargin"), size("RightMargin"), size("TopMargin"), size("BottomMargin"))
            };
        }

        internal static XElement Child(XElement e, string name)
        {
            return e?.Elements().FirstOrDefault(c => c.Name.LocalName == name);
        }

        private static int ToHundredths(string length)
        {
            if (length == null) return 0;
            Match m = Regex.Match(length.Trim(), @"^([\d.]+)\s*(in|cm|mm|pt)$");
            double value = double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            double perInch = new Dictionary<string, double> { { "in", 1 }, { "cm", 2.54 }, { "mm", 25.4 }, { "pt", 72 } }[m.Groups[2].Value];
            return (int)Math.Round(value / perInch * 100);
        }
    }

    public class LocalReport : Report
    {
        private string embeddedResource;
        private Assembly resourceAssembly;

        public bool EnableExternalImages { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        /// <summary>
        /// The manifest name of the .rdlc, found in the assembly that sets it.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get { return embeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                resourceAssembly = Assembly.GetCallingAssembly();
                embeddedResource = value;
                Stream stream = resourceAssembly.GetManifestResourceStream(value);
                if (stream == null) throw new InvalidOperationException("The report definition '" + value + "' is not embedded in " + resourceAssembly.GetName().Name + ".");
                using (stream) definition = XElement.Load(stream);
            }
        }

        /// <summary>
        /// The report as lines of text, filled from the data sources.
        /// </summary>
        internal List<string> Render()
        {
            if (definition == null) throw new InvalidOperationException("No report definition has been specified.");
            var items = new List<Tuple<double, double, List<string>>>();
            // Body items other than tables, text boxes and external images are skipped in this
            // stub, unlike ReportViewer, which also renders rectangles, charts, embedded images
            // and the rest.
            foreach (XElement item in Child(Child(definition, "Body"), "ReportItems").Elements())
            {
                double top = Inches(Child(item, "Top")), left = Inches(Child(item, "Left"));
                string kind = item.Name.LocalName;
                if (kind == "Tablix")
                    items.Add(Tuple.Create(top, left, RenderTable(item)));
                else if (kind == "Textbox")
                    items.Add(Tuple.Create(top, left, new List<string> { Evaluate(TextOf(item), First()) }));
                else if (kind == "Image" && Child(item, "Source")?.Value == "External" && EnableExternalImages)
                    items.Add(Tuple.Create(top, left, new List<string> { "[image " + Evaluate(Child(item, "Value").Value, First()) + "]" }));
            }
            // Items that start at the same height share a line, left to right.
            var lines = new List<string>();
            foreach (var sameTop in items.GroupBy(i => i.Item1).OrderBy(g => g.Key))
            {
                var parts = sameTop.OrderBy(i => i.Item2).ToList();
                if (parts.Count == 1) lines.AddRange(parts[0].Item3);
                else lines.Add(string.Join("  ", parts.Select(p => string.Join(" ", p.Item3))));
            }
            return lines;
        }

        private List<string> RenderTable(XElement tablix)
        {
            IEnumerable data = Data(Child(tablix, "DataSetName").Value);
            var rows = new List<string[]>();
            foreach (XElement row in Child(Child(tablix, "TablixBody"), "TablixRows").Elements())
            {
                string[] cells = row.Descendants().Where(e => e.Name.LocalName == "Textbox").Select(TextOf).ToArray();
                if (cells.Any(c => c.Contains("Fields!")))
                    rows.AddRange(data.Cast<object>().Select(item => cells.Select(c => Evaluate(c, item)).ToArray()));
                else
                    rows.Add(cells);
            }
            int columns = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            int[] widths = Enumerable.Range(0, columns).Select(c => rows.Max(r => c < r.Length ? r[c].Length : 0)).ToArray();
            return rows.Select(r => string.Join("  ", r.Select((cell, c) => cell.PadRight(widths[c]))).TrimEnd()).ToList();
        }

        private IEnumerable Data(string dataSetName)
        {
            ReportDataSource source = DataSources.FirstOrDefault(s => s.Name == dataSetName);
            if (source == null) throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + dataSetName + "'.");
            return (source.Value as IEnumerable) ?? new[] { source.Value };
        }

        private object First()
        {
            XElement dataSet = Child(definition, "DataSets")?.Elements().FirstOrDefault();
            return dataSet == null ? null : Data(dataSet.Attribute("Name").Value).Cast<object>().FirstOrDefault();
        }

        private static string TextOf(XElement textbox)
        {
            XElement run = textbox.Descendants().First(e => e.Name.LocalName == "TextRun");
            string format = run.Descendants().FirstOrDefault(e => e.Name.LocalName == "Format")?.Value;
            return Child(run, "Value").Value + (format == null ? "" : "\u0001" + format);
        }

        private static string Evaluate(string expression, object item)
        {
            string[] bits = expression.Split('\u0001');
            Match field = Regex.Match(bits[0], @"^=(First\()?Fields!(\w+)\.Value");
            // An expression other than a field reference is shown as its own text in this stub,
            // where ReportViewer would evaluate it.
            if (!field.Success) return bits[0];
            PropertyInfo property = item?.GetType().GetProperty(field.Groups[2].Value);
            object value = property?.GetValue(item);
            if (value is IFormattable && bits.Length > 1) return ((IFormattable)value).ToString(bits[1], CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static double Inches(XElement length)
        {
            return length == null ? 0 : double.Parse(Regex.Match(length.Value, @"[\d.]+").Value, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Shows the rendered report as text, counts its pages and prints it.
    /// </summary>
    public class ReportViewer : UserControl
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9) };
        private List<string> lines = new List<string>();

        public ReportViewer()
        {
            Controls.Add(view);
            Reset();
        }

        public ProcessingMode ProcessingMode { get; set; }
        public PageCountMode PageCountMode { get; set; }
        public LocalReport LocalReport { get; private set; }

        public void Reset()
        {
            LocalReport = new LocalReport();
            lines = new List<string>();
            view.Text = string.Empty;
        }

        public void RefreshReport()
        {
            lines = LocalReport.Render();
            view.Text = string.Join(Environment.NewLine, lines);
        }

        public int GetTotalPages()
        {
            // Pages are counted here as text lines per printable height, not from a laid-out
            // report as ReportViewer does.
            return Math.Max(1, (lines.Count + LinesPerPage() - 1) / LinesPerPage());
        }

        public DialogResult PrintDialog()
        {
            int next = 0;
            var document = new PrintDocument();
            ReportPageSettings settings = LocalReport.GetDefaultPageSettings();
            document.DefaultPageSettings.PaperSize = settings.PaperSize;
            document.DefaultPageSettings.Margins = settings.Margins;
            // Prints the rendered text lines in the viewer's monospace font, not the laid-out
            // report that ReportViewer prints.
            document.PrintPage += (sender, e) =>
            {
                float y = e.MarginBounds.Top;
                for (int i = 0; i < LinesPerPage() && next < lines.Count; i++, next++, y += view.Font.GetHeight(100))
                    e.Graphics.DrawString(lines[next], view.Font, Brushes.Black, e.MarginBounds.Left, y);
                e.HasMorePages = next < lines.Count;
            };
            using (var dialog = new System.Windows.Forms.PrintDialog { Document = document, UseEXDialog = true })
            {
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK) document.Print();
                return result;
            }
        }

        private int LinesPerPage()
        {
            ReportPageSettings settings = LocalReport.GetDefaultPageSettings();
            float printable = settings.PaperSize.Height - settings.Margins.Top - settings.Margins.Bottom;
            return Math.Max(1, (int)(printable / view.Font.GetHeight(100)));
        }
    }
}
