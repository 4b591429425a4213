/*
 * Edits the Outlook conversion options of a SettingsOutlook object: whether links are converted,
 * whether attachments are embedded, and how the PDFs from several emails are grouped. The
 * constructor fills the grouping combo box, then loads the current values into the controls. Each
 * control handler writes its value back into the same settings object at once. Two mapping methods
 * translate between GroupingPDF values and combo box positions.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Welvitor.OfficeAddin.Net.Common.Enums;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;

using Welvitor.OfficeAddin.Net.UI.Properties;

namespace Welvitor.OfficeAddin.Net.UI.Win32Forms {

	public class SettingsGroupOutlook : UserControl 
	{	

		public SettingsGroupOutlook(SettingsOutlook settingsOutlook) 
		{
			this.settingsOutlook = settingsOutlook;
			InitializeComponent();
			ResxManager.Current.ApplyResources(this, ResxManager.Current.LoadResourcesFromResX(GetType().FullName));
			InitSettingsGroup();
		}

		private void checkBoxConvertLinks_CheckedChanged(object sender, EventArgs e)
		{
			settingsOutlook.ConvertLinks = checkBoxConvertLinks.Checked;
		}
		
		private void checkBoxEmbeddAttachments_CheckedChanged(object sender, EventArgs e)
		{
		 	settingsOutlook.EmbedAttachments = checkBoxEmbeddAttachments.Checked;		 
		}
		
		private void comboBoxEmailsTo_SelectedIndexChanged(object sender, EventArgs e)
		{
			settingsOutlook.GroupingPDF = MapIndexToComboBoxEmails(comboBoxEmailsTo.SelectedIndex);
		}

		private void InitSettingsGroup()
		{
			// The combo box must be filled before LoadSettings sets SelectedIndex, which would
			// otherwise point past an empty list.
			InitComboBoxEmailsTo();		 
			LoadSettings();
		}
		
		private void LoadSettings()
		{
			checkBoxConvertLinks.Checked			= settingsOutlook.ConvertLinks;
			checkBoxEmbeddAttachments.Checked		= settingsOutlook.EmbedAttachments;
		 	// This fires comboBoxEmailsTo_SelectedIndexChanged, which maps the index back: for
		 	// example, Separately selects the PDFPackage position, which is written back as
		 	// Separately.
		 	comboBoxEmailsTo.SelectedIndex			= MapMultipleEmailsToIndex();
		}

		private int MapMultipleEmailsToIndex()
		{
			switch (settingsOutlook.GroupingPDF)
			{
				case GroupingPDF.Together:
				    return (int)ComboBoxEmailsTo.PDFFiles;
				case GroupingPDF.Separately:
				    return (int)ComboBoxEmailsTo.PDFPackage;
				// Any GroupingPDF other than Together or Separately selects the Portfolio item.
				default://	GroupingPDF.Portfolio:
				    return (int)ComboBoxEmailsTo.Portfolio;
			}
		}
		
		private GroupingPDF MapIndexToComboBoxEmails(int index)
		{
			switch (index)
			{
				case (int)ComboBoxEmailsTo.PDFFiles:		return GroupingPDF.Together;
				case (int)ComboBoxEmailsTo.PDFPackage:		return GroupingPDF.Separately;
				// Any index other than the PDFFiles and PDFPackage positions, including -1 for no
				// selection, maps to Portfolio.
				default://	ComboBoxEmailsTo.Portfolio:
					return GroupingPDF.Portfolio;
			}			
		}
		
		private void InitComboBoxEmailsTo()
		{
			// Each item is inserted at the position equal to its ComboBoxEmailsTo value, so both
			// mapping methods can use that enum's integer value as the combo box index.
			comboBoxEmailsTo.Items.Insert((int)ComboBoxEmailsTo.PDFFiles,	Strings.Outlook_Settings_EmailsTo_PDFFiles);
 			comboBoxEmailsTo.Items.Insert((int)ComboBoxEmailsTo.PDFPackage,	Strings.Outlook_Settings_EmailsTo_PDFPackage);
			comboBoxEmailsTo.Items.Insert((int)ComboBoxEmailsTo.Portfolio,	Strings.Outlook_Settings_EmailsTo_Portfolio);
		}
		
		public void EnableMultupleEmailToOptions(bool bEnable = true)
		{
			labelEmailsTo.Enabled		= bEnable;
			comboBoxEmailsTo.Enabled	= bEnable;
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingsGroupOutlook));
			groupBoxMicrosoftOutlook	= new GroupBox();
			tableLayoutPanel1			= new TableLayoutPanel();
			checkBoxEmbeddAttachments	= new CheckBox();
			comboBoxEmailsTo			= new ComboBox();
			checkBoxConvertLinks		= new CheckBox();
			labelEmailsTo				= new Label();
			groupBoxMicrosoftOutlook.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			SuspendLayout();

			resources.ApplyResources(groupBoxMicrosoftOutlook, "groupBoxMicrosoftOutlook");
			groupBoxMicrosoftOutlook.Controls.Add(tableLayoutPanel1);
			groupBoxMicrosoftOutlook.Name		= "groupBoxMicrosoftOutlook";
			groupBoxMicrosoftOutlook.TabStop	= false;
			groupBoxMicrosoftOutlook.Tag		= Strings.WelvitorTab;

			resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
			tableLayoutPanel1.Controls.Add(checkBoxEmbeddAttachments, 1, 1);
			tableLayoutPanel1.Controls.Add(comboBoxEmailsTo, 1, 0);
			tableLayoutPanel1.Controls.Add(checkBoxConvertLinks, 0, 1);
			comboBoxEmailsTo.SelectedIndexChanged += new EventHandler(comboBoxEmailsTo_SelectedIndexChanged);
			tableLayoutPanel1.Controls.Add(labelEmailsTo, 0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";

			resources.ApplyResources(checkBoxEmbeddAttachments, "checkBoxEmbeddAttachments");
			checkBoxEmbeddAttachments.ImageKey					= Strings.WelvitorTab;
			checkBoxEmbeddAttachments.Name						= "checkBoxEmbeddAttachments";
			checkBoxEmbeddAttachments.UseVisualStyleBackColor	= true;
			checkBoxEmbeddAttachments.CheckedChanged += new EventHandler(checkBoxEmbeddAttachments_CheckedChanged);

			resources.ApplyResources(comboBoxEmailsTo, "comboBoxEmailsTo");
			comboBoxEmailsTo.DropDownStyle		= ComboBoxStyle.DropDownList;
			comboBoxEmailsTo.FormattingEnabled	= true;
			comboBoxEmailsTo.Name				= "comboBoxEmailsTo";
			comboBoxEmailsTo.SelectedIndexChanged += new EventHandler(comboBoxEmailsTo_SelectedIndexChanged);

			resources.ApplyResources(checkBoxConvertLinks, "checkBoxConvertLinks");
			checkBoxConvertLinks.ImageKey				= Strings.WelvitorTab;
			checkBoxConvertLinks.Name					= "checkBoxConvertLinks";
			checkBoxConvertLinks.UseVisualStyleBackColor	= true;
			checkBoxConvertLinks.CheckedChanged += new EventHandler(checkBoxConvertLinks_CheckedChanged);

			resources.ApplyResources(labelEmailsTo, "labelEmailsTo");
			labelEmailsTo.ImageKey	= Strings.WelvitorTab;
			labelEmailsTo.Name		= "labelEmailsTo";

			resources.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(groupBoxMicrosoftOutlook);
			Name = "SettingsGroupOutlook";

			groupBoxMicrosoftOutlook.ResumeLayout(false);
			groupBoxMicrosoftOutlook.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		private SettingsOutlook settingsOutlook;

		private IContainer components;
		private GroupBox groupBoxMicrosoftOutlook;
		private CheckBox checkBoxConvertLinks;
		private CheckBox checkBoxEmbeddAttachments;
		private ComboBox comboBoxEmailsTo;
		private Label labelEmailsTo;
		private TableLayoutPanel tableLayoutPanel1;

	}

}
