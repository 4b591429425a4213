/*
 * Panel that binds one SettingsPowerPoint object to three check boxes and a four-entry layout
 * drop-down, and writes each check or selection change into that object at once. The constructor
 * keeps the settings reference, builds and localizes the controls, then fills the drop-down before
 * loading the current values into the controls. Two switch methods translate between drop-down
 * index and SlidesLayout, and both depend on the item order set in InitComboBoxLayout.
 */
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.OfficeAddin.Net.Common.Utils;
using Welvitor.PdfCommon.Net.Enums.Creator.Preprocessing;

namespace Welvitor.OfficeAddin.Net.UI.Win32Forms
{
    /// <summary>
    /// Summary description for SettingsGroup.
    /// </summary>
    public class SettingsGroupPowerPoint : UserControl
    {
        /// <summary>
        /// Read by LoadSettings and written by every change handler, so it must be assigned before
        /// InitSettingsGroup runs; a null value throws in LoadSettings.
        /// </summary>
        private SettingsPowerPoint settingsPowerPoint;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private GroupBox groupBoxMicrosoftPowerPoint;
        private CheckBox checkBoxConvertLinks;
        private CheckBox checkBoxAddBookmarks;
        private CheckBox checkBoxFrameSlides;
        private ComboBox comboBoxLayout;
        private Label labelLayout;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;

        public SettingsGroupPowerPoint(SettingsPowerPoint settingsPowerPoint)
        {
            this.settingsPowerPoint = settingsPowerPoint;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //
            // Setup resources
            //
            ResxManager.Current.ApplyResources(this, ResxManager.Current.LoadResourcesFromResX(GetType().FullName));

            InitSettingsGroup();
        }

        private void checkBoxConvertLinks_CheckedChanged(object sender, System.EventArgs e)
        {
            settingsPowerPoint.ConvertLinks = checkBoxConvertLinks.Checked;
        }

        private void checkBoxAddBookmarks_CheckedChanged(object sender, System.EventArgs e)
        {
            settingsPowerPoint.AddBookmarks = checkBoxAddBookmarks.Checked;
        }

        private void checkBoxFrameSlides_CheckedChanged(object sender, System.EventArgs e)
        {
            settingsPowerPoint.FrameSlides = checkBoxFrameSlides.Checked;
        }

        private void comboBoxLayout_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Index -1, or any index above 2, maps to splNotes.
            settingsPowerPoint.SlidesLayout = MapIndexToSlidesLayout(comboBoxLayout.SelectedIndex);
        }

        private void InitSettingsGroup()
        {
            // Order matters: LoadSettings sets SelectedIndex, which throws
            // ArgumentOutOfRangeException if the four items are not there yet.
            InitComboBoxLayout();
            LoadSettings();
        }

        private void LoadSettings()
        {
            // Setting Checked to a new value raises CheckedChanged, and its handler writes the
            // same value back, so loading leaves the settings unchanged.
            checkBoxConvertLinks.Checked = settingsPowerPoint.ConvertLinks;
            checkBoxAddBookmarks.Checked = settingsPowerPoint.AddBookmarks;
            checkBoxFrameSlides.Checked = settingsPowerPoint.FrameSlides;
            // A SlidesLayout other than the three named cases, for example splNotes, selects index
            // 3. The SelectedIndexChanged this raises maps 3 back to splNotes, so any unlisted
            // value ends up stored as splNotes.
            comboBoxLayout.SelectedIndex = MapSlidesLayoutToIndex();
        }

        /// <summary>
        /// Index 0 is single slides, 1 is two-slide handouts, 2 is six-slide handouts, and 3 covers
        /// every other value.
        /// </summary>
        private int MapSlidesLayoutToIndex()
        {
            switch (settingsPowerPoint.SlidesLayout)
            {
                case SlidesLayout.splSingleSlides:
                    return 0;
                case SlidesLayout.splTwoSlideHandouts:
                    return 1;
                case SlidesLayout.splSixSlideHandouts:
                    return 2;
                default:
                    return 3;
            }
        }
        private SlidesLayout MapIndexToSlidesLayout(int index)
        {
            switch (index)
            {
                case 0:
                    return SlidesLayout.splSingleSlides;
                case 1:
                    return SlidesLayout.splTwoSlideHandouts;
                case 2:
                    return SlidesLayout.splSixSlideHandouts;
                default:
                    return SlidesLayout.splNotes;
            }
        }

