/*
 * Edits the font-embedding options of a SettingsCreatePDF using two drop-down lists and a check
 * box. LoadSettings copies the settings into the controls. Assigning SelectedIndex or Checked
 * raises the change handlers, so each load also writes values back through the mapping methods.
 * The handlers and mappers rely on fixed item positions: for embedding, 0 is subset, 1 full and 2
 * none; on failure, 0 is warn and 1 is cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.OfficeAddin.Net.UI.Properties;
using Welvitor.PdfCommon.Net.Enums.Creator;

namespace Welvitor.OfficeAddin.Net.UI.Win32Forms {
    public class FontsPane : UserControl {
        private SettingsCreatePDF settingsCreatePDF;

        /// <summary>
        /// The setter does not refresh the controls; the object held at the next LoadSettings call
        /// is the one shown.
        /// </summary>
        public SettingsCreatePDF SettingsCreatePDF {
            get { return settingsCreatePDF; }
            set { settingsCreatePDF = value; }
        }

        private IContainer components;
        private GroupBox groupBoxFont;
        private ComboBox comboBoxIfEmbeddingFails;
        private ComboBox comboBoxEmbedding;
        private CheckBox checkBoxEmbedBaseFonts;
        private Label labelIfEmbeddingFails;
        private Label labelEmbedding;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel;

        public FontsPane(SettingsCreatePDF settingsCreatePDF) {
            this.settingsCreatePDF = settingsCreatePDF;

            InitializeComponent();
            ResxManager.Current.ApplyResources(this, ResxManager.Current.LoadResourcesFromResX(GetType().FullName));

            InitFontsPane();

            // Load re-reads the settings so that changes made between construction and first
            // display appear.
            Load += FontsPane_Load;
        }

        private void comboBoxEmbedding_SelectedIndexChanged(object sender, System.EventArgs e) {
            MapIndexToEmbedding(comboBoxEmbedding.SelectedIndex);
        }

        private void comboBoxIfEmbeddingFails_SelectedIndexChanged(object sender, System.EventArgs e) {
            settingsCreatePDF.OnEmbedFontsFails = MapIndexToIfEmbeddingFails(comboBoxIfEmbeddingFails.SelectedIndex);
        }

        private void checkBoxEmbedBaseFonts_CheckedChanged(object sender, System.EventArgs e) {
            settingsCreatePDF.EmbedBaseFonts = checkBoxEmbedBaseFonts.Checked;
        }

        private void FontsPane_Load(object sender, System.EventArgs e) {
            LoadSettings();
        }

        /// <summary>
        /// Items must be inserted before LoadSettings, because assigning SelectedIndex on an empty
        /// list throws ArgumentOutOfRangeException.
        /// </summary>
        private void InitFontsPane() {
            InitEmbedding();

            InitIfEmbeddingFails();

            LoadSettings();
        }

        private void LoadSettings() {
            // The resulting SelectedIndexChanged calls MapIndexToEmbedding, which rewrites all
            // three embedding flags to match this index.
            comboBoxEmbedding.SelectedIndex = MapEmbeddingToIndex();

            comboBoxIfEmbeddingFails.SelectedIndex = MapIfEmbeddingFailsToIndex(settingsCreatePDF.OnEmbedFontsFails);

            checkBoxEmbedBaseFonts.Checked = settingsCreatePDF.EmbedBaseFonts;
        }

        /// <summary>
        /// SubsetFonts wins over EmbedAllFonts, so both true gives 0. Neither true gives 2 whatever
        /// NotEmbedFonts holds.
        /// </summary>
        private int MapEmbeddingToIndex() {
            if(settingsCreatePDF.SubsetFonts) {
                return 0;
            }
            if(settingsCreatePDF.EmbedAllFonts) {
                return 1;
            }
            return 2;
        }

        /// <summary>
        /// Indexes 0 to 2 set exactly one flag; for example, 1 gives Subset false, EmbedAll true
        /// and NotEmbed false. Index -1 clears all three.
        /// </summary>
        private void MapIndexToEmbedding(int index) {
            settingsCreatePDF.SubsetFonts = index == 0;
            settingsCreatePDF.EmbedAllFonts = index == 1;
            settingsCreatePDF.NotEmbedFonts = index == 2;
        }

        /// <summary>
        /// Any value other than WarnAndContinue maps to 1, which MapIndexToIfEmbeddingFails turns
        /// back into CancelJob.
        /// </summary>
        private int MapIfEmbeddingFailsToIndex(FontEmbeddingFail fail) {
            switch(fail) {
                case FontEmbeddingFail.WarnAndContinue:
                    return 0;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Every index except 0, including -1 for no selection, yields CancelJob.
        /// </summary>
        private FontEmbeddingFail MapIndexToIfEmbeddingFails(int index) {
            switch(index) {
                case 0:
                    return FontEmbeddingFail.WarnAndContinue;
                default:
                    return FontEmbeddingFail.CancelJob;
            }
        }

        private void InitEmbedding() {
            comboBoxEmbedding.Items.Insert(0, Strings.OPDlg_FontsPane_Embedding_Subset);
            comboBoxEmbedding.Items.Insert(1, Strings.OPDlg_FontsPane_Embedding_Fullset);
            comboBoxEmbedding.Items.Insert(2, Strings.OPDlg_FontsPane_Embedding_DoNotEmbed);
        }

        private void InitIfEmbeddingFails() {
            comboBoxIfEmbeddingFails.Items.Insert(0, Strings.OPDlg_FontsPane_EmbeddingFails_WarnAndContinue);
            comboBoxIfEmbeddingFails.Items.Insert(1, Strings.OPDlg_FontsPane_EmbeddingFails_CancelJob);
        }

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FontsPane));
            this.groupBoxFont = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxEmbedding = new System.Windows.Forms.ComboBox();
            this.comboBoxIfEmbeddingFails = new System.Windows.Forms.ComboBox();
            this.checkBoxEmbedBaseFonts = new System.Windows.Forms.CheckBox();
            this.labelIfEmbeddingFails = new System.Windows.Forms.Label();
            this.labelEmbedding = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxFont.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxFont
            // 
            resources.ApplyResources(this.groupBoxFont, "groupBoxFont");
            this.groupBoxFont.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxFont.Name = "groupBoxFont";
            this.groupBoxFont.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.comboBoxEmbedding, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxIfEmbeddingFails, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxEmbedBaseFonts, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelIfEmbeddingFails, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelEmbedding, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // comboBoxEmbedding
            // 
            resources.ApplyResources(this.comboBoxEmbedding, "comboBoxEmbedding");
            this.comboBoxEmbedding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmbedding.FormattingEnabled = true;
            this.comboBoxEmbedding.Name = "comboBoxEmbedding";
            this.comboBoxEmbedding.SelectedIndexChanged += new System.EventHandler(this.comboBoxEmbedding_SelectedIndexChanged);
            // 
            // comboBoxIfEmbeddingFails
            // 
            resources.ApplyResources(this.comboBoxIfEmbeddingFails, "comboBoxIfEmbeddingFails");
            this.comboBoxIfEmbeddingFails.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIfEmbeddingFails.FormattingEnabled = true;
            this.comboBoxIfEmbeddingFails.Name = "comboBoxIfEmbeddingFails";
            this.comboBoxIfEmbeddingFails.SelectedIndexChanged += new System.EventHandler(this.comboBoxIfEmbeddingFails_SelectedIndexChanged);
            // 
            // checkBoxEmbedBaseFonts
            // 
            resources.ApplyResources(this.checkBoxEmbedBaseFonts, "checkBoxEmbedBaseFonts");
            this.checkBoxEmbedBaseFonts.Name = "checkBoxEmbedBaseFonts";
            this.checkBoxEmbedBaseFonts.UseVisualStyleBackColor = true;
            this.checkBoxEmbedBaseFonts.CheckedChanged += new System.EventHandler(this.checkBoxEmbedBaseFonts_CheckedChanged);
            // 
            // labelIfEmbeddingFails
            // 
            resources.ApplyResources(this.labelIfEmbeddingFails, "labelIfEmbeddingFails");
            this.labelIfEmbeddingFails.Name = "labelIfEmbeddingFails";
            this.comboBoxIfEmbeddingFails.SelectedIndexChanged += new System.EventHandler(this.comboBoxIfEmbeddingFails_SelectedIndexChanged);
            // 
            // labelEmbedding
            // 
            resources.ApplyResources(this.labelEmbedding, "labelEmbedding");
            this.labelEmbedding.Name = "labelEmbedding";
            this.comboBoxEmbedding.SelectedIndexChanged += new System.EventHandler(this.comboBoxEmbedding_SelectedIndexChanged);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.groupBoxFont, 0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // FontsPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "FontsPane";
            this.groupBoxFont.ResumeLayout(false);
            this.groupBoxFont.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
