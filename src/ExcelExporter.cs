/*
 * Writes a DataGridView's header texts and formatted cell values into the active sheet of a new
 * Excel workbook through COM interop, then makes Excel visible.
 */
using System.Windows.Forms; // DataGridView
using Excel = Microsoft.Office.Interop.Excel;

namespace Jaldefen.Fennonia.OfficeWrapper
{

    public static class ExcelExporter
    {

        public static void Export(DataGridView dataGridView)
        {
            Excel.Application app = new Excel.Application();
            Excel.Workbook wb = app.Workbooks.Add(System.Type.Missing);
            Excel.Worksheet sheet = (Excel.Worksheet)wb.ActiveSheet;
            // Starting at -1 adds a header pass. Excel cells are 1-based, so grid row 0, column 0
            // lands in cell (2,1), under the header in row 1.
            for (int rowIndex = -1; rowIndex < dataGridView.RowCount; rowIndex++)
            {
                for (int colIndex = 0; colIndex < dataGridView.ColumnCount; colIndex++)
                {
                    if (rowIndex == -1)
                        sheet.Cells[1, colIndex + 1] = dataGridView.Columns[colIndex].HeaderText;
                    else
                        sheet.Cells[rowIndex + 2, colIndex + 1] = dataGridView.Rows[rowIndex].Cells[colIndex].FormattedValue;
                }
            }
            app.Visible = true;
        }

    }

}
