/*
 * Holds one set of PDF creation choices, each starting at its default. The choices cover where the
 * file goes, the optimization preset, image handling in color, grayscale and monochrome groups,
 * font embedding, and how the PDF opens. The Office-specific subclasses add their own properties,
 * and Clone and CopyFrom both work on the runtime type, so those properties come along. Clone
 * gives a separate object to edit, while CopyFrom writes values back into an object that others
 * already hold.
 */
using System.Reflection;
using Welvitor.OfficeAddin.Net.Common.Enums;
using Welvitor.OfficeAddin.Net.Common.PDFConvert;
using Welvitor.PdfCommon.Net.Enums.Creator;

namespace Welvitor.OfficeAddin.Net.Common.PDFSettings
{
    /// <summary>
    /// The PDF creation settings that the Settings, Optimization and View panes and the Optimize
    /// PDF dialog read and write.
    /// </summary>
    public class SettingsCreatePDF
    {
        public bool PromptForFilename { get; set; } = true;
        public bool OpenPDFFileAfterCreation { get; set; } = true;
        public bool ConvertDocumentSummary { get; set; } = true;
        public bool CreationPDFA { get; set; }
        public bool CreationTaggedPDF { get; set; }
        public PDFTargetFolderType TargetFolderType { get; set; } = PDFTargetFolderType.System;
        public string TargetSpecificFolder { get; set; } = string.Empty;
        public bool ConvertLinks { get; set; } = true;
        public GroupingPDF GroupingPDF { get; set; } = GroupingPDF.Together;

        public Optimization DocumentOptimization { get; set; } = Optimization.Office;

        public bool ColorToGrayscale { get; set; }
        public bool KeepOriginalDpiColor { get; set; } = true;
        /// <summary>
        /// The DPI default is 150 for color and grayscale but 300 for monochrome. DpiDownsample
        /// values are the numbers themselves, so (int)DPI150 is 150.
        /// </summary>
        public DpiDownsample DownsampleDpiColor { get; set; } = DpiDownsample.DPI150;
        public CompressionAlgorithm ColorCompression { get; set; } = CompressionAlgorithm.Automatic;
        public JpgQuality ColorJpgQuality { get; set; } = JpgQuality.JPGHigh;

        public bool GrayscaleToMonochrome { get; set; }
        public bool KeepOriginalDpiGrayscale { get; set; } = true;
        public DpiDownsample DownsampleDpiGrayscale { get; set; } = DpiDownsample.DPI150;
        public CompressionAlgorithm GrayscaleCompression { get; set; } = CompressionAlgorithm.Automatic;
        public JpgQuality GrayscaleJpgQuality { get; set; } = JpgQuality.JPGHigh;

        public bool KeepOriginalDpiMonochrome { get; set; } = true;
        public DpiDownsample DownsampleDpiMonochrome { get; set; } = DpiDownsample.DPI300;
        public CompressionAlgorithm MonochromeCompression { get; set; } = CompressionAlgorithm.Automatic;

        public bool SubsetFonts { get; set; } = true;
        public bool EmbedAllFonts { get; set; }
        public bool NotEmbedFonts { get; set; }
        public FontEmbeddingFail OnEmbedFontsFails { get; set; } = FontEmbeddingFail.WarnAndContinue;
        public bool EmbedBaseFonts { get; set; }

        public OpenPageMode DocumentDisplay { get; set; } = OpenPageMode.UseDefault;
        public PageLayout DocumentLayout { get; set; } = PageLayout.Default;
        public PageZoom DocumentZoom { get; set; } = PageZoom.Default;
        public uint OpenPageNumber { get; set; } = 1;
        public bool CenterWindowOnScreen { get; set; }

        /// <summary>
        /// A copy of every value; all properties are values or strings, so a shallow copy is
        /// enough.
        /// </summary>
        public SettingsCreatePDF Clone()
        {
            // MemberwiseClone keeps the runtime type, so cloning a SettingsWord gives a
            // SettingsWord that can be cast back.
            return (SettingsCreatePDF)MemberwiseClone();
        }

        /// <summary>
        /// Puts every value of source into this object, which itself stays the one its users hold.
        /// </summary>
        public void CopyFrom(SettingsCreatePDF source)
        {
            // Properties are taken from this object's runtime type, so source must be of that type
            // or derived from it. A SettingsWord target with a plain SettingsCreatePDF source
            // makes GetValue throw on ConvertHeadingStylesToBookmarks, and a null source throws on
            // the first property. Values set before such a throw stay changed.
            foreach (PropertyInfo property in GetType().GetProperties())
            {
                property.SetValue(this, property.GetValue(source));
            }
        }
    }
}
