using System;
using Welvitor.PdfCommon.Net.Enums;
using Welvitor.PdfCommon.Net.Interfaces.Creator;

namespace Welvitor.PdfCommon.Net.Api.Creator
{
    /// <summary>
    /// What every Office creator shares: the engine id and handle, the engine options and the
    /// creation flow. A derived creator makes the engine and raises its own success event.
    /// </summary>
    public abstract class OfficeCreatorBase
    {
        // The engine's option ids of the base and shared office options.
        internal const int LogFileOption = 1;
        internal const int ConvertLinksOption = 101;
        internal const int ConvertDocumentSummaryOption = 102;

        private readonly string _logFilePath;

        protected OfficeCreatorBase (string logFilePath)
        {
            _logFilePath = logFilePath;
            Identification = Guid.NewGuid ().ToString ("N");
        }

        public string Identification { get; }

        public CreatorHandle Handle { get; protected set; }

        public string KissmetricParam { get; set; }

        public bool ConvertLinks { get; set; }

        public bool ConvertDocumentSummary { get; set; }

        /// <summary>
        /// Makes the engine from the file, then creates the PDF from it.
        /// </summary>
        public EngineState CreatePdf (string fileName, string pdfFileName)
        {
            CreatorHandle handle = new CreatorHandle ();
            EngineState state = CreateEngine (fileName, ref handle);
            Handle = handle;
            return state == EngineState.Success ? CreatePdf (pdfFileName) : state;
        }

        /// <summary>
        /// Creates the PDF from the engine already made (by CreateEngine from a document object):
        /// provides the options, has the engine write the PDF and raises the success event only
        /// when the engine wrote it.
        /// </summary>
        public EngineState CreatePdf (string pdfFileName)
        {
            ProvideOptionsToEngine ();
            EngineState state = CreatorAccessors.PDFCreatorCreatePDF (Identification, Handle, pdfFileName);
            if (state == EngineState.Success)
            {
                RaiseKissEventCreationSuccess ();
            }
            return state;
        }

        public virtual void ProvideOptionsToEngine()
        {
            ProvideOptionToEngine (LogFileOption, _logFilePath);
        }

        protected void ProvideCommonOfficeOptions()
        {
            ProvideOptionToEngine (ConvertLinksOption, ConvertLinks);
            ProvideOptionToEngine (ConvertDocumentSummaryOption, ConvertDocumentSummary);
        }

        protected EngineState ProvideOptionToEngine (int option, object value)
        {
            return CreatorAccessors.PDFCreatorSetOption (Identification, Handle, option, value);
        }

        protected abstract EngineState CreateEngine(string fileName, ref CreatorHandle handle);

        public abstract EngineState CreateEngine(object document);

        protected abstract EngineState RaiseKissEventCreationSuccess();
    }
}
