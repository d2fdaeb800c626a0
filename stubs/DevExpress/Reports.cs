// Stand-in for DevExpress written for this project (DevExpress is not on any registry here).
// Plain reports: no DevExpress renderer or .repx format is rebuilt. A report is loaded from a template in the
// plain XML format below, fills its fields from its data source (SQL queries run through SqlClient, or a
// DataSet) and its parameters, lays the bands out as lines of text on pages, and prints them through
// System.Drawing.Printing.PrintDocument, writes them as images, or writes a PDF (one JPEG picture per page).
//
// Template format (any file name; FromFile reads it as XML):
//   <Report Name="Fatura" PageWidth="280" PageHeight="3900" Margins="0,0,0,0" DataMember="Fatura"
//           Font="DejaVu Sans Mono" FontSize="8">                      (sizes in 1/100 inch, margins L,R,T,B)
//     <Parameter Name="SirketIsmi" Type="System.String">default value</Parameter>
//     <SqlDataSource Name="sqlDataSource1">
//       <Query Name="Fatura">                                          (the result table is named after it)
//         <Sql>SELECT ... FROM FATURA F WHERE F.FaturaID = @FaturaID</Sql>
//         <Parameter Name="FaturaID" Type="System.Int32">0</Parameter>
//       </Query>
//     </SqlDataSource>
//     <Band Name="ReportHeader" Kind="ReportHeader">
//       <Line Align="Center" Bold="true" Size="10">[?SirketIsmi]</Line>
//     </Band>
//     <Band Name="Detail" Kind="Detail" DataMember="FaturaDetay" VisibleIf="GunSonuStokDetayi">
//       <Line>[StokAdi]</Line>
//       <Line Align="Right">[Miktar:n2] x [Fiyat:n2] = [Tutar:n2]</Line>
//     </Band>
//   </Report>
// Bands print in the order written. A band with a DataMember (or a Detail band, with the report's
// DataMember) prints once per row of that table; other bands print once. [Field] and [Field:format] take
// the field from the band's row, else the first row of the report's DataMember, else the first row of any
// table having it; [Table.Field] names the table; [?Name] / [?Name:format] is a report parameter. A band
// with VisibleIf prints only when that parameter is true (or a non-zero number); Visible="false" hides it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.DataAccess.Sql;
using DevExpress.Drawing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    public enum ImageExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public class ImageExportOptions
    {
        public ImageExportMode ExportMode { get; set; }
        public DXImageFormat Format { get; set; } = DXImageFormat.Png;
        public int Resolution { get; set; } = 96;
    }

    public class ExportOptions
    {
        public ImageExportOptions Image { get; } = new ImageExportOptions();
    }

    /// <summary>Printing settings of a report (stored).</summary>
    public class PrintingSystem
    {
        public bool ShowMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public class ReportParameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; }
    }

    public class ReportParameterCollection : List<ReportParameter>
    {
        /// <summary>The parameter of that name, or null.</summary>
        public ReportParameter this[string name] => Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
    }
}

namespace DevExpress.XtraReports.UI
{
    using DevExpress.XtraReports.Parameters;

    /// <summary>One line of a band: text with [field] and [?parameter] places.</summary>
    public class ReportLine
    {
        public string Text { get; set; } = "";
        public StringAlignment Align { get; set; }
        public bool Bold { get; set; }
        public float Size { get; set; }
    }

    public class Band
    {
        public string Name { get; set; }
        public string Kind { get; set; } = "Detail";
        public string DataMember { get; set; }
        public string VisibleIf { get; set; }
        public bool Visible { get; set; } = true;
        public string OddStyleName { get; set; }
        public string EvenStyleName { get; set; }
        public List<ReportLine> Lines { get; } = new List<ReportLine>();
    }

