/*
 * Edits the image options of a SettingsCreatePDF object through three groups of drop-down lists
 * and check boxes, one group each for color, grayscale and monochrome images. The pane fills every
 * list with fixed items, and then LoadSettings turns the stored enum values into list indexes.
 * Each change handler does the reverse and writes straight into the shared settings object, so
 * there is no separate save step. Paired Map methods hold the index-to-value tables, and they must
 * match the item order that the Init methods insert. Setting SelectedIndex or Checked in code also
 * fires the change handlers whenever the value actually changes, so loading writes mapped values
 * back as well.
 */
using System;
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.OfficeAddin.Net.Common;
using Welvitor.OfficeAddin.Net.UI.Properties;
using Welvitor.PdfCommon.Net.Enums.Creator;
using Enum = System.Enum;

namespace Welvitor.OfficeAddin.Net.UI.Win32Forms
{
    public partial class ImagesPane : UserControl
    {
        /// <summary>
        /// Shared with the caller and updated in place by each control handler; the pane keeps no
        /// copy of its own.
        /// </summary>
        private SettingsCreatePDF settingsCreatePDF;

        /// <summary>
        /// The settings must be stored before InitImagesPane runs, because its LoadSettings call
        /// reads them and the handlers it fires write to them; passing null makes that first read
        /// throw NullReferenceException.
        /// </summary>
        public ImagesPane(SettingsCreatePDF settingsCreatePDF)
        {
            this.settingsCreatePDF = settingsCreatePDF;

            InitializeComponent();

            // Applies resources loaded under this type's full name on top of what
            // InitializeComponent set, before the lists are filled.
            ResxManager.Current.ApplyResources(this, ResxManager.Current.LoadResourcesFromResX(GetType().FullName));

            InitImagesPane();

            // Load reruns LoadSettings, so a settings object swapped in through the property after
            // construction is shown once the pane loads.
            Load += ImagesPane_Load;
        }

        /// <summary>
        /// Replacing the object does not refresh the controls on its own; only LoadSettings, run at
        /// construction and on Load, copies it into them.
        /// </summary>
        public SettingsCreatePDF SettingsCreatePDF
        {
            get { return this.settingsCreatePDF; }
            set { this.settingsCreatePDF = value; }
        }

        #region EventHandlers

        /// <summary>
        /// Converting color to grayscale leaves the color options unused, so all three are
        /// disabled. The quality list is enabled only when the box is clear and the compression
        /// index is 1 (JPEG) or 2 (JPEG2000).
        /// </summary>
        private void checkBoxColorToGrayscale_CheckedChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.ColorToGrayscale = checkBoxColorToGrayscale.Checked;
            comboBoxDownsampleDpiColor.Enabled = !checkBoxColorToGrayscale.Checked;
            comboBoxColorCompression.Enabled = !checkBoxColorToGrayscale.Checked;
            comboBoxColorJpgQuality.Enabled = !checkBoxColorToGrayscale.Checked
                && ((comboBoxColorCompression.SelectedIndex == MapColorCompressionToIndex(CompressionAlgorithm.Jpeg))
                || (comboBoxColorCompression.SelectedIndex == MapColorCompressionToIndex(CompressionAlgorithm.Jpeg2000)));
        }

