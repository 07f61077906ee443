// Part of the stand-in for Microsoft.Reporting.WinForms: the local report, which reads the RDLC template,
// fills it from the data sources and lays it out on pages (points, top-left origin).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public sealed class LocalReport
    {
        private string reportEmbeddedResource;
        private Assembly resourceAssembly;

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public bool EnableExternalImages { get; set; }

        public ReportDataSourceCollection DataSources { get; private set; }

        /// <summary>The manifest resource name of the RDLC, looked up in the assembly that sets it.</summary>
        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                reportEmbeddedResource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        /// <summary>Renders the report; "PDF" is the format this stand-in writes.</summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string extension, out string[] streams, out Warning[] warnings)
        {
            // Only "PDF" renders here, and deviceInfo is ignored, so page size and margins come
            // only from the RDLC; the real LocalReport also renders Excel, Word and image formats
            // and takes page settings from deviceInfo.
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentOutOfRangeException("format", format, "The rendering extension is not supported here.");
            List<Warning> list = new List<Warning>();
            byte[] bytes = PdfWriter.Write(Process(list));
            mimeType = "application/pdf";
            encoding = null;
            extension = "pdf";
            streams = new string[0];
            warnings = list.ToArray();
            return bytes;
        }

        internal ReportLayout Process(List<Warning> warnings)
        {
            try
            {
                return new ReportProcessor(LoadDefinition(), this, warnings).Run();
            }
            catch (Exception ex)
            {
                throw new LocalProcessingException(ex);
            }
        }

        private XDocument LoadDefinition()
        {
            string name = reportEmbeddedResource;
            if (!string.IsNullOrEmpty(name))
            {
                List<Assembly> places = new List<Assembly>();
                if (resourceAssembly != null) places.Add(resourceAssembly);
                if (Assembly.GetEntryAssembly() != null) places.Add(Assembly.GetEntryAssembly());
                places.AddRange(AppDomain.CurrentDomain.GetAssemblies());
                foreach (Assembly a in places)
                {
                    if (a.IsDynamic) continue;
                    using (Stream s = a.GetManifestResourceStream(name))
                    {
                        if (s != null) return XDocument.Load(s);
                    }
                }
            }
            throw new InvalidOperationException("The report definition for report '" + name + "' has not been specified");
        }
    }

    internal enum ItemKind { Text, Line, Box, Image }

    /// <summary>One thing drawn on a page; for Text, Y is the top of the line and Size the font size.</summary>
    internal sealed class PageItem
    {
        public ItemKind Kind;
        public float X, Y, W, H, Size;
        public bool Bold;
        public string Text;

        public PageItem Moved(float dx, float dy)
        {
            PageItem p = (PageItem)MemberwiseClone();
            p.X += dx;
            p.Y += dy;
            return p;
        }
    }

    internal sealed class ReportLayout
    {
        public float PageWidth, PageHeight;
        public List<List<PageItem>> Pages = new List<List<PageItem>>();
    }

    internal sealed class ReportProcessor
    {
        // A band is a strip that is never split over two pages: a line of text, a table row, an image.
        private sealed class Band
        {
            public float Top, Height;
            public List<PageItem> Items = new List<PageItem>();
        }

        private sealed class Block
        {
            public float Top, Bottom, Grown, Shift;
            public List<Band> Bands = new List<Band>();
        }

        private sealed class Data
        {
            public Dictionary<string, string> Fields = new Dictionary<string, string>();
            public DataTable Table;
        }

        private readonly XDocument doc;
        private readonly XNamespace ns;
        private readonly LocalReport report;
        private readonly List<Warning> warnings;
        private readonly Dictionary<string, Data> data = new Dictionary<string, Data>();

        public ReportProcessor(XDocument doc, LocalReport report, List<Warning> warnings)
        {
            this.doc = doc;
            ns = doc.Root.Name.Namespace;
            this.report = report;
            this.warnings = warnings;
        }

        public ReportLayout Run()
        {
            foreach (XElement set in doc.Root.Elements(ns + "DataSets").Elements(ns + "DataSet"))
            {
                string name = (string)set.Attribute("Name");
                ReportDataSource source = report.DataSources.FirstOrDefault(d => d.Name == name);
                if (source == null) throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
                Data d = new Data { Table = source.Value as DataTable };
                // A data source must hold a DataTable in this stub, while the real
                // ReportDataSource also takes enumerables of objects and binding sources.
                if (d.Table == null) throw new InvalidOperationException("The data source '" + name + "' is not a DataTable.");
                foreach (XElement f in set.Elements(ns + "Fields").Elements(ns + "Field"))
                    d.Fields[(string)f.Attribute("Name")] = (string)f.Element(ns + "DataField") ?? (string)f.Attribute("Name");
                data[name] = d;
            }

            XElement section = doc.Root.Descendants(ns + "ReportSection").FirstOrDefault() ?? doc.Root;
            XElement page = section.Element(ns + "Page") ?? doc.Root;
            // Only the first section's Body is laid out; PageHeader and PageFooter are never read
            // here, while the real report draws them on each page.
            XElement body = section.Element(ns + "Body");
            if (body == null) throw new InvalidOperationException("The report definition has no Body.");
            ReportLayout layout = new ReportLayout { PageWidth = Dim(page, "PageWidth", 612), PageHeight = Dim(page, "PageHeight", 792) };
            float left = Dim(page, "LeftMargin", 0), top = Dim(page, "TopMargin", 0);
            float usable = layout.PageHeight - top - Dim(page, "BottomMargin", 0);

            List<Block> blocks = new List<Block>();
            AddItems(body, 0, 0, blocks);
            blocks = blocks.OrderBy(b => b.Top).ToList();
            // An item moves down by the growth of the items that end above it, as in RDL.
            for (int i = 0; i < blocks.Count; i++)
                for (int j = 0; j < i; j++)
                    if (blocks[j].Bottom <= blocks[i].Top + 0.01f) blocks[i].Shift = Math.Max(blocks[i].Shift, blocks[j].Shift + blocks[j].Grown);

            var bands = blocks.SelectMany(b => b.Bands.Select(n => new { Y = b.Top + b.Shift + n.Top, Band = n })).OrderBy(x => x.Y).ToList();
            float push = 0;
            foreach (var x in bands)
            {
                float y = x.Y + push;
                int p = (int)(y / usable);
                float local = y - p * usable;
                if (local > 0.01f && local + x.Band.Height > usable && x.Band.Height <= usable)
                {
                    push += (p + 1) * usable - y;
                    p++;
                    local = 0;
                }
                while (layout.Pages.Count <= p) layout.Pages.Add(new List<PageItem>());
                foreach (PageItem item in x.Band.Items) layout.Pages[p].Add(item.Moved(left, top + local));
            }
            if (layout.Pages.Count == 0) layout.Pages.Add(new List<PageItem>());
            return layout;
        }

        private void AddItems(XElement container, float dx, float dy, List<Block> blocks)
        {
            XElement items = container.Element(ns + "ReportItems");
            if (items == null) return;
            foreach (XElement e in items.Elements())
            {
                float x = dx + Dim(e, "Left", 0), y = dy + Dim(e, "Top", 0), w = Dim(e, "Width", 0), h = Dim(e, "Height", 0);
                Block b = new Block { Top = y, Bottom = y + h };
                string kind = e.Name.LocalName;
                if (kind == "Textbox")
                {
                    Band whole = TextBand(e, x, w, h, null, false);
                    // Each line is a band of its own, so a long text can run on to the next page.
                    foreach (var line in whole.Items.Where(i => i.Kind == ItemKind.Text).GroupBy(i => i.Y))
                    {
                        Band n = new Band { Top = line.Key, Height = line.First().Size * 1.2f };
                        n.Items.AddRange(line.Select(i => i.Moved(0, -line.Key)));
                        b.Bands.Add(n);
                    }
                    b.Grown = Math.Max(0, whole.Height - h);
                }
                else if (kind == "Tablix")
                {
                    float rowTop = 0;
                    foreach (Band row in TablixRows(e, x))
                    {
                        row.Top = rowTop;
                        rowTop += row.Height;
                        b.Bands.Add(row);
                    }
                    b.Grown = rowTop - h;
                }
                else if (kind == "Line")
                {
                    Band n = new Band { Height = Math.Max(h, 0.5f) };
                    n.Items.Add(new PageItem { Kind = ItemKind.Line, X = x, W = w, H = h });
                    b.Bands.Add(n);
                }
                else if (kind == "Image")
                {
                    string path = ImagePath(e, null);
                    if (path != null)
                    {
                        Band n = new Band { Height = h };
                        n.Items.Add(new PageItem { Kind = ItemKind.Image, X = x, W = w, H = h, Text = path });
                        b.Bands.Add(n);
                    }
                }
                else if (kind == "Rectangle")
                {
                    AddItems(e, x, y, blocks);
                    continue;
                }
                else
                {
                    // Charts, subreports, lists and other items not handled above are skipped with
                    // a warning in this stub, where the real processor draws them.
                    warnings.Add(new Warning("rsUnsupportedReportItem", "The report item '" + (string)e.Attribute("Name") + "' (" + kind + ") is not drawn."));
                    continue;
                }
                blocks.Add(b);
            }
        }

        private string ImagePath(XElement image, DataRow row)
        {
            // Only External images are drawn here; Embedded and Database images give null and are
            // left out, unlike the real report, which draws them.
            if ((string)image.Element(ns + "Source") != "External") return null;
            string value = Eval((string)image.Element(ns + "Value") ?? "", row, null);
            if (value.Length == 0) return null;
            if (!report.EnableExternalImages)
            {
                warnings.Add(new Warning("rsWarningFetchingExternalImages", "External images are not enabled for this report."));
                return null;
            }
            // the file the program names: the text after "file:///" as it stands, else what the Uri reads
            string path = value.StartsWith("file:///", StringComparison.OrdinalIgnoreCase) ? value.Substring(8) : value;
            Uri uri;
            if (!File.Exists(path) && Uri.TryCreate(value, UriKind.Absolute, out uri) && uri.IsFile) path = uri.LocalPath;
            return File.Exists(path) ? path : null;
        }

        /// <summary>The rows of a table: a static row once, a details row once for each data row.</summary>
        private IEnumerable<Band> TablixRows(XElement tablix, float left)
        {
            XElement bodyEl = tablix.Element(ns + "TablixBody");
            List<float> widths = bodyEl.Element(ns + "TablixColumns").Elements(ns + "TablixColumn").Select(c => Dim(c, "Width", 72)).ToList();
            List<XElement> rows = bodyEl.Element(ns + "TablixRows").Elements(ns + "TablixRow").ToList();
            List<bool> details = new List<bool>();
            // A leaf under any Group repeats once per data row, with no grouping, sorting or
            // filtering on the group expressions, unlike the real Tablix, which makes one instance
            // per group value.
            Leaves(tablix.Element(ns + "TablixRowHierarchy"), false, details);
            string setName = (string)tablix.Element(ns + "DataSetName");
            DataTable table = Set(setName).Table;
            for (int r = 0; r < rows.Count; r++)
            {
                bool repeat = r < details.Count && details[r];
                IEnumerable<DataRow> scope = repeat ? table.Rows.Cast<DataRow>() : new DataRow[] { null };
                foreach (DataRow dataRow in scope)
                    yield return TablixRow(rows[r], widths, left, dataRow, setName);
            }
        }

        private void Leaves(XElement hierarchy, bool grouped, List<bool> details)
        {
            if (hierarchy == null) return;
            foreach (XElement m in hierarchy.Elements(ns + "TablixMembers").Elements(ns + "TablixMember"))
            {
                bool g = grouped || m.Element(ns + "Group") != null;
                if (m.Element(ns + "TablixMembers") != null) Leaves(m, g, details);
                else details.Add(g);
            }
        }

        private Band TablixRow(XElement rowEl, List<float> widths, float left, DataRow row, string setName)
        {
            Band band = new Band { Height = Dim(rowEl, "Height", 18) };
            List<PageItem> boxes = new List<PageItem>();
            float x = left;
            int col = 0;
            foreach (XElement cell in rowEl.Element(ns + "TablixCells").Elements(ns + "TablixCell"))
            {
                if (col >= widths.Count) break;
                XElement contents = cell.Element(ns + "CellContents");
                if (contents == null)
                {
                    continue; // a cell covered by the span of the one before
                }
                int span = Math.Max(1, (int?)contents.Element(ns + "ColSpan") ?? 1);
                float w = widths.Skip(col).Take(span).Sum();
                col += span;
                XElement tb = contents.Element(ns + "Textbox");
                if (tb != null)
                {
                    Band text = TextBand(tb, x, w, band.Height, row, true, setName);
                    band.Height = Math.Max(band.Height, text.Height);
                    band.Items.AddRange(text.Items.Where(i => i.Kind == ItemKind.Text));
                    boxes.AddRange(text.Items.Where(i => i.Kind != ItemKind.Text));
                }
                x += w;
            }
            foreach (PageItem box in boxes)
            {
                if (box.Kind == ItemKind.Box) box.H = band.Height;
                else if (box.H == 0) box.Y = band.Height; // a bottom border
                band.Items.Add(box);
            }
            return band;
        }

        /// <summary>A text box's lines (wrapped to its width) and its borders; Height is what it needs.</summary>
        private Band TextBand(XElement tb, float left, float width, float height, DataRow row, bool borders, string setName = null)
        {
            XElement style = tb.Element(ns + "Style");
            float padL = Dim(style, "PaddingLeft", 0), padR = Dim(style, "PaddingRight", 0), padT = Dim(style, "PaddingTop", 0), padB = Dim(style, "PaddingBottom", 0);
            Band band = new Band();
            float y = padT;
            IEnumerable<XElement> paragraphs = tb.Elements(ns + "Paragraphs").Elements(ns + "Paragraph");
            foreach (XElement p in paragraphs)
            {
                StringBuilder text = new StringBuilder();
                XElement runStyle = null;
                foreach (XElement run in p.Elements(ns + "TextRuns").Elements(ns + "TextRun"))
                {
                    // The text box's Format style is not applied, so numbers and dates print
                    // through Convert.ToString with the current culture rather than in the format
                    // the template sets, as the real report would.
                    text.Append(Eval((string)run.Element(ns + "Value") ?? "", row, setName));
                    if (runStyle == null) runStyle = run.Element(ns + "Style");
                }
                // FontFamily is never read: every line is measured with Helvetica widths and drawn
                // in Helvetica, while the real renderer uses the font the template names.
                float size = Dim(runStyle, "FontSize", 10);
                string weight = runStyle == null ? null : (string)runStyle.Element(ns + "FontWeight");
                bool bold = weight != null && (weight.Contains("Bold") || weight == "Heavy" || weight == "Black");
                XElement pStyle = p.Element(ns + "Style");
                string align = (pStyle == null ? null : (string)pStyle.Element(ns + "TextAlign")) ?? (style == null ? null : (string)style.Element(ns + "TextAlign")) ?? "General";
                float room = Math.Max(1, width - padL - padR);
                foreach (string line in Wrap(text.ToString(), size, bold, room))
                {
                    float lineWidth = Helvetica.Width(line, size, bold), dx = padL;
                    if (align == "Center") dx += (room - lineWidth) / 2;
                    else if (align == "Right") dx += room - lineWidth;
                    band.Items.Add(new PageItem { Kind = ItemKind.Text, X = left + dx, Y = y, Text = line, Size = size, Bold = bold });
                    y += size * 1.2f;
                }
            }
            band.Height = Math.Max(height, y + padB);
            if (borders && style != null)
            {
                if (BorderStyle(style, "Border") == "Solid")
                    band.Items.Add(new PageItem { Kind = ItemKind.Box, X = left, W = width, H = band.Height });
                else if (BorderStyle(style, "BottomBorder") == "Solid")
                    band.Items.Add(new PageItem { Kind = ItemKind.Line, X = left, Y = band.Height, W = width });
            }
            return band;
        }

        private string BorderStyle(XElement style, string which)
        {
            XElement border = style.Element(ns + which);
            return border == null ? null : (string)border.Element(ns + "Style");
        }

        private static IEnumerable<string> Wrap(string text, float size, bool bold, float width)
        {
            foreach (string para in text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
            {
                string line = "";
                foreach (string word in para.Split(' '))
                {
                    string next = line.Length == 0 ? word : line + " " + word;
                    if (Helvetica.Width(next, size, bold) <= width || next.Length == 0)
                    {
                        line = next;
                        continue;
                    }
                    if (line.Length > 0) yield return line;
                    line = word;
                    while (line.Length > 1 && Helvetica.Width(line, size, bold) > width)
                    {
                        int n = line.Length - 1;
                        while (n > 1 && Helvetica.Width(line.Substring(0, n), size, bold) > width) n--;
                        yield return line.Substring(0, n);
                        line = line.Substring(n);
                    }
                }
                yield return line;
            }
        }

        private Data Set(string name)
        {
            Data d;
            if (name != null && data.TryGetValue(name, out d)) return d;
            if (name == null && data.Count == 1) return data.Values.First();
            throw new InvalidOperationException("The data set '" + name + "' is not defined in the report.");
        }

        /// <summary>
        /// The expressions the templates use: a constant, or "=" followed by terms joined with &amp;:
        /// "text", Fields!X.Value (the current row, or the first one outside a table) and First(Fields!X.Value[, "DataSet"]).
        /// </summary>
        private string Eval(string value, DataRow row, string setName)
        {
            if (!value.StartsWith("=")) return value;
            StringBuilder result = new StringBuilder();
            foreach (string raw in SplitTerms(value.Substring(1)))
            {
                string term = raw.Trim();
                if (term.Length >= 2 && term[0] == '"' && term[term.Length - 1] == '"')
                {
                    result.Append(term.Substring(1, term.Length - 2).Replace("\"\"", "\""));
                    continue;
                }
                string scope = setName;
                DataRow source = row;
                if (term.StartsWith("First(") && term.EndsWith(")"))
                {
                    string[] args = term.Substring(6, term.Length - 7).Split(',');
                    term = args[0].Trim();
                    if (args.Length > 1) scope = args[1].Trim().Trim('"');
                    source = null;
                }
                // Only literals, Fields!X.Value and First(...) joined with & are understood; any
                // other expression throws here, where the real processor evaluates full VB
                // expressions.
                if (!term.StartsWith("Fields!") || !term.EndsWith(".Value"))
                    throw new InvalidOperationException("The expression '" + value + "' is not understood by this report processor.");
                string field = term.Substring(7, term.Length - 13);
                Data d = Set(scope);
                string column;
                if (!d.Fields.TryGetValue(field, out column))
                    throw new InvalidOperationException("The expression '" + value + "' refers to the field '" + field + "', which the data set does not define.");
                if (source == null) source = d.Table.Rows.Count > 0 ? d.Table.Rows[0] : null;
                if (!d.Table.Columns.Contains(column))
                {
                    warnings.Add(new Warning("rsMissingFieldInDataSet", "The data set does not contain the field '" + column + "'."));
                    continue;
                }
                if (source != null && source[column] != DBNull.Value)
                    result.Append(Convert.ToString(source[column], CultureInfo.CurrentCulture));
            }
            return result.ToString();
        }

        private static IEnumerable<string> SplitTerms(string expr)
        {
            int start = 0, depth = 0;
            bool quoted = false;
            for (int i = 0; i < expr.Length; i++)
            {
                char c = expr[i];
                if (c == '"') quoted = !quoted;
                else if (!quoted && c == '(') depth++;
                else if (!quoted && c == ')') depth--;
                else if (!quoted && depth == 0 && c == '&')
                {
                    yield return expr.Substring(start, i - start);
                    start = i + 1;
                }
            }
            yield return expr.Substring(start);
        }

        /// <summary>An RDL size ("1.5in", "2cm", "10mm", "12pt", "1pc") in points.</summary>
        private float Dim(XElement parent, string name, float fallback)
        {
            string s = parent == null ? null : (string)parent.Element(ns + name);
            if (string.IsNullOrWhiteSpace(s)) return fallback;
            s = s.Trim();
            string unit = s.Length > 2 ? s.Substring(s.Length - 2) : "";
            float factor;
            switch (unit)
            {
                case "in": factor = 72f; break;
                case "cm": factor = 72f / 2.54f; break;
                case "mm": factor = 72f / 25.4f; break;
                case "pt": factor = 1f; break;
                case "pc": factor = 12f; break;
                default: throw new InvalidOperationException("The size '" + s + "' of " + name + " is not valid.");
            }
            return float.Parse(s.Substring(0, s.Length - 2), NumberStyles.Float, CultureInfo.InvariantCulture) * factor;
        }
    }
}
