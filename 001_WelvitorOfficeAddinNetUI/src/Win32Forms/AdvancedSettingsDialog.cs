/*
 * Fixed-size dialog with a public tab control holding three tab pages, above a row of Help, OK and
 * Cancel buttons. OK and Cancel carry DialogResult values, so a ShowDialog call closes with that
 * result when either is clicked. Help opens the help file and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.Utils;

namespace Welvitor.OfficeAddin.Net.UI.Win32Forms
{
	/// <summary>
	/// Summary description for AdvancedSettingsDialog.
	/// </summary>
	public class AdvancedSettingsDialog : System.Windows.Forms.Form
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private Button buttonHelp;
        private TabPage tabPageView;
        private Button buttonCancel;
        private Button buttonOk;
        private TabPage tabPageOptimization;
        /// <summary>
        /// Public so callers can add content to the pages or pick a tab. The layout stretches it
        /// across all three columns of the first row, above the buttons.
        /// </summary>
        public TabControl tabControl;
        private TabPage tabPageSettings;
        private TableLayoutPanel tableLayoutPanel1;

		public AdvancedSettingsDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            //
            // Setup resources
            //
            ResxManager.Current.ApplyResources(this, ResxManager.Current.LoadResourcesFromResX(GetType().FullName));
		}

        /// <summary>
        /// This is the only click handler in the class. It does not set DialogResult, so the dialog
        /// stays open after the help file is shown.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            HelpFileHelper.ShowHelp();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedSettingsDialog));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.tabPageOptimization = new System.Windows.Forms.TabPage();
            this.tabPageView = new System.Windows.Forms.TabPage();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tableLayoutPanel1.SetColumnSpan(this.tabControl, 3);
            this.tabControl.Controls.Add(this.tabPageSettings);
            this.tabControl.Controls.Add(this.tabPageOptimization);
            this.tabControl.Controls.Add(this.tabPageView);
            this.tabControl.HotTrack = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            // 
            // tabPageSettings
            // 
            resources.ApplyResources(this.tabPageSettings, "tabPageSettings");
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.ToolTipText = Properties.Strings.Menu_Welvitor;
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // tabPageOptimization
            // 
            resources.ApplyResources(this.tabPageOptimization, "tabPageOptimization");
            this.tabPageOptimization.Name = "tabPageOptimization";
            this.tabPageOptimization.ToolTipText = Properties.Strings.Menu_Welvitor;
            this.tabPageOptimization.UseVisualStyleBackColor = true;
            // 
            // tabPageView
            // 
            resources.ApplyResources(this.tabPageView, "tabPageView");
            this.tabPageView.Name = "tabPageView";
            this.tabPageView.ToolTipText = Properties.Strings.Menu_Welvitor;            
            this.tabPageView.UseVisualStyleBackColor = true;
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.ImageKey = Properties.Strings.Menu_Welvitor;
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ImageKey = Properties.Strings.Menu_Welvitor;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.ImageKey = Properties.Strings.Menu_Welvitor;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.tabControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonCancel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonOk, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonHelp, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // AdvancedSettingsDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdvancedSettingsDialog";
            this.tabControl.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

	}
}
