namespace Welvitor.OfficeAddin.Net.UI.Win32Forms
{
	partial class CreateSecureDialog
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateSecureDialog));
			this.labelEncryptionLevel = new System.Windows.Forms.Label();
			this.comboBoxEncryptionLevel = new System.Windows.Forms.ComboBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.groupBoxPermissions = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxAllowVisuallyImpaired = new System.Windows.Forms.CheckBox();
			this.checkBoxRequireOwnerPassword = new System.Windows.Forms.CheckBox();
			this.labelRepeatOwnerPwd = new System.Windows.Forms.Label();
			this.labelPrintingAllowed = new System.Windows.Forms.Label();
			this.textBoxOwnerPwd = new System.Windows.Forms.TextBox();
			this.textBoxRepeatOwnerPwd = new System.Windows.Forms.TextBox();
			this.comboBoxAllowPrinting = new System.Windows.Forms.ComboBox();
			this.comboBoxAllowChanges = new System.Windows.Forms.ComboBox();
			this.checkBoxAllowCopying = new System.Windows.Forms.CheckBox();
			this.labelOwnerPwd = new System.Windows.Forms.Label();
			this.labelChangesAllowed = new System.Windows.Forms.Label();
			this.buttonLessMore = new System.Windows.Forms.Button();
			this.buttonCreate = new System.Windows.Forms.Button();
			this.groupBoxOpenPassword = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.textBoxRepeatUserPwd = new System.Windows.Forms.TextBox();
			this.labelUserPwd = new System.Windows.Forms.Label();
			this.textBoxUserPwd = new System.Windows.Forms.TextBox();
			this.labelRepeatUserPwd = new System.Windows.Forms.Label();
			this.checkBoxRequireUserPassword = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.groupBoxPermissions.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.groupBoxOpenPassword.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelEncryptionLevel
			// 
			resources.ApplyResources(this.labelEncryptionLevel, "labelEncryptionLevel");
			this.labelEncryptionLevel.Name = "labelEncryptionLevel";
			// 
			// comboBoxEncryptionLevel
			// 
			this.tableLayoutPanel.SetColumnSpan(this.comboBoxEncryptionLevel, 2);
			resources.ApplyResources(this.comboBoxEncryptionLevel, "comboBoxEncryptionLevel");
			this.comboBoxEncryptionLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxEncryptionLevel.FormattingEnabled = true;
			this.comboBoxEncryptionLevel.Name = "comboBoxEncryptionLevel";
			this.comboBoxEncryptionLevel.SelectedIndexChanged += new System.EventHandler(this.comboBoxEncryptionLevel_SelectedIndexChanged);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// groupBoxPermissions
			// 
			resources.ApplyResources(this.groupBoxPermissions, "groupBoxPermissions");
			this.tableLayoutPanel.SetColumnSpan(this.groupBoxPermissions, 3);
			this.groupBoxPermissions.Controls.Add(this.tableLayoutPanel3);
			this.groupBoxPermissions.Name = "groupBoxPermissions";
			this.groupBoxPermissions.TabStop = false;
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.Controls.Add(this.checkBoxAllowVisuallyImpaired, 0, 6);
			this.tableLayoutPanel3.Controls.Add(this.checkBoxRequireOwnerPassword, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.labelRepeatOwnerPwd, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.labelPrintingAllowed, 0, 3);
			this.tableLayoutPanel3.Controls.Add(this.textBoxOwnerPwd, 1, 1);
			this.tableLayoutPanel3.Controls.Add(this.textBoxRepeatOwnerPwd, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.comboBoxAllowPrinting, 1, 3);
			this.tableLayoutPanel3.Controls.Add(this.comboBoxAllowChanges, 1, 4);
			this.tableLayoutPanel3.Controls.Add(this.checkBoxAllowCopying, 0, 5);
			this.tableLayoutPanel3.Controls.Add(this.labelOwnerPwd, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.labelChangesAllowed, 0, 4);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// checkBoxAllowVisuallyImpaired
			// 
			resources.ApplyResources(this.checkBoxAllowVisuallyImpaired, "checkBoxAllowVisuallyImpaired");
			this.tableLayoutPanel3.SetColumnSpan(this.checkBoxAllowVisuallyImpaired, 2);
			this.checkBoxAllowVisuallyImpaired.Name = "checkBoxAllowVisuallyImpaired";
			this.checkBoxAllowVisuallyImpaired.UseVisualStyleBackColor = true;
			// 
			// checkBoxRequireOwnerPassword
			// 
			resources.ApplyResources(this.checkBoxRequireOwnerPassword, "checkBoxRequireOwnerPassword");
			this.tableLayoutPanel3.SetColumnSpan(this.checkBoxRequireOwnerPassword, 2);
			this.checkBoxRequireOwnerPassword.Name = "checkBoxRequireOwnerPassword";
			this.checkBoxRequireOwnerPassword.UseVisualStyleBackColor = true;
			this.checkBoxRequireOwnerPassword.CheckedChanged += new System.EventHandler(this.checkBoxRequireOwnerPassword_CheckedChanged);
			// 
			// labelRepeatOwnerPwd
			// 
			resources.ApplyResources(this.labelRepeatOwnerPwd, "labelRepeatOwnerPwd");
			this.labelRepeatOwnerPwd.Name = "labelRepeatOwnerPwd";
			// 
			// labelPrintingAllowed
			// 
			resources.ApplyResources(this.labelPrintingAllowed, "labelPrintingAllowed");
			this.labelPrintingAllowed.Name = "labelPrintingAllowed";
			// 
			// textBoxOwnerPwd
			// 
			resources.ApplyResources(this.textBoxOwnerPwd, "textBoxOwnerPwd");
			this.textBoxOwnerPwd.Name = "textBoxOwnerPwd";
			// 
			// textBoxRepeatOwnerPwd
			// 
			resources.ApplyResources(this.textBoxRepeatOwnerPwd, "textBoxRepeatOwnerPwd");
			this.textBoxRepeatOwnerPwd.Name = "textBoxRepeatOwnerPwd";
			// 
			// comboBoxAllowPrinting
			// 
			resources.ApplyResources(this.comboBoxAllowPrinting, "comboBoxAllowPrinting");
			this.comboBoxAllowPrinting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAllowPrinting.FormattingEnabled = true;
			this.comboBoxAllowPrinting.Name = "comboBoxAllowPrinting";
			// 
			// comboBoxAllowChanges
			// 
			resources.ApplyResources(this.comboBoxAllowChanges, "comboBoxAllowChanges");
			this.comboBoxAllowChanges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAllowChanges.FormattingEnabled = true;
			this.comboBoxAllowChanges.Name = "comboBoxAllowChanges";
			// 
			// checkBoxAllowCopying
			// 
			resources.ApplyResources(this.checkBoxAllowCopying, "checkBoxAllowCopying");
			this.tableLayoutPanel3.SetColumnSpan(this.checkBoxAllowCopying, 2);
			this.checkBoxAllowCopying.Name = "checkBoxAllowCopying";
			this.checkBoxAllowCopying.UseVisualStyleBackColor = true;
			// 
			// labelOwnerPwd
			// 
			resources.ApplyResources(this.labelOwnerPwd, "labelOwnerPwd");
			this.labelOwnerPwd.Name = "labelOwnerPwd";
			// 
			// labelChangesAllowed
			// 
			resources.ApplyResources(this.labelChangesAllowed, "labelChangesAllowed");
			this.labelChangesAllowed.Name = "labelChangesAllowed";
			// 
			// buttonLessMore
			// 
			resources.ApplyResources(this.buttonLessMore, "buttonLessMore");
			this.buttonLessMore.Name = "buttonLessMore";
			this.buttonLessMore.UseVisualStyleBackColor = true;
			this.buttonLessMore.Click += new System.EventHandler(this.buttonLessMore_Click);
			// 
			// buttonCreate
			// 
			resources.ApplyResources(this.buttonCreate, "buttonCreate");
			this.buttonCreate.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonCreate.Name = "buttonCreate";
			this.buttonCreate.Tag = "OK";
			this.buttonCreate.UseVisualStyleBackColor = true;
			this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
			// 
			// groupBoxOpenPassword
			// 
			resources.ApplyResources(this.groupBoxOpenPassword, "groupBoxOpenPassword");
			this.tableLayoutPanel.SetColumnSpan(this.groupBoxOpenPassword, 3);
			this.groupBoxOpenPassword.Controls.Add(this.tableLayoutPanel2);
			this.groupBoxOpenPassword.Name = "groupBoxOpenPassword";
			this.groupBoxOpenPassword.TabStop = false;
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.textBoxRepeatUserPwd, 1, 2);
			this.tableLayoutPanel2.Controls.Add(this.labelUserPwd, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.textBoxUserPwd, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.labelRepeatUserPwd, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.checkBoxRequireUserPassword, 0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// textBoxRepeatUserPwd
			// 
			resources.ApplyResources(this.textBoxRepeatUserPwd, "textBoxRepeatUserPwd");
			this.textBoxRepeatUserPwd.Name = "textBoxRepeatUserPwd";
			// 
			// labelUserPwd
			// 
			resources.ApplyResources(this.labelUserPwd, "labelUserPwd");
			this.labelUserPwd.Name = "labelUserPwd";
			// 
			// textBoxUserPwd
			// 
			resources.ApplyResources(this.textBoxUserPwd, "textBoxUserPwd");
			this.textBoxUserPwd.Name = "textBoxUserPwd";
			// 
			// labelRepeatUserPwd
			// 
			resources.ApplyResources(this.labelRepeatUserPwd, "labelRepeatUserPwd");
			this.labelRepeatUserPwd.Name = "labelRepeatUserPwd";
			// 
			// checkBoxRequireUserPassword
			// 
			resources.ApplyResources(this.checkBoxRequireUserPassword, "checkBoxRequireUserPassword");
			this.tableLayoutPanel2.SetColumnSpan(this.checkBoxRequireUserPassword, 2);
			this.checkBoxRequireUserPassword.Name = "checkBoxRequireUserPassword";
			this.checkBoxRequireUserPassword.UseVisualStyleBackColor = true;
			this.checkBoxRequireUserPassword.CheckedChanged += new System.EventHandler(this.checkBoxRequireUserPassword_CheckedChanged);
			// 
			// tableLayoutPanel
			// 
			resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
			this.tableLayoutPanel.Controls.Add(this.groupBoxOpenPassword, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.buttonCreate, 1, 4);
			this.tableLayoutPanel.Controls.Add(this.buttonLessMore, 0, 4);
			this.tableLayoutPanel.Controls.Add(this.groupBoxPermissions, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.buttonCancel, 2, 4);
			this.tableLayoutPanel.Controls.Add(this.comboBoxEncryptionLevel, 1, 3);
			this.tableLayoutPanel.Controls.Add(this.labelEncryptionLevel, 0, 3);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			// 
			// CreateSecureDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CreateSecureDialog";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CreateSecureDialog_FormClosing);
			this.groupBoxPermissions.ResumeLayout(false);
			this.groupBoxPermissions.PerformLayout();
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.groupBoxOpenPassword.ResumeLayout(false);
			this.groupBoxOpenPassword.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelEncryptionLevel;
		private System.Windows.Forms.ComboBox comboBoxEncryptionLevel;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private System.Windows.Forms.GroupBox groupBoxOpenPassword;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.TextBox textBoxRepeatUserPwd;
		public System.Windows.Forms.Label labelUserPwd;
		private System.Windows.Forms.TextBox textBoxUserPwd;
		private System.Windows.Forms.Label labelRepeatUserPwd;
		public System.Windows.Forms.CheckBox checkBoxRequireUserPassword;
		private System.Windows.Forms.Button buttonCreate;
		private System.Windows.Forms.Button buttonLessMore;
		private System.Windows.Forms.GroupBox groupBoxPermissions;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.CheckBox checkBoxAllowVisuallyImpaired;
		private System.Windows.Forms.CheckBox checkBoxRequireOwnerPassword;
		private System.Windows.Forms.Label labelRepeatOwnerPwd;
		private System.Windows.Forms.Label labelPrintingAllowed;
		private System.Windows.Forms.TextBox textBoxOwnerPwd;
		private System.Windows.Forms.TextBox textBoxRepeatOwnerPwd;
		private System.Windows.Forms.ComboBox comboBoxAllowPrinting;
		private System.Windows.Forms.ComboBox comboBoxAllowChanges;
		private System.Windows.Forms.CheckBox checkBoxAllowCopying;
		private System.Windows.Forms.Label labelOwnerPwd;
		private System.Windows.Forms.Label labelChangesAllowed;
		private System.Windows.Forms.Button buttonCancel;
	}
}
