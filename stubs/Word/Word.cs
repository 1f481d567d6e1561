// Stand-in for Microsoft Word's interop assembly: Word cannot run on this machine, so this
// assembly holds only the members ServiceDB calls, doing plain work in their place. A document
// is its file's text: Open reads it, Find.Execute replaces in it, Save writes it back, PrintOut
// writes it to standard output, and Quit ends.
using System;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public enum WdReplace
    {
        wdReplaceNone = 0,
        wdReplaceOne = 1,
        wdReplaceAll = 2
    }

    public interface _Application
    {
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Application : _Application
    {
        public Documents Documents { get; } = new Documents();

        /// <summary>
        /// Empty here, while Word closes the application.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Documents
    {
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return new Document((string)FileName);
        }
    }

    public interface _Document
    {
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Document : _Document
    {
        readonly string path;
        internal string text;

        internal Document(string path)
        {
            this.path = path;
            text = File.ReadAllText(path);
            Content = new Range(this);
        }

        public Range Content { get; }

        public void Save()
        {
            File.WriteAllText(path, text);
        }

        public void PrintOut(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From,
            ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile,
            ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn,
            ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight)
        {
            Console.WriteLine(text);
        }

        /// <summary>
        /// Empty here, so SaveChanges is ignored, while Word closes the document.
        /// </summary>
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Range
    {
        internal Range(Document document)
        {
            Find = new Find(document);
        }

        public Find Find { get; }
    }

    public class Find
    {
        readonly Document document;

        internal Find(Document document)
        {
            this.document = document;
        }

        /// <summary>
        /// Replaces FindText by ReplaceWith in the whole document; true when it was found.
        /// </summary>
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
            ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
            ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics, ref object MatchAlefHamza,
            ref object MatchControl)
        {
            // This stub ignores Replace and every Match option and always replaces each occurrence
            // case-sensitively, while Word replaces nothing for wdReplaceNone and only the first
            // hit for wdReplaceOne.
            string find = (string)FindText;
            if (!document.text.Contains(find)) return false;
            document.text = document.text.Replace(find, (string)ReplaceWith);
            return true;
        }
    }
}
