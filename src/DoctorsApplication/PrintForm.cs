/*
 * Hosts a maximized ReportViewer that runs an embedded RDLC template locally against the supplied
 * data sources. If a PDF path is given, the report is rendered and written to that file during
 * construction, and the on-screen render waits until the form is first shown.
 */
using Inteliska.Core;
using Microsoft.Reporting.WinForms;
using System;
using System.Windows.Forms;

namespace DoctorsApplication
{
    internal class PrintForm : Form
    {
        public PrintForm(string title, string reportName, string pdfPath, params ReportDataSource[] sources)
        {
            this.Text = title; StartPosition = FormStartPosition.CenterScreen; this.Width = 950; this.Height = 800; WindowState = FormWindowState.Maximized; ShowInTaskbar = false;
            ReportViewer viewer = new ReportViewer { Dock = DockStyle.Fill, ProcessingMode = ProcessingMode.Local };
            // Needed so the report can load external image paths, such as the file URL logo that
            // BillPrint puts in each row.
            viewer.LocalReport.EnableExternalImages = true;
            viewer.LocalReport.ReportEmbeddedResource = "DoctorsApplication.PrintTemplates." + reportName + ".rdlc";
            viewer.LocalReport.DataSources.Clear();
            foreach (ReportDataSource r in sources) viewer.LocalReport.DataSources.Add(r);
            viewer.SetDisplayMode(DisplayMode.PrintLayout); viewer.ZoomMode = ZoomMode.PageWidth; this.Controls.Add(viewer);
            if (!string.IsNullOrEmpty(pdfPath))
            {
                try
                {
                    Warning[] warnings; string[] streams; string mime, encoding, extension; byte[] bytes; bytes = viewer.LocalReport.Render("PDF", null, out mime, out encoding, out extension, out streams, out warnings);
                    System.IO.File.WriteAllBytes(pdfPath, bytes);
                }
                catch (Exception ex)
                {
                    // A failed PDF save is only reported; the form is still built and can be
                    // shown.
                    MessageBox.Show("PDF could not be saved: " + ex.Message, "Doctor Application");
                }
            }
            Shown += delegate { viewer.RefreshReport(); };
        }
    }
}
