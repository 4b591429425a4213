/*
 * Runs WelvitorPdfWordCreator end to end and checks the results through the files it leaves: the
 * output PDF, an optional preprocessing XML, and the engine log whose path the creator is built
 * with. Log lines of the form "SetOption number = value: result" show which options reached the
 * engine and in what order. One KissEvent line marks each successful creation. Each test instance
 * works in its own temporary folder, which Dispose deletes.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Welvitor.PdfCommon.Net.Api.Creator;
using Welvitor.PdfCommon.Net.Constants.Creator.Preprocessing;
using Welvitor.PdfCommon.Net.Enums;
using Welvitor.PdfCommon.Net.Interfaces.Creator;
using Welvitor.PdfCreator.Word;
using Xunit;

namespace Welvitor.Tests.PdfCreatorWord
{
    public sealed class WelvitorPdfWordCreatorTests : IDisposable
    {
        /// <summary>
        /// The log line expected once per successful PDF; param is the KissmetricParam set in
        /// NewCreator.
        /// </summary>
        private const string Event = "KissEvent ProWordAddinPDFCreated (param)";
        private readonly string _dir = Directory.CreateDirectory (
            Path.Combine (Path.GetTempPath (), "pdfword-" + Guid.NewGuid ().ToString ("N"))).FullName;

        public void Dispose ()
        {
            Directory.Delete (_dir, true);
        }

        private string In (string name)
        {
            return Path.Combine (_dir, name);
        }

        private WelvitorPdfWordCreator NewCreator ()
        {
            return new WelvitorPdfWordCreator (In ("engine.log")) { KissmetricParam = "param" };
        }

        private string Input ()
        {
            // The input holds plain text under a .docx name; AssertCreated only looks for the file
            // name drawn as a PDF text operator.
            File.WriteAllText (In ("in.docx"), "document");
            return In ("in.docx");
        }

        private string[] Log ()
        {
            return File.ReadAllLines (In ("engine.log"));
        }

        private void AssertCreated (string links, string summary)
        {
            Assert.Contains ("(in.docx) Tj", File.ReadAllText (In ("out.pdf")));
            // Substring(10) cuts off the ten characters of "SetOption" and its trailing space.
            string[] options = Log ().Where (l => l.StartsWith ("SetOption ")).Select (l => l.Substring (10)).ToArray ();
            // Expected order: option 1 gets the log path, 101 links and 102 summary, then nine
            // bookmark levels where option BookmarkLevel1 + i gets DefaultHeadingsId.L1MS - i, so
            // i = 2 gives L1MS - 2. Every call must report Success, and any extra or reordered
            // option fails the array comparison.
            string[] expected = new[] { "1 = " + In ("engine.log"), "101 = " + links, "102 = " + summary }
                .Concat (Enumerable.Range (0, 9).Select (i => (WordOptions.BookmarkLevel1 + i) + " = " + (DefaultHeadingsId.L1MS - i)))
                .Select (o => o + ": Success").ToArray ();
            Assert.Equal (expected, options);
            Assert.Single (Log (), l => l.StartsWith (Event));
        }

        [Fact]
        public void CreatePdf_FromFile_ProvidesOptionsInOrderAndRaisesEventOnce ()
        {
            WelvitorPdfWordCreator creator = NewCreator ();
            creator.ConvertLinks = true;
            Assert.Equal (EngineState.Success, creator.CreatePdf (Input (), In ("out.pdf")));
            // ConvertLinks set and the summary left unset give True for option 101 and False for
            // 102.
            AssertCreated ("True", "False");
        }

        [Fact]
        public void CreatePdf_FromDocumentObject_ProvidesOptionsInOrderAndRaisesEventOnce ()
        {
            WelvitorPdfWordCreator creator = NewCreator ();
            creator.ConvertDocumentSummary = true;
            // The two-step path: CreateEngine from a FileInfo, then CreatePdf with only the output
            // path.
            Assert.Equal (EngineState.Success, creator.CreateEngine (new FileInfo (Input ())));
            Assert.Equal (EngineState.Success, creator.CreatePdf (In ("out.pdf")));
            AssertCreated ("False", "True");
        }

        [Fact]
        public void CreatePdf_MissingInput_GivesFileNotFoundAndNoEvent ()
        {
            WelvitorPdfWordCreator creator = NewCreator ();
            Assert.Equal (EngineState.FileNotFound, creator.CreatePdf (In ("missing.docx"), In ("out.pdf")));
            // A failed open leaves the handle at its default and writes no output file.
            Assert.Equal (default (CreatorHandle), creator.Handle);
            Assert.False (File.Exists (In ("out.pdf")));

            // The engine logs the failed call once a later engine of the creator names the log.
            Assert.Equal (EngineState.Success, creator.CreatePdf (Input (), In ("out.pdf")));
            // The failed CreateWord call is the first line of the log, ahead of the successful
            // run's lines.
            Assert.Equal ("CreateWord " + In ("missing.docx") + ": FileNotFound", Log ()[0]);
            Assert.Single (Log (), l => l.StartsWith (Event));
        }

        [Fact]
        public void ReplacedBookmarkLevel_ReachesEngineAndPreprocessingXml ()
        {
            WelvitorPdfWordCreator creator = NewCreator ();
            // The replaced level 2 must reach both option 202 and the level 2 element of the XML;
            // the test expects -6 for L5MS in both places.
            creator.BookmarkLevel2 = new BookmarkLevel (DefaultHeadingsId.L5MS);
            Assert.Equal (EngineState.Success, creator.CreatePdf (Input (), In ("out.pdf")));
            Assert.Equal (EngineState.Success, creator.PDFCreatorCreatePreProcessWordDocument (In ("pre.xml")));

            Assert.Contains ("SetOption 202 = -6: Success", Log ());
            XElement level2 = XDocument.Load (In ("pre.xml")).Root.Elements ().Single (e => (string)e.Attribute ("level") == "2");
            Assert.Equal ("-6", (string)level2.Attribute ("style"));
        }

        [Fact]
        public void PreProcessWordDocument_WritesTheNineLevels ()
        {
            WelvitorPdfWordCreator creator = NewCreator ();
            Assert.Equal (EngineState.Success, creator.CreateEngine (new FileInfo (Input ())));
            // No CreatePdf call happens in this test, so the options are sent directly before the
            // XML is written.
            creator.ProvideWordOptions ();
            Assert.Equal (EngineState.Success, creator.PDFCreatorCreatePreProcessWordDocument (In ("pre.xml")));

            XElement root = XDocument.Load (In ("pre.xml")).Root;
            Assert.Equal (In ("in.docx"), (string)root.Attribute ("source"));
            // Level i is expected with style L1MS - i + 1, so level 1 carries L1MS itself and
            // level 9 carries L1MS - 8.
            Assert.Equal (Enumerable.Range (1, 9).Select (i => i + " " + (DefaultHeadingsId.L1MS - i + 1)),
                root.Elements ("BookmarkLevel").Select (e => (string)e.Attribute ("level") + " " + (string)e.Attribute ("style")));
        }

        [Fact]
        public void CreatePdf_WhenEngineCannotWrite_GivesWriteFailedAndNoEvent ()
        {
            WelvitorPdfWordCreator creator = NewCreator ();
            // This folder is never created, so the engine cannot write the PDF.
            string pdf = Path.Combine (_dir, "no-such-folder", "out.pdf");
            Assert.Equal (EngineState.WriteFailed, creator.CreatePdf (Input (), pdf));
            Assert.Contains ("CreatePDF " + pdf + ": WriteFailed", Log ());
            Assert.DoesNotContain (Log (), l => l.StartsWith ("KissEvent"));
        }

        [Fact]
        public void CreateEngine_FromObjectWithoutFullName_LeavesNoEngineToWrite ()
        {
            WelvitorPdfWordCreator creator = NewCreator ();
            // A plain object has no FullName, so no engine is made and the later CreatePdf finds
            // no handle.
            Assert.Equal (EngineState.UnsupportedDocument, creator.CreateEngine (new object ()));
            Assert.Equal (EngineState.InvalidHandle, creator.CreatePdf (In ("out.pdf")));
            Assert.False (File.Exists (In ("out.pdf")));
        }
    }
}