        /// <summary>
        /// Index 0 is the keep-original entry, so it sets the flag, and MapIndexToDpiDownsample
        /// falls to its default, DPI72. For example, index 4 clears the flag and stores DPI150.
        /// </summary>
        private void comboBoxDownsampleDpiColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.KeepOriginalDpiColor = (comboBoxDownsampleDpiColor.SelectedIndex == 0);
            settingsCreatePDF.DownsampleDpiColor = MapIndexToDpiDownsample(comboBoxDownsampleDpiColor.SelectedIndex);
        }

        /// <summary>
        /// Only the two JPEG choices use a quality level, so ZIP (index 0) and Automatic (index 3)
        /// disable the quality list.
        /// </summary>
        private void comboBoxColorCompression_SelectedIndexChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.ColorCompression = MapIndexToColorCompression(comboBoxColorCompression.SelectedIndex);
            comboBoxColorJpgQuality.Enabled = (comboBoxColorCompression.SelectedIndex == MapColorCompressionToIndex(CompressionAlgorithm.Jpeg))
                || (comboBoxColorCompression.SelectedIndex == MapColorCompressionToIndex(CompressionAlgorithm.Jpeg2000));
        }

        /// <summary>
        /// Index 3, or -1 when nothing is selected, falls to the default JPGLow.
        /// </summary>
        private void comboBoxColorJpgQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.ColorJpgQuality = MapIndexToJpgQuality(comboBoxColorJpgQuality.SelectedIndex);
        }

        /// <summary>
        /// Same pattern as the color check box, one level down: when grayscale images become
        /// monochrome, the grayscale DPI, compression and quality lists are disabled.
        /// </summary>
        private void checkBoxGrayscaleToMonochrome_CheckedChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.GrayscaleToMonochrome = checkBoxGrayscaleToMonochrome.Checked;
            comboBoxDownsampleDpiGrayscale.Enabled = !checkBoxGrayscaleToMonochrome.Checked;
            comboBoxGrayscaleCompression.Enabled = !checkBoxGrayscaleToMonochrome.Checked;
            comboBoxGrayscaleJpgQuality.Enabled = !checkBoxGrayscaleToMonochrome.Checked
                && ((comboBoxGrayscaleCompression.SelectedIndex == MapColorCompressionToIndex(CompressionAlgorithm.Jpeg))
                || (comboBoxGrayscaleCompression.SelectedIndex == MapColorCompressionToIndex(CompressionAlgorithm.Jpeg2000)));
        }

        /// <summary>
        /// Same mapping as the color DPI list, but it writes the grayscale pair of settings.
        /// </summary>
        private void comboBoxDownsampleDpiGrayscale_SelectedIndexChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.KeepOriginalDpiGrayscale = (comboBoxDownsampleDpiGrayscale.SelectedIndex == 0);
            settingsCreatePDF.DownsampleDpiGrayscale = MapIndexToDpiDownsample(comboBoxDownsampleDpiGrayscale.SelectedIndex);
        }

        /// <summary>
        /// The grayscale list is filled by InitColorCompression, so the color table and its JPEG
        /// indexes 1 and 2 apply here too.
        /// </summary>
        private void comboBoxGrayscaleCompression_SelectedIndexChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.GrayscaleCompression = MapIndexToColorCompression(comboBoxGrayscaleCompression.SelectedIndex);
            comboBoxGrayscaleJpgQuality.Enabled = (comboBoxGrayscaleCompression.SelectedIndex == MapColorCompressionToIndex(CompressionAlgorithm.Jpeg))
                || (comboBoxGrayscaleCompression.SelectedIndex == MapColorCompressionToIndex(CompressionAlgorithm.Jpeg2000));
        }

        private void comboBoxGrayscaleJpgQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.GrayscaleJpgQuality = MapIndexToJpgQuality(comboBoxGrayscaleJpgQuality.SelectedIndex);
        }

        /// <summary>
        /// Monochrome has no quality list, so only the keep-original flag and the DPI value are
        /// written.
        /// </summary>
        private void comboBoxDownsampleDpiMonochrome_SelectedIndexChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.KeepOriginalDpiMonochrome = (comboBoxDownsampleDpiMonochrome.SelectedIndex == 0);
            settingsCreatePDF.DownsampleDpiMonochrome = MapIndexToDpiDownsample(comboBoxDownsampleDpiMonochrome.SelectedIndex);
        }

        /// <summary>
        /// Uses the monochrome table, in which indexes 1 to 3 are RLE and the two CCITT fax groups,
        /// and index 4 is Automatic.
        /// </summary>
        private void comboBoxMonochromeCompression_SelectedIndexChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.MonochromeCompression = MapIndexToMonochromeCompression(comboBoxMonochromeCompression.SelectedIndex);
        }

        /// <summary>
        /// Runs after the constructor has already loaded once; when nothing has changed, setting
        /// the same index or Checked value again raises no change event.
        /// </summary>
        private void ImagesPane_Load(object sender, EventArgs e)
        {
            LoadSettings();
        }

        #endregion


        #region PDF Setting mapping methods

        /// <summary>
        /// The lists must be filled before LoadSettings, because setting SelectedIndex beyond the
        /// item count throws ArgumentOutOfRangeException.
        /// </summary>
        private void InitImagesPane()
        {
            InitDpiDownsample(comboBoxDownsampleDpiColor);
            InitDpiDownsample(comboBoxDownsampleDpiGrayscale);
            InitDpiDownsample(comboBoxDownsampleDpiMonochrome);

            InitColorCompression(comboBoxColorCompression);
            InitColorCompression(comboBoxGrayscaleCompression);

            InitMonochromeCompression();

            InitJpgQuality(comboBoxColorJpgQuality);
            InitJpgQuality(comboBoxGrayscaleJpgQuality);

            LoadSettings();
        }

        /// <summary>
        /// Each compression list is set before its quality list and check box, so when a check box
        /// handler runs, the compression index it tests is already current. Each assignment that
        /// changes a value fires the matching handler, which writes the mapped value back. With
        /// KeepOriginalDpiColor true, for instance, index 0 comes back as DownsampleDpiColor =
        /// DPI72.
        /// </summary>
        private void LoadSettings()
        {
            comboBoxDownsampleDpiColor.SelectedIndex = MapDpiDownsampleToIndex(settingsCreatePDF.DownsampleDpiColor, settingsCreatePDF.KeepOriginalDpiColor);
            comboBoxColorCompression.SelectedIndex = MapColorCompressionToIndex(settingsCreatePDF.ColorCompression);
            comboBoxColorJpgQuality.SelectedIndex = MapJpgQualityToIndex(settingsCreatePDF.ColorJpgQuality);
            checkBoxColorToGrayscale.Checked = settingsCreatePDF.ColorToGrayscale;

            comboBoxDownsampleDpiGrayscale.SelectedIndex = MapDpiDownsampleToIndex(settingsCreatePDF.DownsampleDpiGrayscale, settingsCreatePDF.KeepOriginalDpiGrayscale);
            comboBoxGrayscaleCompression.SelectedIndex = MapColorCompressionToIndex(settingsCreatePDF.GrayscaleCompression);
            comboBoxGrayscaleJpgQuality.SelectedIndex = MapJpgQualityToIndex(settingsCreatePDF.GrayscaleJpgQuality);
            checkBoxGrayscaleToMonochrome.Checked = settingsCreatePDF.GrayscaleToMonochrome;

            comboBoxDownsampleDpiMonochrome.SelectedIndex = MapDpiDownsampleToIndex(settingsCreatePDF.DownsampleDpiMonochrome, settingsCreatePDF.KeepOriginalDpiMonochrome);
            comboBoxMonochromeCompression.SelectedIndex = MapMonochromeCompressionToIndex(settingsCreatePDF.MonochromeCompression);
        }

        /// <summary>
        /// The keep-original flag wins over the mode, and any mode not listed also lands on index
        /// 0. Indexes 1 to 8 follow the item order of InitDpiDownsample; for example, DPI300 gives
        /// index 5, which is shown as "300".
        /// </summary>
        private int MapDpiDownsampleToIndex(DpiDownsample mode, bool KeepOriginalDpi)
        {
            if(KeepOriginalDpi)
            {
                return 0;
            }
            switch (mode)
            {
                case DpiDownsample.DPI72:
                    return 1;
                case DpiDownsample.DPI96:
                    return 2;
                case DpiDownsample.DPI120:
                    return 3;
                case DpiDownsample.DPI150:
                    return 4;
                case DpiDownsample.DPI300:
                    return 5;
                case DpiDownsample.DPI360:
                    return 6;
                case DpiDownsample.DPI600:
                    return 7;
                case DpiDownsample.DPI1200:
                    return 8;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Inverse of MapDpiDownsampleToIndex for indexes 1 to 8. Index 0, -1 and any other index
        /// give DPI72, so the keep-original meaning of 0 has to travel in the separate flag.
        /// </summary>
        private DpiDownsample MapIndexToDpiDownsample(int index)
        {
            switch (index)
            {
                case 1:
                    return DpiDownsample.DPI72;
                case 2:
                    return DpiDownsample.DPI96;
                case 3:
                    return DpiDownsample.DPI120;
                case 4:
                    return DpiDownsample.DPI150;
                case 5:
                    return DpiDownsample.DPI300;
                case 6:
                    return DpiDownsample.DPI360;
                case 7:
                    return DpiDownsample.DPI600;
                case 8:
                    return DpiDownsample.DPI1200;
                default:
                    return DpiDownsample.DPI72;
            }
        }

        /// <summary>
        /// Tied to InitColorCompression: ZIP is 0, JPEG is 1 and JPEG2000 is 2. Automatic and any
        /// other algorithm, such as Rle or Fax4, land on 3. The check box and compression handlers
        /// also call it to find the JPEG indexes.
        /// </summary>
        private int MapColorCompressionToIndex(CompressionAlgorithm algorithm)
        {
            switch (algorithm)
            {
                case CompressionAlgorithm.Zip:
                    return 0;
                case CompressionAlgorithm.Jpeg:
                    return 1;
                case CompressionAlgorithm.Jpeg2000:
                    return 2;
                default:
                    return 3;
            }
        }

        /// <summary>
        /// Index 3 and any out-of-range index map to Automatic. A Fax4 value read from the settings
        /// therefore shows as index 3, and once that index is written back it is stored as
        /// Automatic.
        /// </summary>
        private CompressionAlgorithm MapIndexToColorCompression(int index)
        {
            switch (index)
            {
                case 0:
                    return CompressionAlgorithm.Zip;
                case 1:
                    return CompressionAlgorithm.Jpeg;
                case 2:
                    return CompressionAlgorithm.Jpeg2000;
                default:
                    return CompressionAlgorithm.Automatic;
            }            
        }

        /// <summary>
        /// Tied to InitMonochromeCompression; Jpeg, Jpeg2000, Automatic and any other value map to
        /// index 4.
        /// </summary>
        private int MapMonochromeCompressionToIndex(CompressionAlgorithm algorithm)
        {
            switch (algorithm)
            {
                case CompressionAlgorithm.Zip:
                    return 0;
                case CompressionAlgorithm.Rle:
                    return 1;
                case CompressionAlgorithm.Fax3:
                    return 2;
                case CompressionAlgorithm.Fax4:
                    return 3;                
                default:
                    return 4;
            }
        }

        /// <summary>
        /// Inverse of MapMonochromeCompressionToIndex; index 4 and any out-of-range index give
        /// Automatic.
        /// </summary>
        private CompressionAlgorithm MapIndexToMonochromeCompression(int index)
        {
            switch (index)
            {
                case 0:
                    return CompressionAlgorithm.Zip;
                case 1:
                    return CompressionAlgorithm.Rle;
                case 2:
                    return CompressionAlgorithm.Fax3;
                case 3:
                    return CompressionAlgorithm.Fax4;                
                default:
                    return CompressionAlgorithm.Automatic;
            }
        }

        /// <summary>
        /// Only the first three values listed have their own index; JPGLow and any other value land
        /// on 3. The index counts positions in InitJpgQuality.
        /// </summary>
        private int MapJpgQualityToIndex(JpgQuality quality)
        {
            switch (quality)
            {
                case JpgQuality.JPGLossless:
                    return 0;
                case JpgQuality.JPGHigh:
                    return 1;
                case JpgQuality.JPGMedium:
                    return 2;
                default:
                    return 3;
            }
        }

        /// <summary>
        /// Inverse of MapJpgQualityToIndex; index 3 and any other index give JPGLow.
        /// </summary>
        private JpgQuality MapIndexToJpgQuality(int index)
        {
            switch (index)
            {
                case 0:
                    return JpgQuality.JPGLossless;
                case 1:
                    return JpgQuality.JPGHigh;
                case 2:
                    return JpgQuality.JPGMedium;
                default:
                    return JpgQuality.JPGLow;
            }
        }

        /// <summary>
        /// Only the first item is a localized string; the rest are fixed numeric labels. Their
        /// positions must match both DPI Map methods, and the same list is built for all three
        /// image groups.
        /// </summary>
        private void InitDpiDownsample(ComboBox comboBox)
        {
            comboBox.Items.Insert(0, Strings.OPDlg_ImagesPane_DownsampleDpi_KeepOriginal);
            comboBox.Items.Insert(1, "72");
            comboBox.Items.Insert(2, "96");
            comboBox.Items.Insert(3, "120");
            comboBox.Items.Insert(4, "150");
            comboBox.Items.Insert(5, "300");
            comboBox.Items.Insert(6, "360");
            comboBox.Items.Insert(7, "600");
            comboBox.Items.Insert(8, "1200");
        }

        /// <summary>
        /// Positions 0 to 3 must match the two color compression Map methods; this list is shared
        /// by the color and grayscale groups.
        /// </summary>
        private void InitColorCompression(ComboBox comboBox)
        {
            comboBox.Items.Insert(0, "ZIP");
            comboBox.Items.Insert(1, "JPEG");
            comboBox.Items.Insert(2, "JPEG2000");
            comboBox.Items.Insert(3, Strings.OPDlg_ImagesPane_Compression_Automatic);
        }

        /// <summary>
        /// Fills only the monochrome list, with positions that match the monochrome Map methods;
        /// the RLE and fax entries use localized strings.
        /// </summary>
        private void InitMonochromeCompression()
        {
            comboBoxMonochromeCompression.Items.Insert(0, "ZIP");
            comboBoxMonochromeCompression.Items.Insert(1, Strings.OPDlg_ImagesPane_Compression_RunLengthEncode);
            comboBoxMonochromeCompression.Items.Insert(2, Strings.OPDlg_ImagesPane_Compression_CCITTFaxEncodeGroup3);
            comboBoxMonochromeCompression.Items.Insert(3, Strings.OPDlg_ImagesPane_Compression_CCITTFaxEncodeGroup4);
            comboBoxMonochromeCompression.Items.Insert(4, Strings.OPDlg_ImagesPane_Compression_Automatic);            
        }

        /// <summary>
        /// Inserts four localized entries at positions 0 to 3; MapJpgQualityToIndex and
        /// MapIndexToJpgQuality count against this order.
        /// </summary>
        private void InitJpgQuality(ComboBox comboBox)
        {
            comboBox.Items.Insert(0, Strings.OPDlg_ImagesPane_JpgQuality_High);
            comboBox.Items.Insert(1, Strings.OPDlg_ImagesPane_JpgQuality_Medium);
            comboBox.Items.Insert(2, Strings.OPDlg_ImagesPane_JpgQuality_Low);
            comboBox.Items.Insert(3, Strings.OPDlg_ImagesPane_JpgQuality_TheLowest);
        }

        #endregion
    }
}
