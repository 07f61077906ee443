/*
 * A borderless WinForms screen that imports master data from the first sheet of an .xls or .xlsx
 * workbook into a SQL Server table chosen from the static Specs array. Choosing a data type looks
 * up an ImportSpec by the combobox text and shows the headers the sheet must have. The import
 * button checks the form, then ImportFromExcel reads the sheet with ExcelDataReader, maps header
 * names to column indexes, and rejects the sheet if a required column is missing or an unknown
 * column holds data. It then inserts the rows inside one transaction, skipping names that already
 * exist and collecting rows that fail validation into a grid. The template button writes a header
 * row and an example row built from the same spec.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ExcelDataReader;
using Inteliska.Core;

namespace DoctorsApplication
{
    // Imports master-data spreadsheets (medicines, instructions and tests).
    // Every import reuses the same generic reader/validator below; the only thing
    // that differs between the data types is the column list, held in ImportSpec.
    public class Importdatafromexcel : Form
    {
        /// <summary>
        /// One sheet column and how its text is converted before it is bound as a parameter.
        /// IsMoney is tested before IsInt, so a column with both flags is handled as money, and
        /// MaxLength is only enforced for columns that have neither flag.
        /// </summary>
        private sealed class ColumnSpec
        {
            public string Header;        // expected Excel header, e.g. MedicineName
            public string DbColumn;      // matching DB column
            public bool IsInt;           // store as int
            public bool IsMoney;         // store as a decimal amount
            public bool Optional;        // allowed to be missing from the Excel file
            public int MaxLength;        // 0 = no limit
            public string Example;       // shown in the downloadable template
        }

        private sealed class ImportSpec
        {
            public string Title;         // combobox entry, e.g. "External Medicines"
            public string Table;         // target DB table
            public string IdColumn;      // auto-generated id column
            public string NameDbColumn; // column used for "already exists" checks
            public ColumnSpec[] Columns;
        }

        // Every import type the screen can run.
        private static readonly ImportSpec[] Specs = new ImportSpec[]
        {
            new ImportSpec
            {
                // Each Title must equal a combobox item exactly, because FindSpec compares with a
                // case-sensitive ==; a mismatch makes the header hint stay blank and the import
                // report the type as unavailable.
                Title = "External Medicines",
                Table = "ExtrnMedicines",
                IdColumn = "MedId",
                NameDbColumn = "MedicineName",
                Columns = new[]
                {
                    new ColumnSpec { Header = "MedicineName", DbColumn = "MedicineName", Example = "Example Medicine" },
                    new ColumnSpec { Header = "Category", DbColumn = "MedicineCategory", MaxLength = 50, Example = "Tablet" }
                }
            },
            new ImportSpec
            {
                Title = "Internal Medicines",
                Table = "IntrnMedicines",
                IdColumn = "IntrnMedicines_Id",
                NameDbColumn = "IntrnMedicines_Name",
                Columns = new[]
                {
                    new ColumnSpec { Header = "MedicineName", DbColumn = "IntrnMedicines_Name", Example = "Example Medicine" },
                    new ColumnSpec { Header = "Quantity", DbColumn = "IntrnMedicines_Qty", IsInt = true, Example = "10" },
                    new ColumnSpec { Header = "Category", DbColumn = "IntrnMedicine_Category", MaxLength = 50, Example = "Tablet" },
                    new ColumnSpec { Header = "Price", DbColumn = "SalePrice", IsMoney = true, Optional = true, Example = "2.50" }
                }
            },
            new ImportSpec
            {
                Title = "Instructions",
                Table = "Methods",
                IdColumn = "MethodId",
                NameDbColumn = "MethodName",
                Columns = new[]
                {
                    new ColumnSpec { Header = "MethodName", DbColumn = "MethodName", Example = "After meals" }
                }
            },
            new ImportSpec
            {
                Title = "Tests",
                Table = "Tests",
                IdColumn = "TestId",
                NameDbColumn = "TestName",
                Columns = new[]
                {
                    new ColumnSpec { Header = "TestName", DbColumn = "TestName", Example = "Blood Sugar" }
                }
            }
        };

        Button btnClose;
        private Button btnImport;
        private Button btnTemplate;
        private ToolTip toolTip1;
        private Panel panel1;
        private Label header;
        public Label labelId;
        public Label lblDrugId;
        private Label label5;
        /// <summary>
        /// Its Text is the key handed to FindSpec; the Items list is filled in InitializeComponent
        /// with the same four titles as Specs.
        /// </summary>
        public ComboBox cmbDataType;
        /// <summary>
        /// Editable, so a path can be typed as well as picked with Browse; btnImport_Click rechecks
        /// that the file exists and has an Excel extension before anything is read.
        /// </summary>
        private TextBox txtFilePath;
        private Label label1;
        /// <summary>
        /// Shows the expected header list for the selected spec, built by HeaderList.
        /// </summary>
        private Label lblMessage;
        private Button btnBrowse;
        private Label lblStatus;
        private Label lblImported;
        private Label lblSkipped;
        private Label lblFailed;
        private Panel panel2;
        /// <summary>
        /// Bound to the failed-row table after an import that had failures, and hidden in every
        /// other state.
        /// </summary>
        private DataGridView dgFailedRows;
        private System.ComponentModel.IContainer components = null;

        public Importdatafromexcel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Linear scan over Specs with an exact, case-sensitive match on Title; returns null when
        /// nothing matches, so every caller checks for null before using the result.
        /// </summary>
        private static ImportSpec FindSpec(string title)
        {
            foreach (var s in Specs)
                if (s.Title == title) return s;
            return null;
        }

        // "MedicineName, Quantity, Category, Price (optional)"
        private static string HeaderList(ImportSpec spec)
        {
            // The same wording is used in the hint label and in the missing-column and
            // extra-column errors, so the user sees exactly the header names the importer matches
            // against.
            var names = new List<string>();
            foreach (var c in spec.Columns)
                names.Add(c.Optional ? c.Header + " (optional)" : c.Header);
            return string.Join(", ", names.ToArray());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // ------------------------------------------------------------------
        // Data type selection -> show the user which columns the sheet needs
        // ------------------------------------------------------------------
        private void cmbDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combobox is a DropDownList, so Text is one of its Items; a null result means
            // that item has no spec with the same title.
            ImportSpec spec = FindSpec(cmbDataType.Text);
            if (spec == null) return; // no matching import type

            // Worked example: Tests gives "Excel file header should contain : TestName (1
            // column)", while Internal Medicines lists four headers and ends with "(4 columns)";
            // the singular form is picked only when Length is 1.
            lblMessage.Text = "Excel file header should contain : " + HeaderList(spec) +
                              " (" + spec.Columns.Length + (spec.Columns.Length == 1 ? " column)" : " columns)");

            // Clears the counts and failure grid left over from an earlier import so they are not
            // read as belonging to the newly chosen type.
            ResetResults();
        }

        /// <summary>
        /// Puts the status labels back to their placeholder text and unbinds and hides the grid,
        /// matching the state set up in InitializeComponent.
        /// </summary>
        private void ResetResults()
        {
            lblStatus.Text = "Status";
            lblImported.Text = "Imported";
            lblSkipped.Text = "Skipped";
            lblFailed.Text = "Failed";
            dgFailedRows.DataSource = null;
            dgFailedRows.Visible = false;
        }

        // ------------------------------------------------------------------
        // Browse Excel
        // ------------------------------------------------------------------
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "Select Excel File";
                // The .xlsx entry is listed first, so it is the default filter; the filter only
                // narrows the dialog, and the extension is checked again on import.
                ofd.Filter = "Excel Files (*.xlsx)|*.xlsx|Excel 97-2003 Files (*.xls)|*.xls";
                ofd.Multiselect = false;

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Only the path is stored here; the workbook is not opened until the import
                    // button is pressed.
                    txtFilePath.Text = ofd.FileName;
                    lblStatus.Text = "Excel file selected.";
                }
            }
        }

        // ------------------------------------------------------------------
        // Import button
        // ------------------------------------------------------------------
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The checks run in order: data type chosen, path not blank, file exists, Excel
            // extension, spec found. The first one that fails shows its warning and stops the
            // import.
            if (cmbDataType.SelectedIndex == -1)
            {
                MessageBox.Show("Please select data type.", "Import Excel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbDataType.Focus();
                return;
            }

            // A path of only spaces counts as empty.
            if (txtFilePath.Text.Trim() == "")
            {
                MessageBox.Show("Please select an Excel file.", "Import Excel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Checked up front so a missing file gives a specific warning instead of the generic
            // error from ImportFromExcel's outer catch.
            if (!File.Exists(txtFilePath.Text))
            {
                MessageBox.Show("Selected Excel file was not found.", "Import Excel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Lower-cased so a name such as REPORT.XLSX is accepted; the same lower-case value
            // tells ReadFirstSheet which reader to create.
            string extension = Path.GetExtension(txtFilePath.Text).ToLowerInvariant();

            if (extension != ".xlsx" && extension != ".xls")
            {
                MessageBox.Show("Please select a valid Excel file.", "Import Excel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ImportSpec spec = FindSpec(cmbDataType.Text);
            if (spec == null)
            {
                MessageBox.Show("This import type is not implemented yet.", "Import Excel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The validated extension is passed on so the reader does not have to work out the
            // file type again.
            ImportFromExcel(spec, txtFilePath.Text, extension);
        }

        // ------------------------------------------------------------------
        // Excel reading
        // Uses ExcelDataReader (ExcelDataReader.DataSet). Excel 97-2003 (.xls)
        // files go through the binary reader, .xlsx through the OpenXml reader;
        // the first row of the sheet is used as the header row.
        // ------------------------------------------------------------------
        private static DataTable ReadFirstSheet(string filePath, string extension)
        {
            // FileShare.ReadWrite lets the stream open even when another process already has the
            // file open for writing, as a spreadsheet program does while the workbook is being
            // edited.
            using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = extension == ".xls"
                       ? ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(stream)
                       : ExcelDataReader.ExcelReaderFactory.CreateOpenXmlReader(stream))
            {
                // UseHeaderRow turns the first sheet row into the DataColumn names, so the
                // returned Rows start at the first data row; ImportFromExcel relies on this when
                // it reports sheet row numbers.
                ExcelDataReader.ExcelDataSetConfiguration settings = new ExcelDataReader.ExcelDataSetConfiguration
                {
                    ConfigureDataTable = _ => new ExcelDataReader.ExcelDataTableConfiguration { UseHeaderRow = true }
                };

                DataSet result = reader.AsDataSet(settings);
                // A workbook with no sheets yields null, which the caller treats the same as a
                // sheet with no data rows.
                if (result.Tables.Count == 0)
                    return null;

                // Only the first sheet is imported; any later sheets are ignored.
                return result.Tables[0];
            }
        }

        /// <summary>
        /// Turns one cell into trimmed text, returning an empty string for DBNull, null or a
        /// negative column index, so empty cells and absent columns compare equal to "".
        /// </summary>
        private static string CellText(DataRow row, int columnIndex)
        {
            if (columnIndex < 0)
                return "";
            object value = row[columnIndex];
            if (value == null || value == DBNull.Value)
                return "";
            // Numeric and date cells are formatted with the invariant culture, so a cell holding
            // 2.5 becomes "2.5" even where the system culture uses a comma, which matches the
            // invariant TryParse used during the insert.
            IFormattable formattable = value as IFormattable;
            if (formattable != null)
                return formattable.ToString(null, CultureInfo.InvariantCulture).Trim();
            return value.ToString().Trim();
        }

        /// <summary>
        /// Runs the whole import for one spec. Any exception not caught further in, such as a
        /// corrupt or unreadable workbook or a failed connection, reaches the outer catch and is
        /// shown as an "Excel Import Error".
        /// </summary>
        private void ImportFromExcel(ImportSpec spec, string filePath, string extension)
        {
            // Hides the previous failure grid first, so a read that fails does not leave old
            // failures on screen.
            dgFailedRows.DataSource = null;
            dgFailedRows.Visible = false;

            try
            {
                DataTable excelData = ReadFirstSheet(filePath, extension);

                // A sheet that holds only a header row has zero Rows, because that row was used
                // for the column names.
                if (excelData == null || excelData.Rows.Count < 1)
                {
                    MessageBox.Show("Excel file does not contain any " + spec.Title.ToLower() + " records.",
                        "Import Excel", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Column lookup: header text -> index (case-insensitive)
                Dictionary<string, int> headers = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                // Header names are trimmed and matched ignoring case; for duplicate headers the
                // first column wins, and blank headers are not indexed. For example, " quantity "
                // in column 3 maps Quantity to index 3.
                for (int c = 0; c < excelData.Columns.Count; c++)
                {
                    string name = excelData.Columns[c].ColumnName.Trim();
                    if (name != "" && !headers.ContainsKey(name))
                        headers[name] = c;
                }

                // --------------------------------------------------
                // Missing required column check
                // --------------------------------------------------
                List<string> missingColumns = new List<string>();
                // Optional columns are not required, so an Internal Medicines sheet without a
                // Price column passes this check.
                foreach (ColumnSpec col in spec.Columns)
                {
                    if (!col.Optional && !headers.ContainsKey(col.Header))
                        missingColumns.Add(col.Header);
                }

                // Every missing header is listed in one message, so the user can fix the sheet in
                // one go.
                if (missingColumns.Count > 0)
                {
                    MessageBox.Show(
                        "Required column missing from Excel:\n\n" +
                        string.Join("\n", missingColumns.ToArray()) +
                        "\n\nExcel file header should contain : " + HeaderList(spec),
                        "Invalid Excel Format", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                // --------------------------------------------------
                // Unsupported column check
                //
                // An Excel column cannot simply be ignored: the import tells the
                // user about any populated column it does not understand, so a
                // sheet for one data type is never silently imported as another.
                // --------------------------------------------------
                Dictionary<string, bool> supported = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
                foreach (ColumnSpec col in spec.Columns)
                    supported[col.Header] = true;

                List<string> unsupportedColumns = new List<string>();
                // An unknown column is rejected only if at least one of its cells has text. An
                // empty extra "Notes" column on a Tests sheet is accepted, but a single value in
                // it stops the import.
                for (int c = 0; c < excelData.Columns.Count; c++)
                {
                    string name = excelData.Columns[c].ColumnName.Trim();
                    // A repeat of a supported header passes here, but its values are never read,
                    // because headers maps that name to its first occurrence.
                    if (supported.ContainsKey(name))
                        continue;

                    bool hasData = false;
                    // The scan stops at the first non-empty cell, so a populated column costs at
                    // most one pass down the sheet.
                    for (int r = 0; r < excelData.Rows.Count && !hasData; r++)
                        hasData = CellText(excelData.Rows[r], c) != "";

                    if (hasData)
                        unsupportedColumns.Add(name != "" ? name : "(column without a header)");
                }

                if (unsupportedColumns.Count > 0)
                {
                    MessageBox.Show(
                        "This Excel file does not match \"" + spec.Title + "\".\n\n" +
                        "Extra columns found:\n" + string.Join("\n", unsupportedColumns.ToArray()) +
                        "\n\nExcel file header should contain only : " + HeaderList(spec) +
                        "\n\nChoose the correct data type in \"Select Data\", or use DOWNLOAD TEMPLATE.",
                        "Invalid Excel Format", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;
                }

                // --------------------------------------------------
                // Import in a single transaction
                // --------------------------------------------------
                int importedCount = 0;
                int skippedCount = 0;
                int failedCount = 0;

                // The column names Row, Item and Reason are reused later as the grid column keys
                // when the table is bound.
                DataTable failedRows = new DataTable();
                failedRows.Columns.Add("Row", typeof(int));
                failedRows.Columns.Add("Item", typeof(string));
                failedRows.Columns.Add("Reason", typeof(string));

                // The INSERT is built from the spec so the medicine, instruction
                // and test tables (different id columns/names) all work unchanged.
                List<string> insertColumns = new List<string>();
                List<string> insertParameters = new List<string>();
                // The id column comes first, then the spec columns in order, and each parameter
                // index matches the column's position. Internal Medicines gives INSERT INTO
                // IntrnMedicines (IntrnMedicines_Id, IntrnMedicines_Name, IntrnMedicines_Qty,
                // IntrnMedicine_Category, SalePrice) VALUES (@id, @p0, @p1, @p2, @p3).
                insertColumns.Add(spec.IdColumn);
                insertParameters.Add("@id");
                for (int c = 0; c < spec.Columns.Length; c++)
                {
                    insertColumns.Add(spec.Columns[c].DbColumn);
                    insertParameters.Add("@p" + c);
                }

                // Built once before the row loop and reused for every row; only the parameter
                // values change.
                string insertSql =
                    "INSERT INTO " + spec.Table + " (" + string.Join(", ", insertColumns.ToArray()) + ") " +
                    "VALUES (" + string.Join(", ", insertParameters.ToArray()) + ")";

                using (SqlConnection con = new SqlConnection(ConnectionHelper.GetConnectionString()))
                {
                    con.Open();

                    // The id query, the name query and every insert run on this one connection and
                    // transaction, so the import is committed or rolled back as a whole.
                    using (SqlTransaction transaction = con.BeginTransaction())
                    {
                        try
                        {
                            int nextId;
                            using (SqlCommand maxIdCmd = new SqlCommand(
                                "SELECT ISNULL(MAX(" + spec.IdColumn + "), 0) FROM " + spec.Table, con, transaction))
                            {
                                // Ids continue from the current maximum: an empty table gives
                                // ISNULL 0, so the first row gets 1, and a maximum of 41 makes the
                                // first new row 42. nextId only advances after a successful
                                // insert, so rows that fail do not use up ids.
                                nextId = Convert.ToInt32(maxIdCmd.ExecuteScalar()) + 1;
                            }

                            // Load existing names once, and avoid adding the same
                            // Excel row twice.

                            HashSet<string> existingNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                            // Existing names are loaded once, trimmed, into a case-insensitive
                            // set; NULL names are left out.
                            using (SqlCommand nameCmd = new SqlCommand(
                                "SELECT " + spec.NameDbColumn + " FROM " + spec.Table, con, transaction))
                            using (SqlDataReader nameReader = nameCmd.ExecuteReader())
                            {
                                while (nameReader.Read())
                                {
                                    if (!nameReader.IsDBNull(0))
                                        existingNames.Add(nameReader.GetString(0).Trim());
                                }
                            }

                            for (int r = 0; r < excelData.Rows.Count; r++)
                            {
                                DataRow row = excelData.Rows[r];
                                // Worked example: r = 0 is the first data row, which is row 2 in
                                // the sheet because row 1 holds the headers.
                                int excelRowNumber = r + 2; // +2 = sheet header row + 1-based index

                                // Read every column up front so empty rows can be
                                // recognised and skipped without counting as failures.
                                string[] values = new string[spec.Columns.Length];
                                bool rowHasData = false;
                                for (int c = 0; c < spec.Columns.Length; c++)
                                {
                                    values[c] = headers.ContainsKey(spec.Columns[c].Header)
                                        ? CellText(row, headers[spec.Columns[c].Header])
                                        : "";
                                    if (values[c] != "")
                                        rowHasData = true;
                                }

                                // Rows with no text in any spec column are not counted as
                                // imported, skipped or failed.
                                if (!rowHasData)
                                    continue; // blank row (e.g. left over from formatting)

                                // The first column is the item name and is always mandatory.
                                string itemName = values[0];

                                // Validation errors and errors thrown by the insert are caught per
                                // row, recorded with the sheet row number, and the loop moves on
                                // to the next row.
                                try
                                {
                                    if (itemName == "")
                                        throw new InvalidOperationException(spec.Columns[0].Header + " is empty.");

                                    // Skip already exists
                                    if (existingNames.Contains(itemName))
                                    {
                                        skippedCount++;
                                        continue;
                                    }

                                    using (SqlCommand cmd = new SqlCommand(insertSql, con, transaction))
                                    {
                                        cmd.Parameters.AddWithValue("@id", nextId);

                                        for (int c = 0; c < spec.Columns.Length; c++)
                                        {
                                            ColumnSpec col = spec.Columns[c];
                                            string text = values[c];

                                            // An empty amount is stored as 0. Accepted values run
                                            // from 0 to 9999999 and are rounded to two decimals
                                            // using the default banker's rounding, so "1,234.505"
                                            // parses with its thousands separator and is stored as
                                            // 1234.50.
                                            if (col.IsMoney)
                                            {
                                                decimal amount = 0;
                                                if (text != "")
                                                {
                                                    if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out amount)
                                                        || amount < 0 || amount > 9999999)
                                                    {
                                                        throw new InvalidOperationException(
                                                            col.Header + " must be an amount like 2.50.");
                                                    }
                                                    amount = Math.Round(amount, 2);
                                                }
                                                cmd.Parameters.AddWithValue("@p" + c, amount);
                                            }
                                            else if (col.IsInt)
                                            {
                                                // Parsed as a decimal first, so "10.0" is stored as
                                                // 10, while "10.5", "-1" and values above
                                                // int.MaxValue are rejected; an empty cell is stored
                                                // as 0.
                                                int number = 0;
                                                if (text != "")
                                                {
                                                    decimal parsed;
                                                    if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out parsed)
                                                        || parsed < 0 || parsed != Math.Floor(parsed) || parsed > int.MaxValue)
                                                    {
                                                        throw new InvalidOperationException(col.Header + " must be a whole number.");
                                                    }
                                                    number = (int)parsed;
                                                }
                                                cmd.Parameters.AddWithValue("@p" + c, number);
                                            }
                                            else
                                            {
                                                // MaxLength 0 means no limit, so name columns are
                                                // not length-checked here; a 51-character Category
                                                // fails against its limit of 50.
                                                if (col.MaxLength > 0 && text.Length > col.MaxLength)
                                                    throw new InvalidOperationException(col.Header + " is longer than " + col.MaxLength + " characters.");
                                                cmd.Parameters.AddWithValue("@p" + c, text);
                                            }
                                        }

                                        cmd.ExecuteNonQuery();
                                    }

                                    // The name is added to the set, the id advanced and the row
                                    // counted only after ExecuteNonQuery returns, so a failed
                                    // insert changes none of them.
                                    existingNames.Add(itemName);
                                    nextId++;
                                    importedCount++;
                                }
                                catch (Exception exception)
                                {
                                    failedCount++;
                                    // itemName is "" for rows rejected because the name cell was
                                    // empty; the Reason column still says which header was empty.
                                    failedRows.Rows.Add(excelRowNumber, itemName, exception.Message);
                                }
                            }

                            // Failed rows were never inserted, so the commit holds only the
                            // successful inserts and the skipped rows leave the table unchanged.
                            transaction.Commit();
                        }
                        catch (Exception exception)
                        {
                            // Reached when something outside the per-row try throws, such as the
                            // id or name query or the commit itself; everything is rolled back and
                            // the method returns before the summary labels are updated.
                            transaction.Rollback();

                            MessageBox.Show(
                                "No records were imported.\n\n" + exception.Message,
                                "Import Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return;
                        }
                    }
                }

                // --------------------------------------------------
                // Result summary
                // --------------------------------------------------
                lblImported.Text = "Imported : " + importedCount;
                lblSkipped.Text = "Skipped : " + skippedCount;
                lblFailed.Text = "Failed : " + failedCount;
                lblStatus.Text = spec.Title + " import completed.";

                // The grid is bound and shown only when at least one row failed; otherwise it is
                // cleared and hidden.
                if (failedRows.Rows.Count > 0)
                {
                    dgFailedRows.DataSource = failedRows;
                    // The grid columns are created from the DataTable when it is bound, so they
                    // can only be looked up by these names after DataSource is set.
                    dgFailedRows.Columns["Row"].HeaderText = "Row";
                    dgFailedRows.Columns["Item"].HeaderText = "Item";
                    dgFailedRows.Columns["Reason"].HeaderText = "Reason";
                    dgFailedRows.Visible = true;
                }
                else
                {
                    dgFailedRows.DataSource = null;
                    dgFailedRows.Visible = false;
                }

                // The message repeats the three counts shown in the labels so the result is seen
                // even if the labels are off screen.
                MessageBox.Show(
                    spec.Title + " import completed.\n\n" +
                    "Imported : " + importedCount + "\n" +
                    "Skipped : " + skippedCount + "\n" +
                    "Failed : " + failedCount,
                    "Import Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exception)
            {
                // Catches errors from reading the workbook, opening the connection and checking
                // the headers, and shows the exception message unchanged.
                MessageBox.Show(exception.Message, "Excel Import Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // ------------------------------------------------------------------
        // Download Excel Template
        // ------------------------------------------------------------------
        private void btnDownloadTemplate_Click(object sender, EventArgs e)
        {
            // Uses the same data-type check as the import button.
            if (cmbDataType.SelectedIndex == -1)
            {
                MessageBox.Show("Please select data type first.", "Download Template",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbDataType.Focus();
                return;
            }

            // The text is trimmed before lookup, which makes no difference for the fixed combobox
            // items.
            ImportSpec spec = FindSpec(cmbDataType.Text.Trim());
            if (spec == null)
            {
                MessageBox.Show("Template is not available for the selected data type.",
                    "Download Template", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Title = "Save Excel Template";
                sfd.Filter = "Excel Workbook (*.xlsx)|*.xlsx";
                sfd.DefaultExt = "xlsx";
                sfd.AddExtension = true;
                // Worked example: "External Medicines" gives the suggested name
                // ExternalMedicines_Import_Template.xlsx.
                sfd.FileName = spec.Title.Replace(" ", "") + "_Import_Template.xlsx";

                // Cancelling the dialog returns without creating a file.
                if (sfd.ShowDialog() != DialogResult.OK)
                    return;

                CreateExcelTemplate(spec, sfd.FileName);
            }
        }

        /// <summary>
        /// Writes the headers into row 1 and each column's Example into row 2, using 1-based row
        /// and column numbers. Headers are written bare, without the "(optional)" suffix, so the
        /// file passes the importer's header matching; Internal Medicines gets the example row
        /// Example Medicine, 10, Tablet, 2.50.
        /// </summary>
        private void CreateExcelTemplate(ImportSpec spec, string filePath)
        {
            try
            {
                XlsxWriter sheet = new XlsxWriter(spec.Title);

                for (int c = 0; c < spec.Columns.Length; c++)
                {
                    sheet.SetHeader(1, c + 1, spec.Columns[c].Header);
                }
                for (int c = 0; c < spec.Columns.Length; c++)
                {
                    sheet.Set(2, c + 1, spec.Columns[c].Example);
                }

                // Any exception from building or saving the workbook is caught below and reported
                // as a template error.
                sheet.Save(filePath);

                MessageBox.Show(
                    spec.Title + " Excel template created successfully.\n\nFile:\n" + filePath,
                    "Template Created",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to create Excel template.\n\n" + ex.Message,
                    "Template Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// components owns toolTip1; the child controls are disposed by the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. The cmbDataType items must match the Specs titles, btnImport is
        /// set as AcceptButton so Enter starts an import, and dgFailedRows starts hidden until an
        /// import has failures.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new ToolTip(this.components);
            this.btnClose = new Button();
            this.panel1 = new Panel();
            this.lblDrugId = new Label();
            this.header = new Label();
            this.labelId = new Label();
            this.label5 = new Label();
            this.cmbDataType = new ComboBox();
            this.txtFilePath = new TextBox();
            this.label1 = new Label();
            this.lblMessage = new Label();
            this.lblStatus = new Label();
            this.lblImported = new Label();
            this.lblSkipped = new Label();
            this.lblFailed = new Label();
            this.panel2 = new Panel();
            this.btnImport = new Button();
            this.btnTemplate = new Button();
            this.btnBrowse = new Button();
            this.dgFailedRows = new DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFailedRows)).BeginInit();
            this.SuspendLayout();
            //
            // btnClose
            //
            this.btnClose.BackColor = Color.FromArgb(254, 226, 226);
            this.btnClose.BackgroundImageLayout = ImageLayout.Center;
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = Color.FromArgb(252, 165, 165);
            this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(254, 202, 202);
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = global::DoctorsApplication.Properties.Resources.delete1;
            this.btnClose.Location = new Point(692, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(61, 37);
            this.btnClose.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btnClose, "Close");
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // panel1
            //
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.lblDrugId);
            this.panel1.Controls.Add(this.header);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.labelId);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(765, 49);
            this.panel1.TabIndex = 0;
            //
            // lblDrugId
            //
            this.lblDrugId.AutoSize = true;
            this.lblDrugId.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDrugId.Location = new Point(484, 14);
            this.lblDrugId.Name = "lblDrugId";
            this.lblDrugId.Size = new Size(0, 21);
            this.lblDrugId.TabIndex = 91;
            this.lblDrugId.Visible = false;
            //
            // header
            //
            this.header.AutoSize = true;
            this.header.Font = new Font("Segoe UI", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.header.ForeColor = Color.FromArgb(15, 23, 42);
            this.header.Location = new Point(16, 11);
            this.header.Name = "header";
            this.header.Size = new Size(100, 28);
            this.header.TabIndex = 90;
            this.header.Text = "Import Data";
            //
            // labelId
            //
            this.labelId.AutoSize = true;
            this.labelId.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelId.Location = new Point(180, 9);
            this.labelId.Name = "labelId";
            this.labelId.Size = new Size(0, 21);
            this.labelId.TabIndex = 83;
            this.labelId.Visible = false;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.FromArgb(51, 65, 85);
            this.label5.Location = new Point(79, 84);
            this.label5.Name = "label5";
            this.label5.Size = new Size(82, 20);
            this.label5.TabIndex = 82;
            this.label5.Text = "Select Data";
            //
            // cmbDataType
            //
            this.cmbDataType.BackColor = SystemColors.Window;
            this.cmbDataType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDataType.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbDataType.FormattingEnabled = true;
            this.cmbDataType.Items.AddRange(new object[] {
                "External Medicines",
                "Internal Medicines",
                "Instructions",
                "Tests"});
            this.cmbDataType.Location = new Point(184, 78);
            this.cmbDataType.Name = "cmbDataType";
            this.cmbDataType.Size = new Size(250, 29);
            this.cmbDataType.TabIndex = 1;
            this.cmbDataType.SelectedIndexChanged += new EventHandler(this.cmbDataType_SelectedIndexChanged);
            //
            // txtFilePath
            //
            this.txtFilePath.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFilePath.Location = new Point(184, 136);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new Size(359, 29);
            this.txtFilePath.TabIndex = 2;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.FromArgb(51, 65, 85);
            this.label1.Location = new Point(79, 142);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 20);
            this.label1.TabIndex = 84;
            this.label1.Text = "Excel File";
            //
            // lblMessage
            //
            this.lblMessage.AutoSize = false;
            this.lblMessage.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = Color.FromArgb(100, 116, 139);
            this.lblMessage.Location = new Point(184, 174);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(490, 16);
            this.lblMessage.TabIndex = 86;
            this.lblMessage.Text = "Select the data type to see the columns your Excel file needs.";
            //
            // lblStatus
            //
            this.lblStatus.AutoSize = false;
            this.lblStatus.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblStatus.Location = new Point(79, 330);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(170, 62);
            this.lblStatus.TabIndex = 87;
            this.lblStatus.Text = "Status";
            //
            // lblImported
            //
            this.lblImported.AutoSize = true;
            this.lblImported.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblImported.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblImported.Location = new Point(79, 402);
            this.lblImported.Name = "lblImported";
            this.lblImported.Size = new Size(70, 20);
            this.lblImported.TabIndex = 88;
            this.lblImported.Text = "Imported";
            //
            // lblSkipped
            //
            this.lblSkipped.AutoSize = true;
            this.lblSkipped.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSkipped.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblSkipped.Location = new Point(79, 450);
            this.lblSkipped.Name = "lblSkipped";
            this.lblSkipped.Size = new Size(62, 20);
            this.lblSkipped.TabIndex = 89;
            this.lblSkipped.Text = "Skipped";
            //
            // lblFailed
            //
            this.lblFailed.AutoSize = true;
            this.lblFailed.Font = new Font("Segoe UI", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblFailed.ForeColor = Color.FromArgb(51, 65, 85);
            this.lblFailed.Location = new Point(79, 498);
            this.lblFailed.Name = "lblFailed";
            this.lblFailed.Size = new Size(48, 20);
            this.lblFailed.TabIndex = 90;
            this.lblFailed.Text = "Failed";
            //
            // panel2
            //
            this.panel2.BackColor = Color.FromArgb(226, 232, 240);
            this.panel2.Location = new Point(72, 280);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(614, 2);
            this.panel2.TabIndex = 6;
            //
            // btnImport
            //
            this.btnImport.BackColor = Color.FromArgb(15, 118, 110);
            this.btnImport.Cursor = Cursors.Hand;
            this.btnImport.FlatAppearance.BorderSize = 0;
            this.btnImport.FlatAppearance.MouseDownBackColor = Color.FromArgb(19, 78, 74);
            this.btnImport.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            this.btnImport.FlatStyle = FlatStyle.Flat;
            this.btnImport.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnImport.ForeColor = Color.White;
            this.btnImport.Location = new Point(184, 202);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(177, 35);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "IMPORT EXCEL";
            this.btnImport.TextAlign = ContentAlignment.MiddleCenter;
            this.btnImport.UseVisualStyleBackColor = false;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            //
            // btnTemplate
            //
            this.btnTemplate.BackColor = Color.FromArgb(15, 118, 110);
            this.btnTemplate.Cursor = Cursors.Hand;
            this.btnTemplate.FlatAppearance.BorderSize = 0;
            this.btnTemplate.FlatAppearance.MouseDownBackColor = Color.FromArgb(19, 78, 74);
            this.btnTemplate.FlatAppearance.MouseOverBackColor = Color.FromArgb(17, 94, 89);
            this.btnTemplate.FlatStyle = FlatStyle.Flat;
            this.btnTemplate.Font = new Font("Segoe UI", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnTemplate.ForeColor = Color.White;
            this.btnTemplate.Location = new Point(431, 202);
            this.btnTemplate.Name = "btnTemplate";
            this.btnTemplate.Size = new Size(241, 35);
            this.btnTemplate.TabIndex = 5;
            this.btnTemplate.Text = "DOWNLOAD TEMPLATE";
            this.btnTemplate.TextAlign = ContentAlignment.MiddleCenter;
            this.btnTemplate.UseVisualStyleBackColor = false;
            this.btnTemplate.Click += new EventHandler(this.btnDownloadTemplate_Click);
            //
            // btnBrowse
            //
            this.btnBrowse.BackColor = Color.FromArgb(71, 85, 105);
            this.btnBrowse.Cursor = Cursors.Hand;
            this.btnBrowse.FlatAppearance.BorderSize = 0;
            this.btnBrowse.FlatAppearance.MouseDownBackColor = Color.FromArgb(30, 41, 59);
            this.btnBrowse.FlatAppearance.MouseOverBackColor = Color.FromArgb(51, 65, 85);
            this.btnBrowse.FlatStyle = FlatStyle.Flat;
            this.btnBrowse.Font = new Font("Segoe UI", 9.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnBrowse.ForeColor = Color.White;
            this.btnBrowse.Image = global::DoctorsApplication.Properties.Resources.search_32;
            this.btnBrowse.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBrowse.Location = new Point(549, 136);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(123, 29);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "BROWSE";
            this.btnBrowse.TextAlign = ContentAlignment.MiddleRight;
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            //
            // dgFailedRows
            //
            this.dgFailedRows.AllowUserToAddRows = false;
            this.dgFailedRows.AllowUserToDeleteRows = false;
            this.dgFailedRows.AllowUserToResizeRows = false;
            this.dgFailedRows.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgFailedRows.BackgroundColor = Color.White;
            this.dgFailedRows.BorderStyle = BorderStyle.None;
            this.dgFailedRows.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgFailedRows.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgFailedRows.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(248, 250, 252);
            this.dgFailedRows.ColumnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dgFailedRows.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(100, 116, 139);
            this.dgFailedRows.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(248, 250, 252);
            this.dgFailedRows.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(100, 116, 139);
            this.dgFailedRows.ColumnHeadersHeight = 32;
            this.dgFailedRows.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgFailedRows.DefaultCellStyle.Font = new Font("Segoe UI", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dgFailedRows.DefaultCellStyle.ForeColor = Color.FromArgb(51, 65, 85);
            this.dgFailedRows.DefaultCellStyle.SelectionBackColor = Color.FromArgb(240, 253, 250);
            this.dgFailedRows.DefaultCellStyle.SelectionForeColor = Color.FromArgb(15, 23, 42);
            this.dgFailedRows.EnableHeadersVisualStyles = false;
            this.dgFailedRows.GridColor = Color.FromArgb(226, 232, 240);
            this.dgFailedRows.Location = new Point(260, 325);
            this.dgFailedRows.MultiSelect = false;
            this.dgFailedRows.Name = "dgFailedRows";
            this.dgFailedRows.ReadOnly = true;
            this.dgFailedRows.RowHeadersVisible = false;
            this.dgFailedRows.RowTemplate.DividerHeight = 1;
            this.dgFailedRows.RowTemplate.Height = 28;
            this.dgFailedRows.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgFailedRows.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgFailedRows.Size = new Size(426, 235);
            this.dgFailedRows.TabIndex = 7;
            this.dgFailedRows.Visible = false;
            //
            // Importdatafromexcel
            //
            this.AcceptButton = this.btnImport;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(244, 247, 249);
            this.ClientSize = new Size(765, 584);
            this.Controls.Add(this.dgFailedRows);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblFailed);
            this.Controls.Add(this.lblSkipped);
            this.Controls.Add(this.lblImported);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnTemplate);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbDataType);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnImport);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Importdatafromexcel";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Importdatafromexcel";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFailedRows)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
