/*
 * A modal dialog that edits the image and font settings of a SettingsCreatePDF in place, showing
 * one pane at a time according to the selected tree node. When the form loads, it clones the
 * settings as a snapshot. Cancel copies that snapshot back, undoing whatever the panes changed,
 * while OK leaves the edits in the shared object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.UI.Properties;

namespace Welvitor.OfficeAddin.Net.UI.Win32Forms
{
    using Welvitor.OfficeAddin.Net.Common.PDFSettings;

    public class OptimizePDF : Form
    {
        public OptimizePDF(SettingsCreatePDF settingsCreatePDF)
        {
            this.settingsCreatePDF = settingsCreatePDF;
            InitializeComponent();
            ResxManager.Current.ApplyResources(this, ResxManager.Current.LoadResourcesFromResX(GetType().FullName));
			InitOptimizePDF();
			this.Load += new EventHandler(OptimizePDF_Load);
        }
		
        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {       	
        	imagesPane.Dock = DockStyle.None;
			fontsPane.Dock	= DockStyle.None;
        	
			// A node is matched by its Tag; a tag that is neither "Images" nor "Fonts" hides both
			// panes.
			imagesPane.Visible	= ("Images").Equals(e.Node.Tag);
			fontsPane.Visible	= ("Fonts").Equals(e.Node.Tag);
			
			imagesPane.Dock = DockStyle.Fill;
			fontsPane.Dock	= DockStyle.Fill;
		}
        
        private void buttonCancel_Click(object sender, EventArgs e)
        {        
        	settingsCreatePDF.CopyFrom(settingsCreatePDFNoChange);
        }
        
		private void OptimizePDF_Load(object sender, EventArgs e)
		{
			// The snapshot is taken at Load, after construction, so it holds the values as they
			// are when the dialog is shown; buttonCancel_Click restores from it.
			settingsCreatePDFNoChange = settingsCreatePDF.Clone();
			
			imagesPane.SettingsCreatePDF = settingsCreatePDF;
			fontsPane.SettingsCreatePDF  = settingsCreatePDF;			
		}
		 
		private void InitOptimizePDF()
		{
			// This expects the resources to supply at least two nodes, the first for images and
			// the second for fonts. Only the images pane starts visible.
			treeView.Nodes[0].Text = Strings.OPDlg_TreeView_Images;
			treeView.Nodes[1].Text = Strings.OPDlg_TreeView_Fonts;
			
			imagesPane = new ImagesPane(settingsCreatePDF);
			panelContainer.Controls.Add(imagesPane);
			
			fontsPane = new FontsPane(settingsCreatePDF) {Visible = false};
			panelContainer.Controls.Add(fontsPane);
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(OptimizePDF));
			treeView			= new TreeView();
			buttonOk			= new Button();
			buttonCancel		= new Button();
			panelContainer		= new Panel();
			tableLayoutPanel	= new TableLayoutPanel();
			tableLayoutPanel.SuspendLayout();
			SuspendLayout();

			resources.ApplyResources(treeView, "treeView");
			treeView.Name = "treeView";
			treeView.Nodes.AddRange(new TreeNode[]
			{
				(TreeNode)resources.GetObject("treeView.Nodes"),
				(TreeNode)resources.GetObject("treeView.Nodes1")
			});
			treeView.AfterSelect += new TreeViewEventHandler(treeView_AfterSelect);

			resources.ApplyResources(buttonOk, "buttonOk");
			buttonOk.DialogResult				= DialogResult.OK;
			buttonOk.Name						= "buttonOk";
			buttonOk.UseVisualStyleBackColor	= true;

			resources.ApplyResources(buttonCancel, "buttonCancel");
			buttonCancel.DialogResult				= DialogResult.Cancel;
			buttonCancel.Name						= "buttonCancel";
			buttonCancel.UseVisualStyleBackColor	= true;
			buttonCancel.Click += new EventHandler(buttonCancel_Click);

			resources.ApplyResources(panelContainer, "panelContainer");
			tableLayoutPanel.SetColumnSpan(panelContainer, 2);
			panelContainer.Name = "panelContainer";

			resources.ApplyResources(tableLayoutPanel, "tableLayoutPanel");
			tableLayoutPanel.Controls.Add(treeView, 0, 0);
			tableLayoutPanel.Controls.Add(buttonCancel, 2, 1);
			tableLayoutPanel.Controls.Add(buttonOk, 1, 1);
			tableLayoutPanel.Controls.Add(panelContainer, 1, 0);
			tableLayoutPanel.Name = "tableLayoutPanel";

			resources.ApplyResources(this, "$this");
			AutoScaleMode	= AutoScaleMode.Font;
			Controls.Add(tableLayoutPanel);
			FormBorderStyle	= FormBorderStyle.FixedDialog;
			MaximizeBox		= false;
			MinimizeBox		= false;
			Name			= "OptimizePDF";

			tableLayoutPanel.ResumeLayout(false);
			tableLayoutPanel.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		
		private SettingsCreatePDF	settingsCreatePDF, settingsCreatePDFNoChange;
		private ImagesPane imagesPane;
		private FontsPane fontsPane;

		private IContainer components;
		private TreeView treeView;
		private Button buttonOk;
		private Button buttonCancel;
		private Panel panelContainer;
		private TableLayoutPanel tableLayoutPanel;
    }
}
