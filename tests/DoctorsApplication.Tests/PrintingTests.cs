/*
 * Tests that PrintForm renders report templates to PDF, that BillPrint draws a bill, and that the
 * Excel import screen adds rows to the database. Windows these calls open are handled by WinForms
 * timers, started before the call. Each tick runs on the UI thread while that window's message
 * loop runs, looks through Application.OpenForms for the first matching form, and acts on it once.
 * PDF bytes are read as ISO-8859-1, so each byte becomes one character and the text drawn on the
 * page can be searched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Inteliska.Core;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace DoctorsApplication.Tests
{
    /// <summary>The print window with its report templates, and the Excel import.</summary>
    [Collection("db")]
    public class PrintingTests
    {
        readonly SqlServerFixture db;

        public PrintingTests(SqlServerFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void CertificateIsSavedAsPdfHoldingItsTextAndTheLogo()
        {
            // the logo named as the program names it: "file:///" + folder + "\HospitalLogo\" + name
            string logo = TempFile("") + "\\HospitalLogo\\logo.png";
            using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(40, 30)) image.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            // The same certificate is printed twice, first with the logo file present and then
            // after deleting it.
            foreach (bool logoSaved in new[] { true, false })
            {
                if (!logoSaved) File.Delete(logo);
                string pdf = TempFile(".pdf");
                // All columns are strings; the last one carries the logo as a file URL.
                DataTable t = Table("HospitalName", "HospitalAddress", "HospitalContact", "DoctorName", "Qualification", "Designation", "Date", "WhichCertificate", "Content", "HospitalLogo");
                t.Rows.Add("City Care Hospital", "12 Lake Road", "98220 11111", "Dr. Rao", "MBBS, MD", "Physician", "05/03/2024", "Certificate for Rest", "This is to certify that Mr. Amit Shah was advised rest.", "file:///" + logo);

                string said = null;
                // said stays null unless a message box opens.
                Timer close = CloseDialog(f => said = f.Text);
                // Constructing the form is enough to write the PDF to the given path; the empty
                // using body disposes it straight away.
                using (new PrintForm("Certificate", "Report_Print_Certificate", pdf, new ReportDataSource("DataSet1", t))) { }
                close.Dispose();

                Assert.Null(said);
                // Read and then deleted before the asserts, so a failed assert leaves no file
                // behind.
                string text = Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(pdf));
                File.Delete(pdf);
                Assert.StartsWith("%PDF-", text);
                foreach (string s in new[] { "City Care Hospital", "Dr. Rao", "Date: 05/03/2024", "Certificate for Rest", "Mr. Amit Shah was advised rest." })
                    Assert.Contains(s, text);
                // a saved logo is drawn as an image; a missing one is left out
                Assert.Equal(logoSaved, text.Contains("/Subtype /Image /Width 40 /Height 30") && text.Contains("/Im0 Do Q"));
            }
        }

        [Fact]
        public void MissingTemplateSavesNoPdfAndSaysSo()
        {
            string pdf = TempFile(".pdf"), said = null;
            Timer close = CloseDialog(f => said = f.Text);
            // A template name that gives no report: no file may be written, and a box captioned
            // "Doctor Application" is expected.
            using (new PrintForm("Certificate", "Report_Print_Nothing", pdf, new ReportDataSource("DataSet1", Table("Content")))) { }
            close.Dispose();

            Assert.False(File.Exists(pdf));
            Assert.Equal("Doctor Application", said);
        }

        [Fact]
        public void BillShowsEachLineAndTheTotal()
        {
            string shown = null;
            // Captures the PDF text of the window BillPrint.Show opens.
            Timer close = RenderPrint(pdf => shown = pdf);
            BillPrint.Show("City Care Hospital", "12 Lake Road", "Medicine Bill", "05/03/2024", "Amit Shah", "Pune",
                new[] { "No", "Medicine", "Qty", "Rate", "Amount" },
                new List<string[]> { new[] { "Amoxicillin", "3", "10.00", "30.00" }, new[] { "Cetirizine", "4", "2.50", "10.00" } }, "40.00");
            close.Dispose();

            // The rows carry no serial number, so "(2) Tj" is expected to be the number drawn for
            // the second line. "(40.00) Tj" is the total drawn as its own text.
            foreach (string s in new[] { "Medicine Bill", "Patient: Amit Shah", "Medicine", "(2) Tj", "Cetirizine", "2.50", "(40.00) Tj", "For City Care Hospital" })
                Assert.Contains(s, shown);
        }

        [Fact]
        public void WorkbookRowsAreImported()
        {
            string xlsx = TempFile(".xlsx");
            XlsxWriter book = new XlsxWriter("Tests");
            // Row 1 is the header, and rows 2 and 4 hold data with row 3 left blank. Both names
            // must still be imported.
            book.SetHeader(1, 1, "TestName");
            book.Set(2, 1, "Lipid Profile");
            book.Set(4, 1, "Thyroid Panel");
            book.Save(xlsx);

            string said = null;
            using (Importdatafromexcel screen = new Importdatafromexcel())
            {
                screen.Show();
                screen.cmbDataType.SelectedItem = "Tests";
                screen.Controls.Find("txtFilePath", true)[0].Text = xlsx;
                // Started before the click, because the import ends with a box whose caption is
                // checked below.
                Timer close = CloseDialog(f => said = f.Text);
                ((Button)screen.Controls.Find("btnImport", true)[0]).PerformClick();
                close.Dispose();
            }
            File.Delete(xlsx);

            Assert.Equal("Import Complete", said);
            using (var con = new System.Data.SqlClient.SqlConnection(db.ConnectionString()))
            {
                con.Open();
                var cmd = new System.Data.SqlClient.SqlCommand("select count(*) from Tests where TestName in ('Lipid Profile', 'Thyroid Panel')", con);
                // count(*) returns an int, so the direct cast holds.
                Assert.Equal(2, (int)cmd.ExecuteScalar());
            }
        }

        static DataTable Table(params string[] columns)
        {
            DataTable t = new DataTable();
            // Every column is typed string.
            foreach (string c in columns) t.Columns.Add(c, typeof(string));
            return t;
        }

        static string TempFile(string extension)
        {
            // A Guid in "N" format is 32 hex digits without hyphens, giving a new path on each
            // call.
            return Path.Combine(Path.GetTempPath(), "doctorapp-print-" + Guid.NewGuid().ToString("N") + extension);
        }

        /* renders the first print window that opens as PDF text, then closes it */
        internal static Timer RenderPrint(Action<string> seen)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.OfType<PrintForm>().FirstOrDefault();
                // Keeps polling every 100 ms until a PrintForm is open.
                if (form == null) return;
                // Stopped first so the window is handled only once.
                t.Stop();
                // Any exception text is handed on as the result, so the caller's Contains checks
                // fail with the error in view.
                try
                {
                    string mime, enc, ext; string[] streams; Warning[] warnings;
                    // Single requires exactly one ReportViewer among the form's top-level
                    // controls.
                    ReportViewer viewer = form.Controls.OfType<ReportViewer>().Single();
                    seen(Encoding.GetEncoding("iso-8859-1").GetString(viewer.LocalReport.Render("PDF", null, out mime, out enc, out ext, out streams, out warnings)));
                }
                catch (Exception ex) { seen(ex.ToString()); }
                // The form is closed whether or not rendering worked.
                form.Close();
            };
            t.Start();
            // Returned so the caller can dispose it once the call that opens the window has
            // returned.
            return t;
        }

        /* closes the first message box that opens, telling its caption */
        static Timer CloseDialog(Action<Form> seen)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Matched by type name, so any form class named MessageBoxForm counts.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                t.Stop();
                // The caller sees the box before it is closed, while its caption can still be
                // read.
                seen(box);
                box.Close();
            };
            t.Start();
            return t;
        }
    }
}