    public class BandCollection : List<Band>
    {
        /// <summary>The band of that name, or null.</summary>
        public Band this[string name] => Find(b => string.Equals(b.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>A laid-out page: its size and the text drawn on it.</summary>
    public class PrintedPage
    {
        internal struct Item { public string Text; public Font Font; public StringAlignment Align; public RectangleF Box; }
        internal readonly List<Item> Items = new List<Item>();
        public Size Size { get; internal set; }

        /// <summary>Draws the page; scale is the surface's units per 1/100 inch (fonts follow the surface's dpi).</summary>
        public void Draw(Graphics g, float scale)
        {
            // Text is drawn at a point: Mono's print surface clips text drawn into a rectangle.
            foreach (Item it in Items)
            {
                float x = it.Box.X * scale;
                if (it.Align != StringAlignment.Near)
                {
                    float bosluk = it.Box.Width * scale - g.MeasureString(it.Text, it.Font).Width;
                    x += it.Align == StringAlignment.Center ? bosluk / 2 : bosluk;
                }
                g.DrawString(it.Text, it.Font, Brushes.Black, x, it.Box.Y * scale);
            }
        }

        /// <summary>The page as a picture at the given dots per inch.</summary>
        public Bitmap ToBitmap(int dpi)
        {
            var bmp = new Bitmap(Math.Max(1, Size.Width * dpi / 100), Math.Max(1, Size.Height * dpi / 100));
            bmp.SetResolution(dpi, dpi);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                g.PageUnit = GraphicsUnit.Pixel;
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                Draw(g, dpi / 100f);
            }
            return bmp;
        }
    }

    public class PageList : List<PrintedPage> { }

    public class XtraReport : Component
    {
        private static readonly Regex Place = new Regex(@"\[(\?)?([\w.]+)(?::([^\]]+))?\]");
        private DataSet data;
        private bool laidOut;
        private int pageWidth = 850, pageHeight = 1100;
        private Margins margins = new Margins(100, 100, 100, 100);

        /// <summary>Every print and export, as "Print:printer:pages" / "Pdf:path" / "Image:pages" (for checking runs).</summary>
        public static List<string> History { get; } = new List<string>();

        public string Name { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public ReportParameterCollection Parameters { get; } = new ReportParameterCollection();
        public BandCollection Bands { get; } = new BandCollection();
        public PageList Pages { get; } = new PageList();
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public bool ShowPrintMarginsWarning { get; set; } = true;
        public bool ShowPrintStatusDialog { get; set; } = true;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public string FontName { get; set; } = FontFamily.GenericMonospace.Name;
        public float FontSize { get; set; } = 8f;
        public int PageWidth { get => pageWidth; set { pageWidth = value; laidOut = false; } }
        public int PageHeight { get => pageHeight; set { pageHeight = value; laidOut = false; } }
        public Size PageSize { get => new Size(pageWidth, pageHeight); set { pageWidth = value.Width; pageHeight = value.Height; laidOut = false; } }
        public Margins Margins { get => margins; set { margins = value ?? new Margins(0, 0, 0, 0); laidOut = false; } }

        /// <summary>Loads a template in the plain format described at the top of this file.</summary>
        public static XtraReport FromFile(string path, bool loadState)
        {
            var report = new XtraReport();
            // Template paths are stored with Windows separators.
            report.Load(XElement.Load(path.Replace('\\', Path.DirectorySeparatorChar)));
            return report;
        }

        private static int Int(XElement e, string name, int fallback) =>
            int.TryParse((string)e.Attribute(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : fallback;

        private static object ParseValue(string text, Type type)
        {
            if (string.IsNullOrEmpty(text)) return type.IsValueType ? Activator.CreateInstance(type) : (type == typeof(string) ? "" : null);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private void Load(XElement root)
        {
            Name = (string)root.Attribute("Name");
            DataMember = (string)root.Attribute("DataMember");
            FontName = (string)root.Attribute("Font") ?? FontName;
            FontSize = float.TryParse((string)root.Attribute("FontSize"), NumberStyles.Float, CultureInfo.InvariantCulture, out float fs) ? fs : FontSize;
            pageWidth = Int(root, "PageWidth", pageWidth);
            pageHeight = Int(root, "PageHeight", pageHeight);
            string m = (string)root.Attribute("Margins");
            if (m != null)
            {
                int[] v = m.Split(',').Select(s => int.Parse(s.Trim(), CultureInfo.InvariantCulture)).ToArray();
                margins = new Margins(v[0], v[1], v[2], v[3]);
            }
            foreach (XElement p in root.Elements("Parameter"))
            {
                Type t = Type.GetType((string)p.Attribute("Type") ?? "System.String") ?? typeof(string);
                Parameters.Add(new ReportParameter { Name = (string)p.Attribute("Name"), Type = t, Value = ParseValue(p.Value, t), Description = (string)p.Attribute("Description") });
            }
            XElement ds = root.Element("SqlDataSource");
            if (ds != null)
            {
                var source = new SqlDataSource { Name = (string)ds.Attribute("Name"), ConnectionName = (string)ds.Attribute("ConnectionName") };
                foreach (XElement q in ds.Elements("Query"))
                {
                    var query = new CustomSqlQuery((string)q.Attribute("Name"), ((string)q.Element("Sql") ?? "").Trim());
                    foreach (XElement p in q.Elements("Parameter"))
                    {
                        Type t = Type.GetType((string)p.Attribute("Type") ?? "System.String") ?? typeof(string);
                        query.Parameters.Add(new QueryParameter((string)p.Attribute("Name"), t, ParseValue(p.Value, t)));
                    }
                    source.Queries.Add(query);
                }
                DataSource = source;
            }
            foreach (XElement b in root.Elements("Band"))
            {
                var band = new Band
                {
                    Name = (string)b.Attribute("Name"),
                    Kind = (string)b.Attribute("Kind") ?? "Detail",
                    DataMember = (string)b.Attribute("DataMember"),
                    VisibleIf = (string)b.Attribute("VisibleIf"),
                    Visible = (string)b.Attribute("Visible") != "false",
                };
                foreach (XElement l in b.Elements("Line"))
                {
                    string align = (string)l.Attribute("Align");
                    band.Lines.Add(new ReportLine
                    {
                        Text = l.Value,
                        Align = align == "Center" ? StringAlignment.Center : align == "Right" ? StringAlignment.Far : StringAlignment.Near,
                        Bold = (string)l.Attribute("Bold") == "true",
                        Size = float.TryParse((string)l.Attribute("Size"), NumberStyles.Float, CultureInfo.InvariantCulture, out float sz) ? sz : 0f,
                    });
                }
                Bands.Add(band);
            }
        }

        /// <summary>The report as a template in the plain format (what FromFile reads).</summary>
        public XElement ToTemplate()
        {
            var root = new XElement("Report", new XAttribute("Name", Name ?? "Report"), new XAttribute("PageWidth", pageWidth), new XAttribute("PageHeight", pageHeight),
                new XAttribute("Margins", string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", margins.Left, margins.Right, margins.Top, margins.Bottom)),
                new XAttribute("Font", FontName), new XAttribute("FontSize", FontSize.ToString(CultureInfo.InvariantCulture)));
            if (!string.IsNullOrEmpty(DataMember)) root.Add(new XAttribute("DataMember", DataMember));
            foreach (ReportParameter p in Parameters)
                root.Add(new XElement("Parameter", new XAttribute("Name", p.Name), new XAttribute("Type", p.Type.FullName), Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
            if (DataSource is SqlDataSource sds)
                root.Add(new XElement("SqlDataSource", new XAttribute("Name", sds.Name ?? "sqlDataSource1"),
                    sds.Queries.OfType<CustomSqlQuery>().Select(q => new XElement("Query", new XAttribute("Name", q.Name ?? ""), new XElement("Sql", q.Sql),
                        q.Parameters.Select(p => new XElement("Parameter", new XAttribute("Name", p.Name), new XAttribute("Type", p.Type.FullName), Convert.ToString(p.Value, CultureInfo.InvariantCulture)))))));
            foreach (Band b in Bands)
            {
                var be = new XElement("Band", new XAttribute("Name", b.Name ?? ""), new XAttribute("Kind", b.Kind));
                if (!string.IsNullOrEmpty(b.DataMember)) be.Add(new XAttribute("DataMember", b.DataMember));
                if (!string.IsNullOrEmpty(b.VisibleIf)) be.Add(new XAttribute("VisibleIf", b.VisibleIf));
                if (!b.Visible) be.Add(new XAttribute("Visible", "false"));
                foreach (ReportLine l in b.Lines)
                {
                    var le = new XElement("Line", l.Text);
                    if (l.Align != StringAlignment.Near) le.Add(new XAttribute("Align", l.Align == StringAlignment.Center ? "Center" : "Right"));
                    if (l.Bold) le.Add(new XAttribute("Bold", "true"));
                    if (l.Size > 0) le.Add(new XAttribute("Size", l.Size.ToString(CultureInfo.InvariantCulture)));
                    be.Add(le);
                }
                root.Add(be);
            }
            return root;
        }

        public void SaveLayout(string path) => ToTemplate().Save(path);

        /// <summary>Fetches the data (running the SQL queries) and lays out the pages.</summary>
        public void CreateDocument()
        {
            switch (DataSource)
            {
                case SqlDataSource sds: data = sds.Fill(); break;
                case DataSet set: data = set; break;
                case DataTable table: data = table.DataSet ?? new DataSet(); if (table.DataSet == null) data.Tables.Add(table); break;
                default: data = new DataSet(); break;
            }
            LayOut();
        }

        /// <summary>Makes sure the pages are there (a report made only of added pages is left as it is).</summary>
        private void EnsureDocument()
        {
            if (Bands.Count == 0) return;
            if (data == null) CreateDocument();
            else if (!laidOut) LayOut();
        }

        private DataTable Table(string member) =>
            string.IsNullOrEmpty(member) || data == null || !data.Tables.Contains(member) ? null : data.Tables[member];

        private static string Format(object value, string format)
        {
            if (value == null || value == DBNull.Value) return "";
            if (!string.IsNullOrEmpty(format) && value is IFormattable f) return f.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private string Fill(string text, DataRow row)
        {
            return Place.Replace(text, m =>
            {
                string name = m.Groups[2].Value, format = m.Groups[3].Success ? m.Groups[3].Value : null;
                if (m.Groups[1].Success) return Format(Parameters[name]?.Value, format);
                int dot = name.IndexOf('.');
                if (dot > 0)
                {
                    DataTable t = Table(name.Substring(0, dot));
                    string col = name.Substring(dot + 1);
                    return t != null && t.Rows.Count > 0 && t.Columns.Contains(col) ? Format(t.Rows[0][col], format) : "";
                }
                if (row != null && row.Table.Columns.Contains(name)) return Format(row[name], format);
                DataTable main = Table(DataMember);
                if (main != null && main.Rows.Count > 0 && main.Columns.Contains(name)) return Format(main.Rows[0][name], format);
                if (data != null)
                    foreach (DataTable t in data.Tables)
                        if (t.Rows.Count > 0 && t.Columns.Contains(name)) return Format(t.Rows[0][name], format);
                return "";
            });
        }

        private bool BandShown(Band b)
        {
            if (!b.Visible) return false;
            if (string.IsNullOrEmpty(b.VisibleIf)) return true;
            object v = Parameters[b.VisibleIf]?.Value;
            if (v == null || v == DBNull.Value) return false;
            if (v is bool flag) return flag;
            try { return Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0; }
            catch (FormatException) { return bool.TryParse(v.ToString(), out bool p) && p; }
        }

        /// <summary>Lays the bands out as lines of text on pages.</summary>
        private void LayOut()
        {
            Pages.Clear();
            var size = new Size(pageWidth, pageHeight);
            float left = margins.Left, top = margins.Top, width = Math.Max(10, pageWidth - margins.Left - margins.Right), bottom = pageHeight - margins.Bottom;
            PrintedPage page = new PrintedPage { Size = size };
            Pages.Add(page);
            float y = top;
            using (var bmp = new Bitmap(1, 1))
            {
                bmp.SetResolution(100, 100);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                g.PageUnit = GraphicsUnit.Pixel;
                foreach (Band band in Bands)
                {
                    if (!BandShown(band)) continue;
                    DataTable t = Table(band.DataMember) ?? (band.Kind == "Detail" ? Table(DataMember) : null);
                    IEnumerable<DataRow> rows = t != null ? t.Rows.Cast<DataRow>() : new DataRow[] { null };
                    foreach (DataRow row in rows)
                        foreach (ReportLine line in band.Lines)
                        {
                            var font = new Font(FontName, line.Size > 0 ? line.Size : FontSize, line.Bold ? FontStyle.Bold : FontStyle.Regular);
                            string text = Fill(line.Text, row);
                            float h = Math.Max(g.MeasureString(text.Length == 0 ? " " : text, font, (int)width).Height, 1f);
                            if (y + h > bottom && y > top)
                            {
                                page = new PrintedPage { Size = size };
                                Pages.Add(page);
                                y = top;
                            }
                            page.Items.Add(new PrintedPage.Item { Text = text, Font = font, Align = line.Align, Box = new RectangleF(left, y, width, h) });
                            y += h;
                        }
                }
                }
            }
            laidOut = true;
        }

        /// <summary>Prints the pages on the named printer (the default printer when empty).</summary>
        public void Print(string printerName = "")
        {
            EnsureDocument();
            int next = 0;
            using (var doc = new PrintDocument())
            {
                try { if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName; }
                catch (NullReferenceException) { throw new InvalidOperationException("Printer not found (no printing system?): " + printerName); }
                doc.DocumentName = Name ?? "Report";
                doc.PrintController = new StandardPrintController();
                if (Pages.Count > 0)
                    doc.DefaultPageSettings.PaperSize = new PaperSize("Custom", Pages[0].Size.Width, Pages[0].Size.Height);
                doc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                doc.PrintPage += (s, e) =>
                {
                    // In points (0.72 per 1/100 inch): Mono's print surface takes Display units as points.
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    if (next < Pages.Count) Pages[next++].Draw(e.Graphics, 0.72f);
                    e.HasMorePages = next < Pages.Count;
                };
                doc.Print();
            }
            lock (History) History.Add("Print:" + printerName + ":" + Pages.Count);
        }

        private static ImageFormat ToImageFormat(DXImageFormat f)
        {
            switch (f)
            {
                case DXImageFormat.Bmp: return ImageFormat.Bmp;
                case DXImageFormat.Jpeg: return ImageFormat.Jpeg;
                case DXImageFormat.Gif: return ImageFormat.Gif;
                case DXImageFormat.Tiff: return ImageFormat.Tiff;
                default: return ImageFormat.Png;
            }
        }

        /// <summary>Writes the pages, one under the other, as one picture.</summary>
        public void ExportToImage(Stream stream)
        {
            EnsureDocument();
            int dpi = ExportOptions.Image.Resolution;
            var pictures = Pages.Count > 0 ? Pages.Select(p => p.ToBitmap(dpi)).ToList() : new List<Bitmap> { new PrintedPage { Size = PageSize }.ToBitmap(dpi) };
            using (var all = new Bitmap(pictures.Max(b => b.Width), pictures.Sum(b => b.Height)))
            {
                all.SetResolution(dpi, dpi);
                using (Graphics g = Graphics.FromImage(all))
                {
                    g.Clear(Color.White);
                    int y = 0;
                    foreach (Bitmap b in pictures) { g.DrawImageUnscaled(b, 0, y); y += b.Height; b.Dispose(); }
                }
                all.Save(stream, ToImageFormat(ExportOptions.Image.Format));
            }
            lock (History) History.Add("Image:" + Pages.Count);
        }

        public void ExportToImage(string path)
        {
            using (var f = File.Create(path)) ExportToImage(f);
        }

        /// <summary>Writes a PDF with one page per report page (each page a JPEG picture).</summary>
        public void ExportToPdf(string path)
        {
            using (var f = File.Create(path)) ExportToPdf(f);
            lock (History) History.Add("Pdf:" + path);
        }

        public void ExportToPdf(Stream stream)
        {
            EnsureDocument();
            var pages = Pages.Count > 0 ? Pages : new PageList { new PrintedPage { Size = PageSize } };
            var offsets = new List<long>();
            var output = new MemoryStream();
            void Write(string s) { byte[] b = Encoding.ASCII.GetBytes(s); output.Write(b, 0, b.Length); }
            void Obj(int n) { while (offsets.Count < n) offsets.Add(0); offsets[n - 1] = output.Position; Write(n + " 0 obj\n"); }

            Write("%PDF-1.4\n");
            Obj(1); Write("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            Obj(2);
            Write("<< /Type /Pages /Count " + pages.Count + " /Kids [" + string.Join(" ", Enumerable.Range(0, pages.Count).Select(i => (3 + i * 3) + " 0 R")) + "] >>\nendobj\n");
            for (int i = 0; i < pages.Count; i++)
            {
                int pageObj = 3 + i * 3;
                string w = (pages[i].Size.Width * 0.72).ToString("0.##", CultureInfo.InvariantCulture);
                string h = (pages[i].Size.Height * 0.72).ToString("0.##", CultureInfo.InvariantCulture);
                byte[] jpeg;
                int pw, ph;
                using (Bitmap bmp = pages[i].ToBitmap(150))
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Jpeg);
                    jpeg = ms.ToArray();
                    pw = bmp.Width; ph = bmp.Height;
                }
                string content = "q " + w + " 0 0 " + h + " 0 0 cm /Im0 Do Q\n";
                Obj(pageObj);
                Write("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + w + " " + h + "] /Resources << /XObject << /Im0 " + (pageObj + 2) + " 0 R >> >> /Contents " + (pageObj + 1) + " 0 R >>\nendobj\n");
                Obj(pageObj + 1);
                Write("<< /Length " + content.Length + " >>\nstream\n" + content + "endstream\nendobj\n");
                Obj(pageObj + 2);
                Write("<< /Type /XObject /Subtype /Image /Width " + pw + " /Height " + ph + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                output.Write(jpeg, 0, jpeg.Length);
                Write("\nendstream\nendobj\n");
            }
            long xref = output.Position;
            Write("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets) Write(o.ToString("D10") + " 00000 n \n");
            Write("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            output.Position = 0;
            output.CopyTo(stream);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) (DataSource as SqlDataSource)?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Plain template editor: shows the report's template text, opens and saves template files.</summary>
    public class ReportDesignTool : IDisposable
    {
        private readonly XtraReport report;
        private Form form;

        public ReportDesignTool(XtraReport report) { this.report = report ?? new XtraReport(); }
        public XtraReport Report => report;

        public void ShowDesigner()
        {
            form = new Form { Text = "Yazdırma Tasarımı", Width = 800, Height = 600, StartPosition = FormStartPosition.CenterScreen };
            var text = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, AcceptsReturn = true, AcceptsTab = true, Font = new Font(FontFamily.GenericMonospace, 9f) };
            text.Text = report.ToTemplate().ToString();
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            var open = new Button { Text = "Aç...", AutoSize = true };
            var save = new Button { Text = "Kaydet...", AutoSize = true };
            open.Click += (s, e) =>
            {
                using (var dlg = new OpenFileDialog { Filter = "Rapor Şablonu|*.repx;*.xml|Tümü|*.*" })
                    if (dlg.ShowDialog(form) == DialogResult.OK) text.Text = File.ReadAllText(dlg.FileName);
            };
            save.Click += (s, e) =>
            {
                try
                {
                    XElement.Parse(text.Text);
                    using (var dlg = new SaveFileDialog { Filter = "Rapor Şablonu|*.repx|Tümü|*.*" })
                        if (dlg.ShowDialog(form) == DialogResult.OK) File.WriteAllText(dlg.FileName, text.Text);
                }
                catch (System.Xml.XmlException ex) { MessageBox.Show(form, ex.Message, "Şablon hatalı"); }
            };
            bar.Controls.Add(open);
            bar.Controls.Add(save);
            form.Controls.Add(text);
            form.Controls.Add(bar);
            form.Show();
        }

        public void Dispose() => form?.Dispose();
    }
}
