// Stand-in for DevExpress WinForms: reports and printing (DevExpress.XtraReports.UI: XtraReport, DetailBand, page
// settings; DevExpress.XtraPrinting.PrintingSystem), written from this program's callers. It is a plain renderer
// stand-in: settings and bands are stored, SaveLayout/LoadLayout write and read them as XML, ShowPreview shows the
// report's data in a plain window, and printing shows no dialog (there is no printer here).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    public enum MultiColumnMode { None, UseColumnCount, UseColumnWidth }

    public class MultiColumn
    {
        public MultiColumnMode Mode { get; set; } = MultiColumnMode.None;

        public int ColumnCount { get; set; } = 1;
    }

    /// <summary>A horizontal band of a report.</summary>
    public abstract class Band : Component
    {
        public string Name { get; set; } = "";

        public int Height { get; set; } = 100;
    }

    public class DetailBand : Band
    {
        public MultiColumn MultiColumn { get; } = new MultiColumn();
    }

    public class BandCollection : IEnumerable<Band>
    {
        private readonly List<Band> bands = new List<Band>();

        public int Count { get { return bands.Count; } }

        public Band this[int index] { get { return bands[index]; } }

        public void Add(Band band) { bands.Add(band); }

        public void Clear() { bands.Clear(); }

        public IEnumerator<Band> GetEnumerator() { return bands.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return bands.GetEnumerator(); }
    }

    /// <summary>A report: page settings, bands and a data source.</summary>
    public class XtraReport : Component
    {
        private const string RootName = "XtraReportsLayoutSerializer";

        public string Name { get; set; } = "";

        public object DataSource { get; set; }

        public string DataMember { get; set; } = "";

        public ReportUnit ReportUnit { get; set; } = ReportUnit.HundredthsOfAnInch;

        public PaperKind PaperKind { get; set; } = PaperKind.Letter;

        public int PageWidth { get; set; } = 850;

        public int PageHeight { get; set; } = 1100;

        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        public bool DrawGrid { get; set; } = true;

        public BandCollection Bands { get; } = new BandCollection();

        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();

        /// <summary>Builds the document (the stand-in only marks it as built).</summary>
        public void CreateDocument()
        {
            PrintingSystem.DocumentCreated = true;
        }

        /// <summary>Writes the page settings and bands to an XML file.</summary>
        public void SaveLayout(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(RootName);
            doc.AppendChild(root);
            root.SetAttribute("Name", Name);
            root.SetAttribute("ReportUnit", ReportUnit.ToString());
            root.SetAttribute("PaperKind", PaperKind.ToString());
            root.SetAttribute("PageWidth", PageWidth.ToString(CultureInfo.InvariantCulture));
            root.SetAttribute("PageHeight", PageHeight.ToString(CultureInfo.InvariantCulture));
            root.SetAttribute("Margins", string.Join(",", Margins.Left, Margins.Right, Margins.Top, Margins.Bottom));
            root.SetAttribute("DrawGrid", DrawGrid.ToString());
            XmlElement bandsElement = doc.CreateElement("Bands");
            root.AppendChild(bandsElement);
            foreach (Band band in Bands)
            {
                XmlElement item = doc.CreateElement("Item");
                item.SetAttribute("ControlType", band.GetType().Name);
                item.SetAttribute("Name", band.Name);
                item.SetAttribute("HeightF", band.Height.ToString(CultureInfo.InvariantCulture));
                if (band is DetailBand detail)
                {
                    item.SetAttribute("MultiColumnMode", detail.MultiColumn.Mode.ToString());
                    item.SetAttribute("ColumnCount", detail.MultiColumn.ColumnCount.ToString(CultureInfo.InvariantCulture));
                }
                bandsElement.AppendChild(item);
            }
            doc.Save(fileName);
        }

        /// <summary>Reads page settings and bands written by SaveLayout; a file that is not such a layout throws.</summary>
        public void LoadLayout(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("The report layout file was not found.", fileName);
            XmlDocument doc = new XmlDocument();
            doc.Load(fileName);
            XmlElement root = doc.DocumentElement;
            if (root == null || root.Name != RootName)
                throw new InvalidDataException("The file is not a report layout: " + fileName);
            Name = root.GetAttribute("Name");
            ReportUnit = ParseEnum(root.GetAttribute("ReportUnit"), ReportUnit);
            PaperKind = ParseEnum(root.GetAttribute("PaperKind"), PaperKind);
            PageWidth = ParseInt(root.GetAttribute("PageWidth"), PageWidth);
            PageHeight = ParseInt(root.GetAttribute("PageHeight"), PageHeight);
            string[] margins = root.GetAttribute("Margins").Split(',');
            if (margins.Length == 4)
                Margins = new Margins(ParseInt(margins[0], 0), ParseInt(margins[1], 0), ParseInt(margins[2], 0), ParseInt(margins[3], 0));
            bool drawGrid;
            if (bool.TryParse(root.GetAttribute("DrawGrid"), out drawGrid))
                DrawGrid = drawGrid;
            Bands.Clear();
            foreach (XmlElement item in root.SelectNodes("Bands/Item"))
            {
                if (item.GetAttribute("ControlType") != typeof(DetailBand).Name)
                    continue;
                DetailBand detail = new DetailBand();
                detail.Name = item.GetAttribute("Name");
                detail.Height = ParseInt(item.GetAttribute("HeightF"), detail.Height);
                detail.MultiColumn.Mode = ParseEnum(item.GetAttribute("MultiColumnMode"), detail.MultiColumn.Mode);
                detail.MultiColumn.ColumnCount = ParseInt(item.GetAttribute("ColumnCount"), detail.MultiColumn.ColumnCount);
                Bands.Add(detail);
            }
        }

        /// <summary>Shows the report's data in a plain, non-modal preview window.</summary>
        public void ShowPreview()
        {
            if (!PrintingSystem.DocumentCreated)
                CreateDocument();
            Form preview = new Form();
            preview.Text = Name;
            preview.StartPosition = FormStartPosition.CenterScreen;
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.DataSource = DataTableOf(DataSource, DataMember);
            preview.Controls.Add(grid);
            preview.Show();
        }

        /// <summary>There is no printer here: no dialog is shown and nothing is printed.</summary>
        public DialogResult PrintDialog()
        {
            if (!PrintingSystem.DocumentCreated)
                CreateDocument();
            return DialogResult.Cancel;
        }

        private static DataTable DataTableOf(object source, string member)
        {
            if (source is DataTable table)
                return table;
            if (source is DataView view)
                return view.Table;
            if (source is DataSet set)
            {
                if (!string.IsNullOrEmpty(member) && set.Tables.Contains(member))
                    return set.Tables[member];
                return set.Tables.Count > 0 ? set.Tables[0] : null;
            }
            return null;
        }

        private static T ParseEnum<T>(string text, T fallback) where T : struct
        {
            T value;
            return Enum.TryParse(text, out value) ? value : fallback;
        }

        private static int ParseInt(string text, int fallback)
        {
            int value;
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : fallback;
        }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    // The namespace is named by a using directive of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>The printing system of a report: its settings and the state of the built document.</summary>
    public class PrintingSystem : Component
    {
        public bool ShowMarginsWarning { get; set; } = true;

        internal bool DocumentCreated { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    // The namespace is named by using directives of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPrinting.BarCode
{
    // The namespace is named by using directives of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPrintingLinks
{
    // The namespace is named by a using directive of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraSplashScreen
{
    // The namespace is named by using directives of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}
