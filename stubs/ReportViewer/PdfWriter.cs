// Part of the stand-in for Microsoft.Reporting.WinForms: writes the laid-out pages as a PDF 1.4 file
// with the standard Helvetica fonts (WinAnsi text), lines, boxes and images (as JPEG).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    internal static class Helvetica
    {
        // Advance widths (1/1000 em) of Helvetica for the characters 32..126.
        private static readonly short[] Widths = {
            278, 278, 355, 556, 556, 889, 667, 191, 333, 333, 389, 584, 278, 333, 278, 278,
            556, 556, 556, 556, 556, 556, 556, 556, 556, 556, 278, 278, 584, 584, 584, 556,
            1015, 667, 667, 722, 722, 667, 611, 778, 722, 278, 500, 667, 556, 833, 722, 778,
            667, 778, 722, 667, 611, 722, 667, 944, 667, 667, 611, 278, 278, 278, 469, 556,
            333, 556, 556, 500, 556, 556, 278, 556, 556, 222, 222, 500, 222, 833, 556, 556,
            556, 556, 333, 500, 278, 556, 500, 722, 500, 500, 500, 334, 260, 334, 584 };

        public static float Width(string s, float size, bool bold)
        {
            float w = 0;
            foreach (char c in s) w += c >= 32 && c <= 126 ? Widths[c - 32] : 556;
            return w * size / 1000f * (bold ? 1.07f : 1f);
        }
    }

    internal static class PdfWriter
    {
        // Windows-1252 characters 0x80..0x9F; '\0' where the code page has none.
        private const string Ansi80 = "\u20AC\0\u201A\u0192\u201E\u2026\u2020\u2021\u02C6\u2030\u0160\u2039\u0152\0\u017D\0\0\u2018\u2019\u201C\u201D\u2022\u2013\u2014\u02DC\u2122\u0161\u203A\u0153\0\u017E\u0178";

        public static byte[] Write(ReportLayout layout)
        {
            MemoryStream ms = new MemoryStream();
            List<long> offsets = new List<long>();
            // Text is written as single bytes in Windows-1252, with any character outside it
            // turned into '?', and the standard Helvetica fonts are referenced without embedding,
            // unlike the real PDF renderer, which embeds the fonts it uses.
            Action<string> put = s => { byte[] b = Ansi(s); ms.Write(b, 0, b.Length); };
            Action<int, string> obj = (n, body) => { offsets.Add(ms.Position); put(n + " 0 obj\n" + body + "\nendobj\n"); };
            Action<int, string, byte[]> stream = (n, dict, data) =>
            {
                offsets.Add(ms.Position);
                put(n + " 0 obj\n<< " + dict + "/Length " + data.Length + " >>\nstream\n");
                ms.Write(data, 0, data.Length);
                put("\nendstream\nendobj\n");
            };
            int pages = layout.Pages.Count;
            // the images are numbered after the pages, in the order the pages draw them
            List<KeyValuePair<string, byte[]>> images = new List<KeyValuePair<string, byte[]>>();
            string[] contents = new string[pages], xobjects = new string[pages];
            for (int i = 0; i < pages; i++)
                contents[i] = Content(layout.Pages[i], layout.PageHeight, 5 + 2 * pages, images, out xobjects[i]);

            put("%PDF-1.4\n%\u00E2\u00E3\u00CF\u00D3\n");
            obj(1, "<< /Type /Catalog /Pages 2 0 R >>");
            StringBuilder kids = new StringBuilder();
            for (int i = 0; i < pages; i++) kids.Append(5 + 2 * i).Append(" 0 R ");
            obj(2, "<< /Type /Pages /Kids [" + kids + "] /Count " + pages + " >>");
            obj(3, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            obj(4, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>");
            for (int i = 0; i < pages; i++)
            {
                obj(5 + 2 * i, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + N(layout.PageWidth) + " " + N(layout.PageHeight) + "] /Resources << /Font << /F1 3 0 R /F2 4 0 R >> /XObject << " + xobjects[i] + ">> >> /Contents " + (6 + 2 * i) + " 0 R >>");
                stream(6 + 2 * i, "", Ansi(contents[i]));
            }
            for (int k = 0; k < images.Count; k++)
                stream(5 + 2 * pages + k, images[k].Key, images[k].Value);
            long xref = ms.Position;
            StringBuilder table = new StringBuilder("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long o in offsets) table.Append(o.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            table.Append("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            put(table.ToString());
            return ms.ToArray();
        }

        private static string Content(List<PageItem> items, float pageHeight, int firstImage, List<KeyValuePair<string, byte[]>> images, out string xobjects)
        {
            StringBuilder sb = new StringBuilder("0.6 w\n"), names = new StringBuilder();
            foreach (PageItem i in items)
            {
                switch (i.Kind)
                {
                    case ItemKind.Text:
                        if (i.Text.Trim().Length == 0) break;
                        sb.Append("BT /").Append(i.Bold ? "F2 " : "F1 ").Append(N(i.Size)).Append(" Tf 1 0 0 1 ").Append(N(i.X)).Append(' ')
                          .Append(N(pageHeight - i.Y - i.Size * 0.95f)).Append(" Tm (").Append(Escape(i.Text)).Append(") Tj ET\n");
                        break;
                    case ItemKind.Line:
                        sb.Append(N(i.X)).Append(' ').Append(N(pageHeight - i.Y)).Append(" m ").Append(N(i.X + i.W)).Append(' ').Append(N(pageHeight - i.Y - i.H)).Append(" l S\n");
                        break;
                    case ItemKind.Box:
                        sb.Append(N(i.X)).Append(' ').Append(N(pageHeight - i.Y - i.H)).Append(' ').Append(N(i.W)).Append(' ').Append(N(i.H)).Append(" re S\n");
                        break;
                    case ItemKind.Image:
                        int width, height;
                        byte[] jpeg = Jpeg(i.Text, out width, out height);
                        if (jpeg == null) break;
                        string name = "/Im" + images.Count;
                        names.Append(name).Append(' ').Append(firstImage + images.Count).Append(" 0 R ");
                        // Every image is re-encoded as a JPEG drawn on white, so any transparency
                        // is lost and the file is stored with lossy compression.
                        images.Add(new KeyValuePair<string, byte[]>("/Type /XObject /Subtype /Image /Width " + width + " /Height " + height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode ", jpeg));
                        sb.Append("q ").Append(N(i.W)).Append(" 0 0 ").Append(N(i.H)).Append(' ').Append(N(i.X)).Append(' ').Append(N(pageHeight - i.Y - i.H)).Append(" cm ").Append(name).Append(" Do Q\n");
                        break;
                }
            }
            xobjects = names.ToString();
            return sb.ToString();
        }

        /* the image file as a JPEG on white, or null when it cannot be read (it is left out, as on screen) */
        private static byte[] Jpeg(string path, out int width, out int height)
        {
            width = height = 0;
            try
            {
                using (Image source = Image.FromFile(path))
                using (Bitmap rgb = new Bitmap(source.Width, source.Height, PixelFormat.Format24bppRgb))
                using (MemoryStream ms = new MemoryStream())
                {
                    using (Graphics g = Graphics.FromImage(rgb))
                    {
                        g.Clear(Color.White);
                        g.DrawImage(source, 0, 0, source.Width, source.Height);
                    }
                    rgb.Save(ms, ImageFormat.Jpeg);
                    width = source.Width;
                    height = source.Height;
                    return ms.ToArray();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string Escape(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '\\' || c == '(' || c == ')') sb.Append('\\').Append(c);
                else if (c == '\t') sb.Append(' ');
                else if (c >= ' ') sb.Append(c);
            }
            return sb.ToString();
        }

        private static string N(float f)
        {
            return f.ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static byte[] Ansi(string s)
        {
            byte[] b = new byte[s.Length];
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                int k = Ansi80.IndexOf(c);
                b[i] = c < 0x80 || (c >= 0xA0 && c <= 0xFF) ? (byte)c : c != '\0' && k >= 0 ? (byte)(0x80 + k) : (byte)'?';
            }
            return b;
        }
    }
}
