/*
 * Configures a PDF creator for Word documents on top of OfficeCreatorBase. It holds nine bookmark
 * levels, each created with its own default heading id. When ProvideOptionsToEngine runs, it sends
 * the base options, then the common office options, then one bookmark style per level to the
 * engine. An engine is created either from a file name or from a document object, and later calls
 * such as the preprocess request use the resulting Handle.
 */
using System;
using Welvitor.PdfCommon.Net.Api.Creator;
using Welvitor.PdfCommon.Net.Constants.Creator.Preprocessing;
using Welvitor.PdfCommon.Net.Enums.Creator.Preprocessing;
using Welvitor.PdfCommon.Net.Enums;
using Welvitor.PdfCommon.Net.Interfaces.Creator;

namespace Welvitor.PdfCreator.Word
{
    public class WelvitorPdfWordCreator : OfficeCreatorBase
    {
        /// <summary>
        /// Levels 1 to 9 map one-to-one onto WordOptions.BookmarkLevel1 to BookmarkLevel9 in
        /// ProvideWordOptions, which reads each level's Style.
        /// </summary>
        private BookmarkLevel _bookmarkLevel1;
        private BookmarkLevel _bookmarkLevel2;
        private BookmarkLevel _bookmarkLevel3;
        private BookmarkLevel _bookmarkLevel4;
        private BookmarkLevel _bookmarkLevel5;
        private BookmarkLevel _bookmarkLevel6;
        private BookmarkLevel _bookmarkLevel7;
        private BookmarkLevel _bookmarkLevel8;
        private BookmarkLevel _bookmarkLevel9;

        /// <summary>
        /// logFilePath goes to the base class unchanged. Every level is filled here, so all nine
        /// properties are non-null until a caller replaces one.
        /// </summary>
        public WelvitorPdfWordCreator (string logFilePath)
            : base (logFilePath)
        {
            _bookmarkLevel1 = new BookmarkLevel (DefaultHeadingsId.L1MS);
            _bookmarkLevel2 = new BookmarkLevel (DefaultHeadingsId.L2MS);
            _bookmarkLevel3 = new BookmarkLevel (DefaultHeadingsId.L3MS);
            _bookmarkLevel4 = new BookmarkLevel (DefaultHeadingsId.L4MS);
            _bookmarkLevel5 = new BookmarkLevel (DefaultHeadingsId.L5MS);
            _bookmarkLevel6 = new BookmarkLevel (DefaultHeadingsId.L6MS);
            _bookmarkLevel7 = new BookmarkLevel (DefaultHeadingsId.L7MS);
            _bookmarkLevel8 = new BookmarkLevel (DefaultHeadingsId.L8MS);
            _bookmarkLevel9 = new BookmarkLevel (DefaultHeadingsId.L9MS);
        }

        #region Public Properties

        /// <summary>
        /// The setters accept any value without checks. A level must still be non-null when
        /// ProvideWordOptions runs, because that method reads Style from all nine.
        /// </summary>
        public BookmarkLevel BookmarkLevel1
        {
            get { return _bookmarkLevel1; }
            set { _bookmarkLevel1 = value; }
        }

        public BookmarkLevel BookmarkLevel2
        {
            get { return _bookmarkLevel2; }
            set { _bookmarkLevel2 = value; }
        }

        public BookmarkLevel BookmarkLevel3
        {
            get { return _bookmarkLevel3; }
            set { _bookmarkLevel3 = value; }
        }

        public BookmarkLevel BookmarkLevel4
        {
            get { return _bookmarkLevel4; }
            set { _bookmarkLevel4 = value; }
        }

        public BookmarkLevel BookmarkLevel5
        {
            get { return _bookmarkLevel5; }
            set { _bookmarkLevel5 = value; }
        }

        public BookmarkLevel BookmarkLevel6
        {
            get { return _bookmarkLevel6; }
            set { _bookmarkLevel6 = value; }
        }

        public BookmarkLevel BookmarkLevel7
        {
            get { return _bookmarkLevel7; }
            set { _bookmarkLevel7 = value; }
        }

        public BookmarkLevel BookmarkLevel8
        {
            get { return _bookmarkLevel8; }
            set { _bookmarkLevel8 = value; }
        }

        public BookmarkLevel BookmarkLevel9
        {
            get { return _bookmarkLevel9; }
            set { _bookmarkLevel9 = value; }
        }

        #endregion

        /// <summary>
        /// The order is base options, then common office options, then Word bookmark styles, so the
        /// Word-specific options are always sent last.
        /// </summary>
        public override void ProvideOptionsToEngine()
        {
            base.ProvideOptionsToEngine();
            base.ProvideCommonOfficeOptions();
            ProvideWordOptions();
        }

        #region Implementations

        /// <summary>
        /// Public, so it can also be called on its own. Each call sends nine options, one per
        /// level, pairing level N's Style with the WordOptions key of the same number.
        /// </summary>
        public void ProvideWordOptions()
        {
            ProvideOptionToEngine (WordOptions.BookmarkLevel1, _bookmarkLevel1.Style);
            ProvideOptionToEngine (WordOptions.BookmarkLevel2, _bookmarkLevel2.Style);
            ProvideOptionToEngine (WordOptions.BookmarkLevel3, _bookmarkLevel3.Style);
            ProvideOptionToEngine (WordOptions.BookmarkLevel4, _bookmarkLevel4.Style);
            ProvideOptionToEngine (WordOptions.BookmarkLevel5, _bookmarkLevel5.Style);
            ProvideOptionToEngine (WordOptions.BookmarkLevel6, _bookmarkLevel6.Style);
            ProvideOptionToEngine (WordOptions.BookmarkLevel7, _bookmarkLevel7.Style);
            ProvideOptionToEngine (WordOptions.BookmarkLevel8, _bookmarkLevel8.Style);
            ProvideOptionToEngine (WordOptions.BookmarkLevel9, _bookmarkLevel9.Style);
        }

        /// <summary>
        /// Raises a fixed named success event with this creator's Identification and
        /// KissmetricParam, and returns the accessor's EngineState unchanged.
        /// </summary>
        protected override EngineState RaiseKissEventCreationSuccess()
        {
            return CreatorAccessors.RaiseKissEventByName
                (Identification, "ProWordAddinPDFCreated", KissmetricParam);
        }

        /// <summary>
        /// The file-name overload hands the caller's handle straight to CreateWord by ref, so the
        /// caller receives whatever CreateWord writes into it.
        /// </summary>
        protected override EngineState CreateEngine(string fileName, ref CreatorHandle handle)
        {
            return CreatorAccessors.CreateWord (Identification, fileName, ref handle);
        }

        public override EngineState CreateEngine(Object wordDocument)
        {
            // Handle is a property, and C# cannot pass a property by ref. It is therefore copied
            // to a local, passed, and written back afterwards, whatever EngineState is returned.
            CreatorHandle tmpHandle = Handle;
            EngineState result = CreatorAccessors.CreateWordFromObject (Identification, wordDocument, ref tmpHandle);
            Handle = tmpHandle;
            return result;
        }

        /// <summary>
        /// Passes the current Handle, such as the one set by CreateEngine(object), together with
        /// the XML file name, and returns the accessor's EngineState as is.
        /// </summary>
        public EngineState PDFCreatorCreatePreProcessWordDocument (string xmlFileName)
        {
            return CreatorAccessors.PDFCreatorCreatePreProcessWordDocument(Identification, Handle, xmlFileName);
        }

        #endregion
    }
}
