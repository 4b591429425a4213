/*
 * Panel that shows one SettingsExcel object as two check boxes and a three-entry drop-down, and
 * writes every user change straight back into that object with no separate save step. The
 * constructor stores the settings, builds the controls and applies resources. It then fills the
 * drop-down and copies the current values into the controls. A pair of mapping methods translates
 * between drop-down positions and SheetsLayout values, and they must stay in step with the item
 * order.
 */
using System;
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.OfficeAddin.Net.Common.Utils;
using Welvitor.PdfCommon.Net.Enums.Creator.Preprocessing;

namespace Welvitor.OfficeAddin.Net.UI.Win32Forms
{
    /// <summary>
    /// Summary description for SettingsGroup.
    /// </summary>
    public class SettingsGroupExcel : UserControl
    {
        /// <summary>
        /// Must be set before InitSettingsGroup runs, because LoadSettings reads it and the change
        /// handlers it triggers write to it; a null value fails there.
        /// </summary>
        private SettingsExcel settingsExcel;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private GroupBox groupBoxMicrosoftExcel;
        private CheckBox checkBoxConvertLinks;
        private CheckBox checkBoxConvertSheetsToBookmarks;
        private ComboBox comboBoxInclude;
        private Label labelEmailsTo;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;

        public SettingsGroupExcel(SettingsExcel settingsExcel)
        {
            this.settingsExcel = settingsExcel;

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
            settingsExcel.ConvertLinks = checkBoxConvertLinks.Checked;
        }

        private void checkBoxConvertSheetsToBookmarks_CheckedChanged(object sender, System.EventArgs e)
        {
            settingsExcel.ConvertSheetsToBookmarks = checkBoxConvertSheetsToBookmarks.Checked;
        }

        private void comboBoxInclude_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any index other than 0 or 1, including -1 for no selection, maps to slSelection.
            settingsExcel.PrintingView = MapIndexToPrintingView(comboBoxInclude.SelectedIndex);
        }

        private void InitSettingsGroup()
        {
            // The items must exist before LoadSettings sets SelectedIndex, or that assignment
            // throws ArgumentOutOfRangeException.
            InitComboBoxInclude();
            LoadSettings();
        }

        private void LoadSettings()
        {
            checkBoxConvertLinks.Checked = settingsExcel.ConvertLinks;
            checkBoxConvertSheetsToBookmarks.Checked = settingsExcel.ConvertSheetsToBookmarks;
            // Assigning SelectedIndex raises SelectedIndexChanged, which maps the index back into
            // the settings. A PrintingView outside the two named cases becomes index 2 and is then
            // stored back as slSelection.
            comboBoxInclude.SelectedIndex = MapPrintingViewToIndex();
        }

        /// <summary>
        /// Inverse of MapIndexToPrintingView: slActiveSheets gives 0, slEntireWorkbook gives 1, and
        /// every other value gives 2, matching the insertion order in InitComboBoxInclude.
        /// </summary>
        private int MapPrintingViewToIndex()
        {
            switch (settingsExcel.PrintingView)
            {
                case SheetsLayout.slActiveSheets:
                    return 0;
                case SheetsLayout.slEntireWorkbook:
                    return 1;
                default:
                    return 2;
            }
        }
        private SheetsLayout MapIndexToPrintingView(int index)
        {
            switch (index)
            {
                case 0:
                    return SheetsLayout.slActiveSheets;
                case 1:
                    return SheetsLayout.slEntireWorkbook;
                default:
                    return SheetsLayout.slSelection;
            }
        }

        /// <summary>
        /// These positions are the indexes used by both mapping methods, so reordering the entries
        /// needs the same change in those methods.
        /// </summary>
        private void InitComboBoxInclude()
        {
            comboBoxInclude.Items.Insert(0, Properties.Strings.Excel_Settings_Include_ActiveSheets);
            comboBoxInclude.Items.Insert(1, Properties.Strings.Excel_Settings_Include_Workbook);
            comboBoxInclude.Items.Insert(2, Properties.Strings.Excel_Settings_Include_Selection);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsGroupExcel));
            this.groupBoxMicrosoftExcel = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxConvertLinks = new System.Windows.Forms.CheckBox();
            this.checkBoxConvertSheetsToBookmarks = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxInclude = new System.Windows.Forms.ComboBox();
            this.labelEmailsTo = new System.Windows.Forms.Label();
            this.groupBoxMicrosoftExcel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMicrosoftExcel
            // 
            resources.ApplyResources(this.groupBoxMicrosoftExcel, "groupBoxMicrosoftExcel");
            this.groupBoxMicrosoftExcel.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxMicrosoftExcel.Name = "groupBoxMicrosoftExcel";
            this.groupBoxMicrosoftExcel.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.checkBoxConvertLinks, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxConvertSheetsToBookmarks, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // checkBoxConvertLinks
            // 
            resources.ApplyResources(this.checkBoxConvertLinks, "checkBoxConvertLinks");
            this.checkBoxConvertLinks.Name = "checkBoxConvertLinks";
            this.checkBoxConvertLinks.UseVisualStyleBackColor = true;
            this.checkBoxConvertLinks.CheckedChanged += new System.EventHandler(this.checkBoxConvertLinks_CheckedChanged);
            // 
            // checkBoxConvertSheetsToBookmarks
            // 
            resources.ApplyResources(this.checkBoxConvertSheetsToBookmarks, "checkBoxConvertSheetsToBookmarks");
            this.checkBoxConvertSheetsToBookmarks.Name = "checkBoxConvertSheetsToBookmarks";
            this.checkBoxConvertSheetsToBookmarks.UseVisualStyleBackColor = true;
            this.checkBoxConvertSheetsToBookmarks.CheckedChanged += new System.EventHandler(this.checkBoxConvertSheetsToBookmarks_CheckedChanged);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxInclude, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelEmailsTo, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // comboBoxInclude
            // 
            resources.ApplyResources(this.comboBoxInclude, "comboBoxInclude");
            this.comboBoxInclude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInclude.FormattingEnabled = true;
            this.comboBoxInclude.Name = "comboBoxInclude";
            this.comboBoxInclude.SelectedIndexChanged += new System.EventHandler(this.comboBoxInclude_SelectedIndexChanged);
            // 
            // labelEmailsTo
            // 
            resources.ApplyResources(this.labelEmailsTo, "labelEmailsTo");
            this.labelEmailsTo.Name = "labelEmailsTo";
            // 
            // SettingsGroupExcel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxMicrosoftExcel);
            this.Name = "SettingsGroupExcel";
            this.groupBoxMicrosoftExcel.ResumeLayout(false);
            this.groupBoxMicrosoftExcel.PerformLayout();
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
