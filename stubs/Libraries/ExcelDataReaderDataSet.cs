// Stand-in for ExcelDataReader.DataSet (not served by NuGet here): the AsDataSet extension the app calls.
using System.Data;

namespace ExcelDataReader
{
    public static class ExcelDataReaderExtensions
    {
        /// <summary>
        /// Reads every sheet of the workbook into a table of the DataSet, named after the sheet, with the
        /// columns Column0, Column1, ... and one row for each row of the sheet (empty cells are DBNull).
        /// </summary>
        public static DataSet AsDataSet(this IExcelDataReader self)
        {
            self.Reset();
            var dataSet = new DataSet();
            do
            {
                var table = new DataTable(self.Name);
                while (self.Read())
                {
                    while (table.Columns.Count < self.FieldCount) table.Columns.Add("Column" + table.Columns.Count, typeof(object));
                    var row = table.NewRow();
                    for (int i = 0; i < self.FieldCount; i++) row[i] = self.GetValue(i) ?? System.DBNull.Value;
                    table.Rows.Add(row);
                }
                dataSet.Tables.Add(table);
            } while (self.NextResult());
            return dataSet;
        }
    }
}
