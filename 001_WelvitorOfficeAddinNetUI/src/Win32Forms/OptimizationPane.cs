/*
 * Lets the user pick one of four document optimization modes (Web, Office, Print, Custom) and
 * writes the choice straight into the SettingsCreatePDF object passed to the constructor, so the
 * caller's object changes as soon as a button is checked. After the controls and localized
 * resources are set up, LoadSettings checks the radio button that matches the stored mode. When a
 * radio button becomes checked, its handler stores its mode and calls UpdateButtons, which
 * unchecks the other three and enables the Options button only for Custom. Options opens an
 * OptimizePDF dialog that edits the same settings object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.PdfCommon.Net.Enums.Creator;

namespace Welvitor.OfficeAddin.Net.UI.Win32Forms
{	
    public class OptimizationPane : UserControl
    {	 
        public OptimizationPane(SettingsCreatePDF settingsCreatePDF)
        {
            this.settingsCreatePDF = settingsCreatePDF;
            InitializeComponent();
            ResxManager.Current.ApplyResources(this, ResxManager.Current.LoadResourcesFromResX(GetType().FullName));
			InitOptimizationPane();
        }
		
        private void radioButtonOptimizationWeb_CheckedChanged(object sender, EventArgs e)
		{
			// Only the button that becomes checked acts; a button being unchecked also raises
			// CheckedChanged but stops here, so each switch stores the new mode once.
			if (((RadioButton)sender).Checked)
			{
				settingsCreatePDF.DocumentOptimization = Optimization.Web;
				UpdateButtons(sender, settingsCreatePDF.DocumentOptimization);
			}
		}
		
		private void radioButtonOptimizationOffice_CheckedChanged(object sender, EventArgs e)
		{
			if (((RadioButton)sender).Checked)
			{
				settingsCreatePDF.DocumentOptimization = Optimization.Office;
				UpdateButtons(sender, settingsCreatePDF.DocumentOptimization);
			}
		}
		
		private void radioButtonOptimizationPrint_CheckedChanged(object sender, EventArgs e)
		{
			if (((RadioButton)sender).Checked)
			{
				settingsCreatePDF.DocumentOptimization = Optimization.Print;
				UpdateButtons(sender, settingsCreatePDF.DocumentOptimization);
			}
		}
		
		private void radioButtonOptimizationCustom_CheckedChanged(object sender, EventArgs e)
		{
			if (((RadioButton)sender).Checked)
			{
				settingsCreatePDF.DocumentOptimization = Optimization.Custom;
				UpdateButtons(sender, settingsCreatePDF.DocumentOptimization);
			}
		}

		private void buttonOptions_Click(object sender, EventArgs e)
		{
			// A new dialog for every Options click, so its panes show the settings as they are
			// now; it edits the same settings object.
			using (optimizePDF = new OptimizePDF(settingsCreatePDF))
			{
				optimizePDF.ShowDialog();
			}
		}
		
		private void InitOptimizationPane()
		{
			LoadSettings();			
		}
		
		private void LoadSettings()
		{
		 	// The handlers are already wired, so setting the matching button to true fires its
		 	// handler, which writes the same mode back and sets buttonOptions.Enabled; a stored
		 	// mode of Print thus leaves Options disabled, Custom leaves it enabled. The false
		 	// assignments trigger nothing, because every handler ignores unchecked buttons.
		 	radioButtonOptimizationWeb.Checked		 = (settingsCreatePDF.DocumentOptimization == Optimization.Web);
		 	radioButtonOptimizationOffice.Checked	 = (settingsCreatePDF.DocumentOptimization == Optimization.Office);
		 	radioButtonOptimizationPrint.Checked	 = (settingsCreatePDF.DocumentOptimization == Optimization.Print);
		 	radioButtonOptimizationCustom.Checked	 = (settingsCreatePDF.DocumentOptimization == Optimization.Custom);
		}
		
		/// <summary>
		/// The sender must be a RadioButton, and nothing changes unless it is checked. Unchecking
		/// the other buttons raises their CheckedChanged events, and their handlers return at their
		/// Checked test.
		/// </summary>
		private void UpdateButtons(object sender, Optimization value)
		{
			RadioButton radioButton = sender as RadioButton;
			if(radioButton.Checked)
			{
				switch (value)
				{
					case Optimization.Office:				
						radioButtonOptimizationWeb.Checked	  = false;
						radioButtonOptimizationPrint.Checked  = false;
						radioButtonOptimizationCustom.Checked = false;
						
						buttonOptions.Enabled = false;
						break;
					case Optimization.Print:
						radioButtonOptimizationOffice.Checked = false;			
						radioButtonOptimizationWeb.Checked	  = false;
						radioButtonOptimizationCustom.Checked = false;
						
						buttonOptions.Enabled = false;
						break;
					case Optimization.Web:
						radioButtonOptimizationPrint.Checked  = false;			
						radioButtonOptimizationOffice.Checked = false;
						radioButtonOptimizationCustom.Checked = false;
						
						buttonOptions.Enabled = false;
						break;
					case Optimization.Custom:
						radioButtonOptimizationOffice.Checked = false;
						radioButtonOptimizationPrint.Checked  = false;
						radioButtonOptimizationWeb.Checked	  =  false;
						
						buttonOptions.Enabled = true;
						break;
				}
			}		 
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(OptimizationPane));
			groupBoxImagesAndFonts			= new GroupBox();
			tableLayoutPanel2				= new TableLayoutPanel();
			buttonOptions					= new Button();
			radioButtonOptimizationWeb		= new RadioButton();
			radioButtonOptimizationCustom	= new RadioButton();
			radioButtonOptimizationOffice	= new RadioButton();
			radioButtonOptimizationPrint	= new RadioButton();
			tableLayoutPanel				= new TableLayoutPanel();
			groupBoxImagesAndFonts.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			tableLayoutPanel.SuspendLayout();
			SuspendLayout();

			resources.ApplyResources(groupBoxImagesAndFonts, "groupBoxImagesAndFonts");
			groupBoxImagesAndFonts.Controls.Add(tableLayoutPanel2);
			groupBoxImagesAndFonts.Name		= "groupBoxImagesAndFonts";
			groupBoxImagesAndFonts.TabStop	= false;

			resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
			tableLayoutPanel2.Controls.Add(buttonOptions, 1, 3);
			tableLayoutPanel2.Controls.Add(radioButtonOptimizationWeb, 0, 0);
			tableLayoutPanel2.Controls.Add(radioButtonOptimizationCustom, 0, 3);
			tableLayoutPanel2.Controls.Add(radioButtonOptimizationOffice, 0, 1);
			tableLayoutPanel2.Controls.Add(radioButtonOptimizationPrint, 0, 2);
			tableLayoutPanel2.Name = "tableLayoutPanel2";

			resources.ApplyResources(buttonOptions, "buttonOptions");
			buttonOptions.Name						= "buttonOptions";
			buttonOptions.UseVisualStyleBackColor	= true;
			buttonOptions.Click += new EventHandler(buttonOptions_Click);

			resources.ApplyResources(radioButtonOptimizationWeb, "radioButtonOptimizationWeb");
			tableLayoutPanel2.SetColumnSpan(radioButtonOptimizationWeb, 2);
			radioButtonOptimizationWeb.Name						= "radioButtonOptimizationWeb";
			radioButtonOptimizationWeb.TabStop					= true;
			radioButtonOptimizationWeb.UseVisualStyleBackColor	= true;
			radioButtonOptimizationWeb.CheckedChanged += new EventHandler(radioButtonOptimizationWeb_CheckedChanged);

			resources.ApplyResources(radioButtonOptimizationCustom, "radioButtonOptimizationCustom");
			radioButtonOptimizationCustom.Name						= "radioButtonOptimizationCustom";
			radioButtonOptimizationCustom.TabStop					= true;
			radioButtonOptimizationCustom.UseVisualStyleBackColor	= true;
			radioButtonOptimizationCustom.CheckedChanged += new EventHandler(radioButtonOptimizationCustom_CheckedChanged);

			resources.ApplyResources(radioButtonOptimizationOffice, "radioButtonOptimizationOffice");
			tableLayoutPanel2.SetColumnSpan(radioButtonOptimizationOffice, 2);
			radioButtonOptimizationOffice.Name						= "radioButtonOptimizationOffice";
			radioButtonOptimizationOffice.TabStop					= true;
			radioButtonOptimizationOffice.UseVisualStyleBackColor	= true;
			radioButtonOptimizationOffice.CheckedChanged += new EventHandler(radioButtonOptimizationOffice_CheckedChanged);

			resources.ApplyResources(radioButtonOptimizationPrint, "radioButtonOptimizationPrint");
			tableLayoutPanel2.SetColumnSpan(radioButtonOptimizationPrint, 2);
			radioButtonOptimizationPrint.Name						= "radioButtonOptimizationPrint";
			radioButtonOptimizationPrint.TabStop					= true;
			radioButtonOptimizationPrint.UseVisualStyleBackColor	= true;
			radioButtonOptimizationPrint.CheckedChanged += new EventHandler(radioButtonOptimizationPrint_CheckedChanged);

			resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
			tableLayoutPanel.Controls.Add(groupBoxImagesAndFonts, 0, 0);
			tableLayoutPanel.Name = "tableLayoutPanel";

			radioButtonOptimizationOffice.CheckedChanged += new EventHandler(radioButtonOptimizationOffice_CheckedChanged);
			radioButtonOptimizationWeb.CheckedChanged += new EventHandler(radioButtonOptimizationWeb_CheckedChanged);

			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(tableLayoutPanel);
			Name = "OptimizationPane";

			groupBoxImagesAndFonts.ResumeLayout(false);
			groupBoxImagesAndFonts.PerformLayout();
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			tableLayoutPanel.ResumeLayout(false);
			tableLayoutPanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		
		private SettingsCreatePDF settingsCreatePDF;		 
        private OptimizePDF optimizePDF;

		private IContainer components;
		private GroupBox groupBoxImagesAndFonts;
		private Button buttonOptions;
		private RadioButton radioButtonOptimizationCustom;
		private RadioButton radioButtonOptimizationPrint;
		private RadioButton radioButtonOptimizationOffice;
		private RadioButton radioButtonOptimizationWeb;
		private TableLayoutPanel tableLayoutPanel2;
		private TableLayoutPanel tableLayoutPanel;
    }
}
