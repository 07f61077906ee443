// Stands in for the ExcelDataReader.DataSet package, which is not served: the AsDataSet extension over the
// real ExcelDataReader, with the two settings the program uses (ConfigureDataTable and UseHeaderRow).
using System;
using System.Data;

namespace ExcelDataReader
{
    public class ExcelDataTableConfiguration
    {
        /// <summary>The first row of the sheet names the columns instead of being data.</summary>
        public bool UseHeaderRow { get; set; }
    }

    public class ExcelDataSetConfiguration
    {
        /// <summary>The settings for each sheet, asked for with the reader standing on that sheet.</summary>
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        /// <summary>Reads every sheet of the workbook into a DataTable named after the sheet.</summary>
        public static DataSet AsDataSet(this IExcelDataReader self, ExcelDataSetConfiguration configuration = null)
        {
            DataSet result = new DataSet();
            self.Reset();
            do
            {
                ExcelDataTableConfiguration sheet = configuration != null && configuration.ConfigureDataTable != null
                    ? configuration.ConfigureDataTable(self) : null;
                result.Tables.Add(ReadSheet(self, sheet ?? new ExcelDataTableConfiguration()));
            }
            while (self.NextResult());
            return result;
        }

        private static DataTable ReadSheet(IExcelDataReader reader, ExcelDataTableConfiguration configuration)
        {
            DataTable table = new DataTable(reader.Name);
            bool first = true;
            int blanks = 0;
            while (reader.Read())
            {
                if (first)
                {
                    first = false;
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string name = configuration.UseHeaderRow ? Convert.ToString(reader.GetValue(i)) : null;
                        if (string.IsNullOrEmpty(name)) name = "Column" + i;
                        string unique = name;
                        for (int n = 1; table.Columns.Contains(unique); n++) unique = name + "_" + n;
                        table.Columns.Add(new DataColumn(unique, typeof(object)) { Caption = name });
                    }
                    if (configuration.UseHeaderRow) continue;
                }
                object[] values = new object[table.Columns.Count];
                bool empty = true;
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = i < reader.FieldCount ? reader.GetValue(i) : null;
                    if (values[i] != null) empty = false;
                }
                // Empty rows count only when a filled one follows them.
                if (empty)
                {
                    blanks++;
                    continue;
                }
                for (; blanks > 0; blanks--) table.Rows.Add(table.NewRow());
                DataRow row = table.NewRow();
                for (int i = 0; i < values.Length; i++) row[i] = values[i] ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
