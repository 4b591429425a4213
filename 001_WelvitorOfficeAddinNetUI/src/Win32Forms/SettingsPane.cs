/*
 * Shows the PDF creation options of a SettingsCreatePDF object as check boxes and a target folder
 * combo box. The constructor builds the controls, then fills them from that object. From then on
 * each check box and the combo box writes its change straight back into the same object. The combo
 * box lists three target folder choices, or four outside Outlook. Choosing a folder in the browse
 * dialog stores the path, selects the specific folder entry and relabels it with a shortened path.
 * Callers can add more panes below the built-in groups through AddControl.
 */
namespace Welvitor.OfficeAddin.Net.UI.Win32Forms
{
    using System;
    using System.Windows.Forms;
    using System.Drawing;
    using Welvitor.OfficeAddin.Net.Common.PDFSettings;
    using Welvitor.PdfCommon.Net.Enums.Creator;
    using Welvitor.OfficeAddin.Net.UI.Properties;

    /// <summary>
    /// Class for SettingsPane
    /// </summary>
    public class SettingsPane : UserControl
    {
        /// <summary>
        /// Shared with the caller rather than copied: every event handler writes into it at once,
        /// and the pane keeps no copy to revert to.
        /// </summary>
        readonly SettingsCreatePDF settingsCreatePDF;

        /// <summary>
        /// Decides whether the combo box gets a fourth "original folder" entry, and how Original
        /// maps to an index.
        /// </summary>
        readonly bool isOutlook;

        #region ctor

        public SettingsPane(SettingsCreatePDF settingsCreatePDF, bool isOutlook = false)
        {
            this.isOutlook = isOutlook;
            this.settingsCreatePDF = settingsCreatePDF;

            // Must run first, because the controls that the next two steps fill are created here.
            this.InitializeComponent();

            ResxManager.Current.ApplyResources(this, ResxManager.Current.LoadResourcesFromResX(this.GetType().FullName));

            // Runs after resources are applied, so the labels are localised before the combo box
            // items are inserted.
            InitSettingsPane();
        }

        #endregion

        #region public

        /// <summary>
        /// Adds a control to the tableLayoutPanel as new control
        /// </summary>
        /// <param name="ControlPane">Control to add</param>
        public void AddControl(Control ControlPane)
        {
            // A null control is ignored without error.
            if (ControlPane != null)
            {
                ControlPane.Dock = DockStyle.Fill;
                // Takes the next free cell of the outer table, after the general group at row 0
                // and the PDF creator group at row 1.
                this.tableLayoutPanel.Controls.Add(ControlPane);
            }
        }

        #endregion

        #region eventHandler

        private void checkBoxPromptFilename_CheckedChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.PromptForFilename = this.checkBoxPromptFilename.Checked;
        }

