/*
 * Runs ExcelExporter and WordConverter against the stubbed Office classes, reading the export back
 * from console output and judging each conversion by the first byte of the file written.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Jaldefen.Fennonia.OfficeWrapper
{

    public class OfficeTests
    {

        [Fact]
        public void ExportShowsHeadersAndRows()
        {
            DataGridView grid = new DataGridView { AllowUserToAddRows = false };
            grid.Columns.Add("a", "A");
            grid.Columns.Add("b", "B");
            grid.Rows.Add("x", 1);
            grid.Rows.Add("y", null);
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            ExcelExporter.Export(grid);
            Assert.Equal("A\tB\nx\t1\ny\t\n", output.ToString());
        }

        /// <summary>
        /// Upper-case "DOC" expects the RTF result, so only the exact lower-case type should give
        /// Word 97.
        /// </summary>
        [Theory]
        [InlineData("doc", 0xD0)]
        [InlineData("DOC", '{')]
        public void ConvertGivesWord97OnlyForDoc(string type, int first)
        {
            string src = Path.GetTempFileName();
            File.WriteAllText(src, "text");
            WordConverter.Convert(src, src + type, type);
            Assert.Equal(first, File.ReadAllBytes(src + type)[0]);
        }

    }

}
