/*
 * Converts one Word document to PDF through WelvitorPdfWordCreator and, when a third path is
 * given, also writes the preprocessing XML. Each step's state is printed, followed by the log
 * path.
 */
using System;
using System.IO;
using Welvitor.PdfCommon.Net.Enums;
using Welvitor.PdfCreator.Word;

namespace WordCreator
{
    /// <summary>
    /// Plays the add-in's part: WordCreator.exe input.docx output.pdf [preprocess.xml]
    /// </summary>
    internal static class Program
    {
        private static int Main (string[] args)
        {
            if (args.Length < 2 || args.Length > 3)
            {
                Console.Error.WriteLine ("usage: WordCreator.exe input.docx output.pdf [preprocess.xml]");
                return 2;
            }
            // The log sits beside the output, so "out/report.pdf" logs to the full path of
            // "out/report.log".
            string logFile = Path.GetFullPath (Path.ChangeExtension (args[1], ".log"));
            WelvitorPdfWordCreator creator = new WelvitorPdfWordCreator (logFile);

            EngineState state = creator.CreatePdf (args[0], args[1]);
            Console.WriteLine ("CreatePdf: " + state);
            // Preprocessing runs only after a successful CreatePdf, and the exit code reflects the
            // last step run.
            if (state == EngineState.Success && args.Length == 3)
            {
                state = creator.PDFCreatorCreatePreProcessWordDocument (args[2]);
                Console.WriteLine ("PDFCreatorCreatePreProcessWordDocument: " + state);
            }
            Console.WriteLine ("Log: " + logFile);
            return state == EngineState.Success ? 0 : 1;
        }
    }
}