        private void checkBoxOpenPDFFileAfterCreation_CheckedChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.OpenPDFFileAfterCreation = this.checkBoxOpenPDFFileAfterCreation.Checked;
        }

        private void checkBoxConvertDocumentSummary_CheckedChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.ConvertDocumentSummary = this.checkBoxConvertDocumentSummary.Checked;
        }

        private void checkBoxCreationPDFA_CheckedChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.CreationPDFA = this.checkBoxCreationPDFA.Checked;
        }

        private void checkBoxCreationTaggedPDF_CheckedChanged(object sender, EventArgs e)
        {
            settingsCreatePDF.CreationTaggedPDF = this.checkBoxCreationTaggedPDF.Checked;
        }

        private void buttonTargetFolder_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = Strings.Dlg_ChooseDirectoryName_OpenFolder;
                folderBrowserDialog.ShowNewFolderButton = true;
                folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                // Opens the dialog on the stored folder when one is set.
                folderBrowserDialog.SelectedPath = settingsCreatePDF.TargetSpecificFolder;

                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    settingsCreatePDF.TargetSpecificFolder = folderBrowserDialog.SelectedPath;

                    // Select second item (specific folder); set item text to new folder name
                    this.comboBoxTargetFolderType.SelectedIndex = 1;
                    // Changing the index above raises SelectedIndexChanged, which sets
                    // TargetFolderType to Specific. Replacing item 1 then shows the new path in
                    // place of the placeholder or the old path.
                    this.comboBoxTargetFolderType.Items[1] = this.CompactPath(folderBrowserDialog.SelectedPath);
                }
            }
        }

        private void comboBoxTargetFolderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1, when nothing is selected, falls through to System.
            settingsCreatePDF.TargetFolderType = this.MapIndexToTargetFolderType(comboBoxTargetFolderType.SelectedIndex);
        }

        #endregion

        #region private methodes

        /// <summary>
        /// Initializes the SettingsPane
        /// </summary>
        private void InitSettingsPane()
        {
            // The items must exist before LoadSettings sets SelectedIndex, or an index of 1 to 3
            // would be out of range.
            this.InitComboBoxTargetFolderType();
            
            // set values from Profile
            this.LoadSettings();
        }

        /// <summary>
        /// Loads settings from current profile
        /// </summary>
        private void LoadSettings()
        {
            checkBoxPromptFilename.Checked = settingsCreatePDF.PromptForFilename;
            checkBoxOpenPDFFileAfterCreation.Checked = settingsCreatePDF.OpenPDFFileAfterCreation;
            checkBoxConvertDocumentSummary.Checked = settingsCreatePDF.ConvertDocumentSummary;
            checkBoxCreationPDFA.Checked = settingsCreatePDF.CreationPDFA;
            checkBoxCreationTaggedPDF.Checked = settingsCreatePDF.CreationTaggedPDF;
            // Setting the index raises SelectedIndexChanged, which writes the mapped type back. In
            // Outlook a stored Original is selected as index 0 and is therefore saved as System as
            // soon as the pane loads.
            comboBoxTargetFolderType.SelectedIndex = this.MapTargetFolderTypeToIndex();
        }

        /// <summary>
        /// Indexes must match the insertion order in InitComboBoxTargetFolderType: 0 System, 1
        /// Specific, 2 Recent, 3 Original. Outlook's list has no index 3, so there Original selects
        /// index 0, as any other type does.
        /// </summary>
        private int MapTargetFolderTypeToIndex()
        {
            switch (settingsCreatePDF.TargetFolderType)
            {
                case PDFTargetFolderType.Original:
                    return isOutlook ? 0 : 3;
                case PDFTargetFolderType.Recent:
                    return 2;
                case PDFTargetFolderType.Specific:
                    return 1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Inverse of MapTargetFolderTypeToIndex; any index other than 1 to 3, including -1, yields
        /// System.
        /// </summary>
        private PDFTargetFolderType MapIndexToTargetFolderType(int index)
        {
            switch (index)
            {
                case 3:
                    return PDFTargetFolderType.Original;
                case 2:
                    return PDFTargetFolderType.Recent;
                case 1:
                    return PDFTargetFolderType.Specific;
                default:
                    return PDFTargetFolderType.System;
            }
        }

        /// <summary>
        /// Initializes the ComboBoxTargetFolderType
        /// </summary>
        private void InitComboBoxTargetFolderType()
        {
            comboBoxTargetFolderType.Items.Insert(0, Strings.General_Settings_TargetPath_SystemFolder);
            // Shows the stored specific folder in shortened form, or the generic label when no
            // folder is stored yet.
            comboBoxTargetFolderType.Items.Insert(1, String.IsNullOrEmpty(settingsCreatePDF.TargetSpecificFolder) ? Strings.General_Settings_TargetPath_SpecificFolder : this.CompactPath(settingsCreatePDF.TargetSpecificFolder));
            comboBoxTargetFolderType.Items.Insert(2, Strings.General_Settings_TargetPath_RecentFolder);

            if (!isOutlook)
            {
                comboBoxTargetFolderType.Items.Insert(3, Strings.General_Settings_TargetPath_OriginalFileFolder);
            }
        }

        /// <summary>
        /// Shortens a path with an ellipsis so it fits the combo box width, which is its client
        /// width minus a scroll bar width.
        /// </summary>
        private string CompactPath(string path)
        {
            Size size = this.comboBoxTargetFolderType.ClientRectangle.Size;
            size.Width -= SystemInformation.VerticalScrollBarWidth;

            Font font = this.comboBoxTargetFolderType.Font;
            string shortenPathString = null;

            bool result = false;
            Size proposedSize = new Size(size.Width, size.Height);

            // Make the text smaller until it fits within the specified maximum size
            while (!result)
            {
                // With ModifyString, MeasureText rewrites the string it is given in place. Each
                // pass therefore works on a fresh copy, which keeps the caller's path unchanged.
                shortenPathString = string.Copy(path);

                // Measure the string with the new size
                Size sizeString = TextRenderer.MeasureText(shortenPathString, font, proposedSize, TextFormatFlags.ModifyString | TextFormatFlags.PathEllipsis);
                // Succeeds once the measured ellipsis text fits the available width.
                if (sizeString.Width <= size.Width)
                {
                    result = true;
                }
                else
                {
                    // Reduce the proposed size to ensure that the text gets smaller
                    proposedSize.Width -= ((sizeString.Width - size.Width + 1) / 2);
                }
            }

            // clean the string to be displayed; otherwise the string is printed until a \0 character
            int cleanIndex = shortenPathString.IndexOf('\0');
            // The rewritten string keeps its original length, so the shortened text ends at the
            // first null character.
            if (cleanIndex >= 0)
            {
                // remove the trailing characters
                shortenPathString = shortenPathString.Substring(0, cleanIndex);
            }

            return shortenPathString;
        }

        #endregion

        #region IDisposable

        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Generated Code

        /// <summary>
        /// Builds the controls and wires their event handlers. Texts, sizes and positions come from
        /// the class resources. In the inner table the label, combo box and button fill row 0, and
        /// each check box takes its own row spanning all three columns.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsPane));
            this.groupBoxPDFCreatorSettings = new System.Windows.Forms.GroupBox();
            this.checkBoxCreationTaggedPDF = new System.Windows.Forms.CheckBox();
            this.checkBoxCreationPDFA = new System.Windows.Forms.CheckBox();
            this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxPromptFilename = new System.Windows.Forms.CheckBox();
            this.comboBoxTargetFolderType = new System.Windows.Forms.ComboBox();
            this.checkBoxOpenPDFFileAfterCreation = new System.Windows.Forms.CheckBox();
            this.checkBoxConvertDocumentSummary = new System.Windows.Forms.CheckBox();
            this.labelTargetFolderType = new System.Windows.Forms.Label();
            this.buttonTargetFolder = new System.Windows.Forms.Button();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxPDFCreatorSettings.SuspendLayout();
            this.groupBoxGeneral.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxPDFCreatorSettings
            // 
            resources.ApplyResources(this.groupBoxPDFCreatorSettings, "groupBoxPDFCreatorSettings");
            this.groupBoxPDFCreatorSettings.Controls.Add(this.checkBoxCreationTaggedPDF);
            this.groupBoxPDFCreatorSettings.Controls.Add(this.checkBoxCreationPDFA);
            this.groupBoxPDFCreatorSettings.Name = "groupBoxPDFCreatorSettings";
            this.groupBoxPDFCreatorSettings.TabStop = false;
            // 
            // checkBoxCreationTaggedPDF
            // 
            resources.ApplyResources(this.checkBoxCreationTaggedPDF, "checkBoxCreationTaggedPDF");
            this.checkBoxCreationTaggedPDF.ImageKey = Strings.Menu_Welvitor;
            this.checkBoxCreationTaggedPDF.Name = "checkBoxCreationTaggedPDF";
            this.checkBoxCreationTaggedPDF.UseVisualStyleBackColor = true;
            this.checkBoxCreationTaggedPDF.CheckedChanged += new System.EventHandler(this.checkBoxCreationTaggedPDF_CheckedChanged);
            // 
            // checkBoxCreationPDFA
            // 
            resources.ApplyResources(this.checkBoxCreationPDFA, "checkBoxCreationPDFA");
            this.checkBoxCreationPDFA.ImageKey = Strings.Menu_Welvitor;
            this.checkBoxCreationPDFA.Name = "checkBoxCreationPDFA";
            this.checkBoxCreationPDFA.UseVisualStyleBackColor = true;
            this.checkBoxCreationPDFA.CheckedChanged += new System.EventHandler(this.checkBoxCreationPDFA_CheckedChanged);
            // 
            // groupBoxGeneral
            // 
            resources.ApplyResources(this.groupBoxGeneral, "groupBoxGeneral");
            this.groupBoxGeneral.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxGeneral.Name = "groupBoxGeneral";
            this.groupBoxGeneral.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.checkBoxPromptFilename, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxTargetFolderType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxOpenPDFFileAfterCreation, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxConvertDocumentSummary, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelTargetFolderType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonTargetFolder, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // checkBoxPromptFilename
            // 
            resources.ApplyResources(this.checkBoxPromptFilename, "checkBoxPromptFilename");
            this.tableLayoutPanel1.SetColumnSpan(this.checkBoxPromptFilename, 3);
            this.checkBoxPromptFilename.ImageKey = Strings.Menu_Welvitor;
            this.checkBoxPromptFilename.Name = "checkBoxPromptFilename";
            this.checkBoxPromptFilename.UseVisualStyleBackColor = true;
            this.checkBoxPromptFilename.CheckedChanged += new System.EventHandler(this.checkBoxPromptFilename_CheckedChanged);
            // 
            // comboBoxTargetFolderType
            // 
            resources.ApplyResources(this.comboBoxTargetFolderType, "comboBoxTargetFolderType");
            this.comboBoxTargetFolderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTargetFolderType.FormattingEnabled = true;
            this.comboBoxTargetFolderType.Name = "comboBoxTargetFolderType";
            this.comboBoxTargetFolderType.SelectedIndexChanged += new System.EventHandler(this.comboBoxTargetFolderType_SelectedIndexChanged);
            // 
            // checkBoxOpenPDFFileAfterCreation
            // 
            resources.ApplyResources(this.checkBoxOpenPDFFileAfterCreation, "checkBoxOpenPDFFileAfterCreation");
            this.tableLayoutPanel1.SetColumnSpan(this.checkBoxOpenPDFFileAfterCreation, 3);
            this.checkBoxOpenPDFFileAfterCreation.ImageKey = Strings.Menu_Welvitor;
            this.checkBoxOpenPDFFileAfterCreation.Name = "checkBoxOpenPDFFileAfterCreation";
            this.checkBoxOpenPDFFileAfterCreation.UseVisualStyleBackColor = true;
            this.checkBoxOpenPDFFileAfterCreation.CheckedChanged += new System.EventHandler(this.checkBoxOpenPDFFileAfterCreation_CheckedChanged);
            // 
            // checkBoxConvertDocumentSummary
            // 
            resources.ApplyResources(this.checkBoxConvertDocumentSummary, "checkBoxConvertDocumentSummary");
            this.tableLayoutPanel1.SetColumnSpan(this.checkBoxConvertDocumentSummary, 3);
            this.checkBoxConvertDocumentSummary.ImageKey = Strings.Menu_Welvitor;
            this.checkBoxConvertDocumentSummary.Name = "checkBoxConvertDocumentSummary";
            this.checkBoxConvertDocumentSummary.UseVisualStyleBackColor = true;
            this.checkBoxConvertDocumentSummary.CheckedChanged += new System.EventHandler(this.checkBoxConvertDocumentSummary_CheckedChanged);
            // 
            // labelTargetFolderType
            // 
            resources.ApplyResources(this.labelTargetFolderType, "labelTargetFolderType");
            this.labelTargetFolderType.Name = "labelTargetFolderType";
            // 
            // buttonTargetFolder
            // 
            resources.ApplyResources(this.buttonTargetFolder, "buttonTargetFolder");
            this.buttonTargetFolder.Name = "buttonTargetFolder";
            this.buttonTargetFolder.UseVisualStyleBackColor = true;
            this.buttonTargetFolder.Click += new System.EventHandler(this.buttonTargetFolder_Click);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.groupBoxGeneral, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.groupBoxPDFCreatorSettings, 0, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // SettingsPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "SettingsPane";
            this.groupBoxPDFCreatorSettings.ResumeLayout(false);
            this.groupBoxPDFCreatorSettings.PerformLayout();
            this.groupBoxGeneral.ResumeLayout(false);
            this.groupBoxGeneral.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CheckBox checkBoxCreationPDFA;
        private CheckBox checkBoxConvertDocumentSummary;
        private CheckBox checkBoxOpenPDFFileAfterCreation;
        private CheckBox checkBoxPromptFilename;
        private CheckBox checkBoxCreationTaggedPDF;
        /// <summary>
        /// Public, so code outside the class can reach these two group boxes directly.
        /// </summary>
        public GroupBox groupBoxPDFCreatorSettings;
        public GroupBox groupBoxGeneral;
        private TableLayoutPanel tableLayoutPanel;
        private ComboBox comboBoxTargetFolderType;
        private TableLayoutPanel tableLayoutPanel1;
        private Label labelTargetFolderType;
        private Button buttonTargetFolder;
    }

    #endregion
}
