// Stand-in for Microsoft.Reporting.WinForms, the Microsoft ReportViewer runtime (local mode), which is not
// served. It keeps the members the program uses: a ReportViewer control and a LocalReport that reads an
// embedded RDLC template, fills it from the given DataTables and shows it page by page, or renders it
// to a PDF. It is a plain renderer: text boxes, tables (tablix), lines and external images.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Processes and paints the report synchronously and in local mode only. RefreshReport calls
    /// LocalReport.Process at once. The resulting pages are stacked on a scrollable,
    /// double-buffered canvas and scaled from points to pixels by the zoom mode. A failure paints
    /// the chain of exception messages in place of pages. The library's toolbar is absent.
    /// </summary>
    public enum ProcessingMode { Local, Remote }

    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public sealed class Warning
    {
        internal Warning(string code, string message) { Code = code; Message = message; }
        public string Code { get; private set; }
        public string Message { get; private set; }
    }

    public sealed class LocalProcessingException : Exception
    {
        internal LocalProcessingException(Exception inner) : base("An error occurred during local report processing.", inner) { }
    }

    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, DataTable dataSourceValue) { Name = name; Value = dataSourceValue; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource> { }

    /// <summary>The viewer: shows the processed report as white pages, one under the other.</summary>
    public class ReportViewer : UserControl
    {
        private const int Gap = 16;
        private readonly Canvas canvas = new Canvas();
        private ReportLayout layout;
        private string message;
        private ZoomMode zoomMode = ZoomMode.Percent;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            AutoScroll = true;
            BackColor = Color.FromArgb(226, 230, 234);
            canvas.Location = new Point(0, 0);
            canvas.Paint += Canvas_Paint;
            Controls.Add(canvas);
        }

        /// <summary>
        /// Stored but never read, so processing is always local, whereas the library's Remote mode
        /// renders through a ServerReport.
        /// </summary>
        public ProcessingMode ProcessingMode { get; set; }

        public LocalReport LocalReport { get; private set; }

        public ZoomMode ZoomMode
        {
            get { return zoomMode; }
            set { zoomMode = value; Arrange(); }
        }

        // Both modes show the print layout's pages here.
        public void SetDisplayMode(DisplayMode mode)
        {
            Arrange();
        }

        /// <summary>Processes the report again; a failure is shown in the viewer, as the real one does.</summary>
        public void RefreshReport()
        {
            try
            {
                // Runs on the calling thread and returns when done, whereas the library's viewer
                // processes in the background and raises RenderingComplete.
                layout = LocalReport.Process(new List<Warning>());
                message = null;
            }
            catch (Exception ex)
            {
                layout = null;
                message = "";
                for (Exception e = ex; e != null; e = e.InnerException) message += e.Message + Environment.NewLine;
            }
            Arrange();
            canvas.Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }

        private float PixelsPerPoint()
        {
            if (layout == null) return 1;
            int room = ClientSize.Width - 2 * Gap - SystemInformation.VerticalScrollBarWidth;
            if (zoomMode == ZoomMode.PageWidth && room > 50) return room / layout.PageWidth;
            if (zoomMode == ZoomMode.FullPage && ClientSize.Height > 2 * Gap + 50) return (ClientSize.Height - 2 * Gap) / layout.PageHeight;
            // Percent mode is fixed at 100% (96 pixels per 72 points), since no ZoomPercent
            // setting exists here, unlike the library's viewer.
            return 96f / 72f;
        }

        private void Arrange()
        {
            if (layout == null)
            {
                canvas.Size = ClientSize;
                return;
            }
            float s = PixelsPerPoint();
            int width = (int)(layout.PageWidth * s) + 2 * Gap, pageHeight = (int)(layout.PageHeight * s);
            canvas.Size = new Size(Math.Max(width, ClientSize.Width - SystemInformation.VerticalScrollBarWidth), Gap + layout.Pages.Count * (pageHeight + Gap));
            canvas.Invalidate();
        }

        private void Canvas_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (layout == null)
            {
                if (message != null) g.DrawString(message, Font, Brushes.Black, new RectangleF(Gap, Gap, Math.Max(100, canvas.Width - 2 * Gap), canvas.Height));
                return;
            }
            float s = PixelsPerPoint();
            float pageW = layout.PageWidth * s, pageH = layout.PageHeight * s;
            float left = Math.Max(Gap, (canvas.Width - pageW) / 2);
            StringFormat format = StringFormat.GenericTypographic;
            using (Pen pen = new Pen(Color.Black, Math.Max(1f, 0.75f * s)))
            {
                for (int p = 0; p < layout.Pages.Count; p++)
                {
                    float top = Gap + p * (pageH + Gap);
                    if (top > e.ClipRectangle.Bottom || top + pageH < e.ClipRectangle.Top) continue;
                    g.FillRectangle(Brushes.White, left, top, pageW, pageH);
                    g.DrawRectangle(Pens.Gray, left, top, pageW, pageH);
                    foreach (PageItem item in layout.Pages[p])
                    {
                        float x = left + item.X * s, y = top + item.Y * s;
                        switch (item.Kind)
                        {
                            case ItemKind.Text:
                                {
                                    // a smaller size when the screen font is wider than the width the layout gave the text
                                    float px = Math.Max(1f, item.Size * s), want = Helvetica.Width(item.Text, item.Size, item.Bold) * s;
                                    FontStyle fs = item.Bold ? FontStyle.Bold : FontStyle.Regular;
                                    using (Font probe = new Font(FontFamily.GenericSansSerif, px, fs, GraphicsUnit.Pixel))
                                    {
                                        float got = g.MeasureString(item.Text, probe, PointF.Empty, format).Width;
                                        if (got > want && want > 0) px = Math.Max(1f, px * want / got);
                                    }
                                    using (Font f = new Font(FontFamily.GenericSansSerif, px, fs, GraphicsUnit.Pixel))
                                        g.DrawString(item.Text, f, Brushes.Black, x, y + 0.1f * item.Size * s, format);
                                }
                                break;
                            case ItemKind.Line:
                                g.DrawLine(pen, x, y, x + item.W * s, y + item.H * s);
                                break;
                            case ItemKind.Box:
                                g.DrawRectangle(pen, x, y, item.W * s, item.H * s);
                                break;
                            case ItemKind.Image:
                                try
                                {
                                    using (Image img = Image.FromFile(item.Text)) g.DrawImage(img, x, y, item.W * s, item.H * s);
                                }
                                catch (Exception)
                                {
                                    // an image that cannot be read is left out, as the real viewer shows a blank
                                }
                                break;
                        }
                    }
                }
            }
        }

        private sealed class Canvas : Panel
        {
            public Canvas() { DoubleBuffered = true; BackColor = Color.Transparent; }
        }
    }
}
