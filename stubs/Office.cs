// Stand-ins for the Excel and Word interop assemblies.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{

    public class Application
    {

        public Workbooks Workbooks = new Workbooks();

        /// <summary>
        /// Setting this to true prints each workbook's active sheet to the console as tab-joined
        /// lines, one per row, where Excel would show its window instead.
        /// </summary>
        public bool Visible
        {
            set
            {
                if (value)
                    foreach (Workbook wb in Workbooks)
                        foreach (List<object> row in (Worksheet)wb.ActiveSheet)
                            Console.WriteLine(string.Join("\t", row));
            }
        }

    }

    public class Workbooks : List<Workbook>
    {

        public Workbook Add(object template)
        {
            base.Add(new Workbook());
            return this[Count - 1];
        }

    }

    public class Workbook
    {

        public object ActiveSheet = new Worksheet();

    }

    public class Worksheet : List<List<object>>
    {

        public Worksheet Cells => this;

        public object this[int row, int column]
        {
            set
            {
                while (Count < row)
                    Add(new List<object>());
                while (this[row - 1].Count < column)
                    this[row - 1].Add("");
                this[row - 1][column - 1] = value;
            }
        }

    }

}

namespace Microsoft.Office.Interop.Word
{

    public enum WdSaveFormat { wdFormatDocument97, wdFormatRTF }

    public class Application
    {

        public Documents Documents = new Documents();

        public Document ActiveDocument => Documents.Last;

        public void Quit(ref object a, ref object b, ref object c) => Documents.Last = null;

    }

    public class Documents
    {

        public Document Last;

        public void Open(ref object fileName, ref object b, ref object c, ref object d, ref object e, ref object f, ref object g, ref object h, ref object i, ref object j, ref object k, ref object l, ref object m, ref object n, ref object o, ref object p) =>
            Last = new Document { file = (string)fileName };

    }

    public class Document
    {

        internal string file;

        public void SaveAs(ref object fileName, ref object fileFormat, ref object c, ref object d, ref object e, ref object f, ref object g, ref object h, ref object i, ref object j, ref object k, ref object l, ref object m, ref object n, ref object o, ref object p)
        {
            // Every format other than wdFormatDocument97 is written as RTF here, whereas Word
            // honours each WdSaveFormat value it is given.
            string filter = Equals(fileFormat, WdSaveFormat.wdFormatDocument97) ? "doc:MS Word 97" : "rtf:Rich Text Format";
            string dir = Path.GetTempPath() + Path.GetRandomFileName();
            Process.Start("soffice", $"--headless --convert-to \"{filter}\" --outdir {dir} \"{file}\"").WaitForExit();
            File.Copy(Path.Combine(dir, Path.ChangeExtension(Path.GetFileName(file), filter.Remove(3))), (string)fileName, true);
            Directory.Delete(dir, true);
        }

    }

}
