/*
 * Opens the src file in a new Word instance through COM interop, saves the active document to dst
 * as Word 97 or RTF, then quits Word.
 */
using Word = Microsoft.Office.Interop.Word;

namespace Jaldefen.Fennonia.OfficeWrapper
{

    public static class WordConverter
    {

        public static void Convert(string src, string dst, string type)
        {
            object missing = System.Type.Missing;
            Word.Application wordApp = new Word.Application();
            object srcRef = src;
            // Each unused optional parameter of the interop call is passed by ref as Type.Missing.
            wordApp.Documents.Open(ref srcRef, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            object dstRef = dst;
            // Only the exact string "doc" selects Word 97. Any other value, including "DOC" or
            // null, gives RTF.
            object dstType = (type == "doc") ? Word.WdSaveFormat.wdFormatDocument97 : Word.WdSaveFormat.wdFormatRTF;
            wordApp.ActiveDocument.SaveAs(ref dstRef, ref dstType, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            wordApp.Quit(ref missing, ref missing, ref missing);
        }

    }

}
