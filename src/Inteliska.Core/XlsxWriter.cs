/*
 * Builds a one-sheet .xlsx file in memory and writes it as a zip package. Callers fill cells
 * through XlsxWriter or its FirstSheet, both of which write into the one XlsxSheet. Save then
 * writes the fixed package parts, a two-entry style table, and the sheet XML produced by ToXml.
 * Cells are kept sparse and sorted, so they can be set in any order, and any cell may be
 * overwritten before Save.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;

namespace Inteliska.Core
{
    /// <summary>One worksheet's cells; rows and columns count from 1.</summary>
    public class XlsxSheet
    {
        internal readonly string Name;
        // row -> (column -> cell)
        private readonly SortedDictionary<int, SortedDictionary<int, Cell>> rows = new SortedDictionary<int, SortedDictionary<int, Cell>>();

        private struct Cell
        {
            public object Value;
            /// <summary>
            /// Header cells get style index 1, the bold entry in styles.xml; other cells use the
            /// default style 0.
            /// </summary>
            public bool Header;
        }

        internal XlsxSheet(string name)
        {
            Name = name;
        }

        public void SetHeader(int row, int col, string text)
        {
            Put(row, col, text, true);
        }

        public void Set(int row, int col, object value)
        {
            Put(row, col, value, false);
        }

        private void Put(int row, int col, object value, bool header)
        {
            // A row or column below 1 throws, naming the first bad argument; with row 0 and col 0
            // the name given is "row".
            if (row < 1 || col < 1) throw new ArgumentOutOfRangeException(row < 1 ? "row" : "col", "Rows and columns count from 1.");
            SortedDictionary<int, Cell> cells;
            if (!rows.TryGetValue(row, out cells))
            {
                cells = new SortedDictionary<int, Cell>();
                rows[row] = cells;
            }
            // Setting the same cell again replaces both its value and its header flag.
            cells[col] = new Cell { Value = value, Header = header };
        }

        /// <summary>
        /// Converts a 1-based column number to letters in base 26 with no zero digit: 1 is "A", 26
        /// is "Z", 27 is "AA". For 28, m = 1 gives "B" and col becomes 1, then m = 0 gives "A", so
        /// the result is "AB". Zero or below returns an empty string.
        /// </summary>
        internal static string ColumnName(int col)
        {
            string name = "";
            while (col > 0)
            {
                int m = (col - 1) % 26;
                name = (char)('A' + m) + name;
                col = (col - 1) / 26;
            }
            return name;
        }

        /// <summary>
        /// Produces the XML for sheet1.xml; a row that holds only null values still appears as an
        /// empty row element.
        /// </summary>
        internal string ToXml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            sb.Append("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            foreach (KeyValuePair<int, SortedDictionary<int, Cell>> row in rows)
            {
                sb.Append("<row r=\"").Append(row.Key).Append("\">");
                foreach (KeyValuePair<int, Cell> cell in row.Value)
                {
                    string cellRef = ColumnName(cell.Key) + row.Key;
                    string style = cell.Value.Header ? " s=\"1\"" : "";
                    object v = cell.Value.Value;
                    // Null and DBNull leave no cell element at all, so that cell stays blank in
                    // Excel.
                    if (v == null || v == DBNull.Value) continue;
                    // Each numeric primitive type is written as a number value; anything else,
                    // including dates and booleans, goes to the text branch.
                    if (v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint
                        || v is long || v is ulong || v is float || v is double || v is decimal)
                    {
                        // The invariant culture keeps the decimal point as "." whatever the
                        // machine's regional settings, so 1234.5 stays "1234.5".
                        string number = Convert.ToString(v, CultureInfo.InvariantCulture);
                        sb.Append("<c r=\"").Append(cellRef).Append("\"").Append(style).Append("><v>")
                          .Append(number).Append("</v></c>");
                    }
                    else
                    {
                        string text = Convert.ToString(v, CultureInfo.InvariantCulture);
                        // Text is stored inline instead of in a shared string table; Escape turns
                        // characters such as & and < into entities, and xml:space preserve keeps
                        // leading and trailing spaces.
                        sb.Append("<c r=\"").Append(cellRef).Append("\"").Append(style).Append(" t=\"inlineStr\"><is><t xml:space=\"preserve\">")
                          .Append(SecurityElement.Escape(text)).Append("</t></is></c>");
                    }
                }
                sb.Append("</row>");
            }
            sb.Append("</sheetData></worksheet>");
            return sb.ToString();
        }
    }

    /// <summary>Writes a one-sheet Excel workbook (.xlsx).</summary>
    public class XlsxWriter
    {
        private readonly XlsxSheet sheet;

        public XlsxWriter(string sheetName)
        {
            // The name is cleaned once here and kept in the sheet, and Save reads it from there
            // for workbook.xml.
            sheet = new XlsxSheet(CleanSheetName(sheetName));
        }

        /// <summary>
        /// Exposes the same sheet that the Set and SetHeader wrappers write into.
        /// </summary>
        public XlsxSheet FirstSheet
        {
            get { return sheet; }
        }

        public void SetHeader(int row, int col, string text)
        {
            sheet.SetHeader(row, col, text);
        }

        public void Set(int row, int col, object value)
        {
            sheet.Set(row, col, value);
        }

        public void Save(string path)
        {
            // FileMode.Create overwrites an existing file; the zip is finished and flushed when
            // the using blocks end, so the file is complete only after Save returns.
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Create))
            {
                Write(zip, "[Content_Types].xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                    + "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                    + "<Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>"
                    + "<Override PartName=\"/xl/styles.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.styles+xml\"/>"
                    + "</Types>");
                Write(zip, "_rels/.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                    + "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/>"
                    + "</Relationships>");
                // The sheet name is escaped because it may hold characters such as & or quotes
                // that an XML attribute can't take raw; r:id="rId1" must match the worksheet
                // relationship id in workbook.xml.rels below.
                Write(zip, "xl/workbook.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                    + "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">"
                    + "<sheets><sheet name=\"" + SecurityElement.Escape(sheet.Name) + "\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Write(zip, "xl/_rels/workbook.xml.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                    + "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">"
                    + "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/>"
                    + "<Relationship Id=\"rId2\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/styles\" Target=\"styles.xml\"/>"
                    + "</Relationships>");
                // style 0: plain; style 1: bold header
                Write(zip, "xl/styles.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>"
                    + "<styleSheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\">"
                    + "<fonts count=\"2\"><font><sz val=\"11\"/><name val=\"Calibri\"/></font><font><b/><sz val=\"11\"/><name val=\"Calibri\"/></font></fonts>"
                    + "<fills count=\"2\"><fill><patternFill patternType=\"none\"/></fill><fill><patternFill patternType=\"gray125\"/></fill></fills>"
                    + "<borders count=\"1\"><border><left/><right/><top/><bottom/><diagonal/></border></borders>"
                    + "<cellStyleXfs count=\"1\"><xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\"/></cellStyleXfs>"
                    + "<cellXfs count=\"2\"><xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\" xfId=\"0\"/>"
                    + "<xf numFmtId=\"0\" fontId=\"1\" fillId=\"0\" borderId=\"0\" xfId=\"0\" applyFont=\"1\"/></cellXfs>"
                    + "<cellStyles count=\"1\"><cellStyle name=\"Normal\" xfId=\"0\" builtinId=\"0\"/></cellStyles>"
                    + "</styleSheet>");
                // The sheet XML is built only at this point, so every Set made before Save is
                // included.
                Write(zip, "xl/worksheets/sheet1.xml", sheet.ToXml());
            }
        }

        private static void Write(ZipArchive zip, string name, string xml)
        {
            ZipArchiveEntry entry = zip.CreateEntry(name);
            // UTF8Encoding(false) writes no byte order mark under the UTF-8 declaration each part
            // carries; disposing the writer closes the entry stream.
            using (StreamWriter w = new StreamWriter(entry.Open(), new UTF8Encoding(false)))
            {
                w.Write(xml);
            }
        }

        // Excel allows at most 31 characters and none of : \ / ? * [ ]
        private static string CleanSheetName(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return "Sheet1";
            StringBuilder sb = new StringBuilder();
            // Each forbidden character becomes a space, then the ends are trimmed and the result
            // is cut to 31 characters; "Q1/Q2 *draft*" becomes "Q1 Q2  draft".
            foreach (char ch in name) sb.Append(":\\/?*[]".IndexOf(ch) >= 0 ? ' ' : ch);
            string clean = sb.ToString().Trim();
            return clean.Length > 31 ? clean.Substring(0, 31) : clean;
        }
    }
}
