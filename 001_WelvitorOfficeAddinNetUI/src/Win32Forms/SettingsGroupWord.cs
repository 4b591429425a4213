/*
 * Panel that binds one SettingsWord object to two check boxes. It loads their state from that
 * object at construction and writes each later toggle back into it immediately. The constructor
 * keeps the settings reference, builds and localizes the controls, then runs LoadSettings through
 * InitSettingsGroup.
 */
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.OfficeAddin.Net.Common.Utils;

namespace Welvitor.OfficeAddin.Net.UI.Win32Forms
{
    /// <summary>
    /// Summary description for SettingsGroup.
    /// </summary>
    public class SettingsGroupWord : UserControl
    {
        /// <summary>
        /// Must be set before InitSettingsGroup runs, since LoadSettings reads it and the handlers
        /// it can trigger write to it; a null value throws there.
        /// </summary>
        private SettingsWord settingsWord;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private GroupBox groupBoxMicrosoftWord;
        private CheckBox checkBoxConvertLinks;
        private CheckBox checkBoxConvertHeadingStylesToBookmarks;
        private TableLayoutPanel tableLayoutPanel1;

        public SettingsGroupWord(SettingsWord settingsWord)
        {
            this.settingsWord = settingsWord;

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
            // Runs on every change of Checked, including one made by LoadSettings, in which case
            // it stores the value just read.
            settingsWord.ConvertLinks = checkBoxConvertLinks.Checked;
        }

        private void checkBoxConvertHeadingStylesToBookmarks_CheckedChanged(object sender, System.EventArgs e)
        {
            settingsWord.ConvertHeadingStylesToBookmarks = checkBoxConvertHeadingStylesToBookmarks.Checked;
        }

        /// <summary>
        /// Unlike the Excel and PowerPoint groups, this panel has no drop-down to fill, so this
        /// step only loads the settings.
        /// </summary>
        private void InitSettingsGroup()
        {
            LoadSettings();
        }

        private void LoadSettings()
        {
            // These two assignments can run in either order, because each handler writes only its
            // own property.
            checkBoxConvertLinks.Checked = settingsWord.ConvertLinks;
            checkBoxConvertHeadingStylesToBookmarks.Checked = settingsWord.ConvertHeadingStylesToBookmarks;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsGroupWord));
            this.groupBoxMicrosoftWord = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxConvertHeadingStylesToBookmarks = new System.Windows.Forms.CheckBox();
            this.checkBoxConvertLinks = new System.Windows.Forms.CheckBox();
            this.groupBoxMicrosoftWord.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxMicrosoftWord
            // 
            resources.ApplyResources(this.groupBoxMicrosoftWord, "groupBoxMicrosoftWord");
            this.groupBoxMicrosoftWord.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxMicrosoftWord.Name = "groupBoxMicrosoftWord";
            this.groupBoxMicrosoftWord.TabStop = false;
            this.groupBoxMicrosoftWord.Tag = "";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.checkBoxConvertHeadingStylesToBookmarks, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxConvertLinks, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // checkBoxConvertHeadingStylesToBookmarks
            // 
            resources.ApplyResources(this.checkBoxConvertHeadingStylesToBookmarks, "checkBoxConvertHeadingStylesToBookmarks");
            this.checkBoxConvertHeadingStylesToBookmarks.Name = "checkBoxConvertHeadingStylesToBookmarks";
            this.checkBoxConvertHeadingStylesToBookmarks.UseVisualStyleBackColor = true;
            this.checkBoxConvertHeadingStylesToBookmarks.CheckedChanged += new System.EventHandler(this.checkBoxConvertHeadingStylesToBookmarks_CheckedChanged);
            // 
            // checkBoxConvertLinks
            // 
            resources.ApplyResources(this.checkBoxConvertLinks, "checkBoxConvertLinks");
            this.checkBoxConvertLinks.Name = "checkBoxConvertLinks";
            this.checkBoxConvertLinks.UseVisualStyleBackColor = true;
            this.checkBoxConvertLinks.CheckedChanged += new System.EventHandler(this.checkBoxConvertLinks_CheckedChanged);
            // 
            // SettingsGroupWord
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxMicrosoftWord);
            this.Name = "SettingsGroupWord";
            this.groupBoxMicrosoftWord.ResumeLayout(false);
            this.groupBoxMicrosoftWord.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