        /// <summary>
        /// Insertion positions 0 to 3 are the indexes that both mapping methods return or expect,
        /// so keep all three in step.
        /// </summary>
        private void InitComboBoxLayout()
        {
            comboBoxLayout.Items.Insert(0, Properties.Strings.PowerPoint_Settings_Layout_SingleSlides);
            comboBoxLayout.Items.Insert(1, Properties.Strings.PowerPoint_Settings_Layout_TwoSlideHandouts);
            comboBoxLayout.Items.Insert(2, Properties.Strings.PowerPoint_Settings_Layout_SixSlideHandouts);
            comboBoxLayout.Items.Insert(3, Properties.Strings.PowerPoint_Settings_Layout_Notes);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsGroupPowerPoint));
            this.groupBoxMicrosoftPowerPoint = new System.Windows.Forms.GroupBox();
            this.labelLayout = new System.Windows.Forms.Label();
            this.checkBoxFrameSlides = new System.Windows.Forms.CheckBox();
            this.comboBoxLayout = new System.Windows.Forms.ComboBox();
            this.checkBoxAddBookmarks = new System.Windows.Forms.CheckBox();
            this.checkBoxConvertLinks = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxMicrosoftPowerPoint.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMicrosoftPowerPoint
            // 
            resources.ApplyResources(this.groupBoxMicrosoftPowerPoint, "groupBoxMicrosoftPowerPoint");
            this.groupBoxMicrosoftPowerPoint.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxMicrosoftPowerPoint.Name = "groupBoxMicrosoftPowerPoint";
            this.groupBoxMicrosoftPowerPoint.TabStop = false;
            // 
            // labelLayout
            // 
            resources.ApplyResources(this.labelLayout, "labelLayout");
            this.labelLayout.Name = "labelLayout";
            // 
            // checkBoxFrameSlides
            // 
            resources.ApplyResources(this.checkBoxFrameSlides, "checkBoxFrameSlides");
            this.checkBoxFrameSlides.Name = "checkBoxFrameSlides";
            this.checkBoxFrameSlides.UseVisualStyleBackColor = true;
            this.checkBoxFrameSlides.CheckedChanged += new System.EventHandler(this.checkBoxFrameSlides_CheckedChanged);
            // 
            // comboBoxLayout
            // 
            resources.ApplyResources(this.comboBoxLayout, "comboBoxLayout");
            this.comboBoxLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLayout.FormattingEnabled = true;
            this.comboBoxLayout.Name = "comboBoxLayout";
            this.comboBoxLayout.SelectedIndexChanged += new System.EventHandler(this.comboBoxLayout_SelectedIndexChanged);
            // 
            // checkBoxAddBookmarks
            // 
            resources.ApplyResources(this.checkBoxAddBookmarks, "checkBoxAddBookmarks");
            this.checkBoxAddBookmarks.Name = "checkBoxAddBookmarks";
            this.checkBoxAddBookmarks.UseVisualStyleBackColor = true;
            this.checkBoxAddBookmarks.CheckedChanged += new System.EventHandler(this.checkBoxAddBookmarks_CheckedChanged);
            // 
            // checkBoxConvertLinks
            // 
            resources.ApplyResources(this.checkBoxConvertLinks, "checkBoxConvertLinks");
            this.checkBoxConvertLinks.Name = "checkBoxConvertLinks";
            this.checkBoxConvertLinks.UseVisualStyleBackColor = true;
            this.checkBoxConvertLinks.CheckedChanged += new System.EventHandler(this.checkBoxConvertLinks_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.checkBoxAddBookmarks, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxFrameSlides, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxConvertLinks, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.comboBoxLayout, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelLayout, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // SettingsGroupPowerPoint
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxMicrosoftPowerPoint);
            this.Name = "SettingsGroupPowerPoint";
            this.groupBoxMicrosoftPowerPoint.ResumeLayout(false);
            this.groupBoxMicrosoftPowerPoint.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
