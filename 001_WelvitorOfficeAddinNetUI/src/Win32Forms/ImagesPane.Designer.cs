namespace Welvitor.OfficeAddin.Net.UI.Win32Forms
{
    partial class ImagesPane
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImagesPane));
            this.groupBoxColorImages = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelImageQualityColor = new System.Windows.Forms.Label();
            this.comboBoxDownsampleDpiColor = new System.Windows.Forms.ComboBox();
            this.labelCompressionColor = new System.Windows.Forms.Label();
            this.comboBoxColorCompression = new System.Windows.Forms.ComboBox();
            this.labelDownsampleDPIColor = new System.Windows.Forms.Label();
            this.comboBoxColorJpgQuality = new System.Windows.Forms.ComboBox();
            this.checkBoxColorToGrayscale = new System.Windows.Forms.CheckBox();
            this.groupBoxGrayscaleImages = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBoxGrayscaleJpgQuality = new System.Windows.Forms.ComboBox();
            this.labelImageQualityGrayscale = new System.Windows.Forms.Label();
            this.comboBoxGrayscaleCompression = new System.Windows.Forms.ComboBox();
            this.checkBoxGrayscaleToMonochrome = new System.Windows.Forms.CheckBox();
            this.comboBoxDownsampleDpiGrayscale = new System.Windows.Forms.ComboBox();
            this.labelCompressionGrayscale = new System.Windows.Forms.Label();
            this.labelDownsampleDPIGrayscale = new System.Windows.Forms.Label();
            this.groupBoxMonochromeImages = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelCompressionMonochrome = new System.Windows.Forms.Label();
            this.comboBoxDownsampleDpiMonochrome = new System.Windows.Forms.ComboBox();
            this.labelDownsampleDPIMonochrome = new System.Windows.Forms.Label();
            this.comboBoxMonochromeCompression = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxColorImages.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxGrayscaleImages.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBoxMonochromeImages.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxColorImages
            // 
            resources.ApplyResources(this.groupBoxColorImages, "groupBoxColorImages");
            this.groupBoxColorImages.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxColorImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxColorImages.Name = "groupBoxColorImages";
            this.groupBoxColorImages.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.labelImageQualityColor, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxDownsampleDpiColor, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelCompressionColor, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxColorCompression, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelDownsampleDPIColor, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxColorJpgQuality, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxColorToGrayscale, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // labelImageQualityColor
            // 
            resources.ApplyResources(this.labelImageQualityColor, "labelImageQualityColor");
            this.labelImageQualityColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelImageQualityColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelImageQualityColor.Name = "labelImageQualityColor";
            this.labelImageQualityColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxDownsampleDpiColor
            // 
            this.comboBoxDownsampleDpiColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxDownsampleDpiColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDownsampleDpiColor.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxDownsampleDpiColor, "comboBoxDownsampleDpiColor");
            this.comboBoxDownsampleDpiColor.Name = "comboBoxDownsampleDpiColor";
            this.comboBoxDownsampleDpiColor.SelectedIndexChanged += new System.EventHandler(this.comboBoxDownsampleDpiColor_SelectedIndexChanged);
            // 
            // labelCompressionColor
            // 
            resources.ApplyResources(this.labelCompressionColor, "labelCompressionColor");
            this.labelCompressionColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelCompressionColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCompressionColor.Name = "labelCompressionColor";
            this.labelCompressionColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxColorCompression
            // 
            this.comboBoxColorCompression.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxColorCompression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColorCompression.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxColorCompression, "comboBoxColorCompression");
            this.comboBoxColorCompression.Name = "comboBoxColorCompression";
            this.comboBoxColorCompression.SelectedIndexChanged += new System.EventHandler(this.comboBoxColorCompression_SelectedIndexChanged);
            // 
            // labelDownsampleDPIColor
            // 
            resources.ApplyResources(this.labelDownsampleDPIColor, "labelDownsampleDPIColor");
            this.labelDownsampleDPIColor.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelDownsampleDPIColor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelDownsampleDPIColor.Name = "labelDownsampleDPIColor";
            this.labelDownsampleDPIColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxColorJpgQuality
            // 
            this.comboBoxColorJpgQuality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxColorJpgQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxColorJpgQuality.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxColorJpgQuality, "comboBoxColorJpgQuality");
            this.comboBoxColorJpgQuality.Name = "comboBoxColorJpgQuality";
            this.comboBoxColorJpgQuality.SelectedIndexChanged += new System.EventHandler(this.comboBoxColorJpgQuality_SelectedIndexChanged);
            // 
            // checkBoxColorToGrayscale
            // 
            resources.ApplyResources(this.checkBoxColorToGrayscale, "checkBoxColorToGrayscale");
            this.tableLayoutPanel2.SetColumnSpan(this.checkBoxColorToGrayscale, 2);
            this.checkBoxColorToGrayscale.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxColorToGrayscale.Name = "checkBoxColorToGrayscale";
            this.checkBoxColorToGrayscale.UseVisualStyleBackColor = true;
            this.checkBoxColorToGrayscale.CheckedChanged += new System.EventHandler(this.checkBoxColorToGrayscale_CheckedChanged);
            // 
            // groupBoxGrayscaleImages
            // 
            resources.ApplyResources(this.groupBoxGrayscaleImages, "groupBoxGrayscaleImages");
            this.groupBoxGrayscaleImages.Controls.Add(this.tableLayoutPanel3);
            this.groupBoxGrayscaleImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGrayscaleImages.Name = "groupBoxGrayscaleImages";
            this.groupBoxGrayscaleImages.TabStop = false;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.comboBoxGrayscaleJpgQuality, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.labelImageQualityGrayscale, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxGrayscaleCompression, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.checkBoxGrayscaleToMonochrome, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.comboBoxDownsampleDpiGrayscale, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.labelCompressionGrayscale, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.labelDownsampleDPIGrayscale, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // comboBoxGrayscaleJpgQuality
            // 
            this.comboBoxGrayscaleJpgQuality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxGrayscaleJpgQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGrayscaleJpgQuality.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxGrayscaleJpgQuality, "comboBoxGrayscaleJpgQuality");
            this.comboBoxGrayscaleJpgQuality.Name = "comboBoxGrayscaleJpgQuality";
            this.comboBoxGrayscaleJpgQuality.SelectedIndexChanged += new System.EventHandler(this.comboBoxGrayscaleJpgQuality_SelectedIndexChanged);
            // 
            // labelImageQualityGrayscale
            // 
            resources.ApplyResources(this.labelImageQualityGrayscale, "labelImageQualityGrayscale");
            this.labelImageQualityGrayscale.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelImageQualityGrayscale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelImageQualityGrayscale.Name = "labelImageQualityGrayscale";
            this.labelImageQualityGrayscale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxGrayscaleCompression
            // 
            this.comboBoxGrayscaleCompression.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxGrayscaleCompression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGrayscaleCompression.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxGrayscaleCompression, "comboBoxGrayscaleCompression");
            this.comboBoxGrayscaleCompression.Name = "comboBoxGrayscaleCompression";
            this.comboBoxGrayscaleCompression.SelectedIndexChanged += new System.EventHandler(this.comboBoxGrayscaleCompression_SelectedIndexChanged);
            // 
            // checkBoxGrayscaleToMonochrome
            // 
            resources.ApplyResources(this.checkBoxGrayscaleToMonochrome, "checkBoxGrayscaleToMonochrome");
            this.tableLayoutPanel3.SetColumnSpan(this.checkBoxGrayscaleToMonochrome, 2);
            this.checkBoxGrayscaleToMonochrome.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxGrayscaleToMonochrome.Name = "checkBoxGrayscaleToMonochrome";
            this.checkBoxGrayscaleToMonochrome.UseVisualStyleBackColor = true;
            this.checkBoxGrayscaleToMonochrome.CheckedChanged += new System.EventHandler(this.checkBoxGrayscaleToMonochrome_CheckedChanged);
            // 
            // comboBoxDownsampleDpiGrayscale
            // 
            this.comboBoxDownsampleDpiGrayscale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxDownsampleDpiGrayscale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDownsampleDpiGrayscale.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxDownsampleDpiGrayscale, "comboBoxDownsampleDpiGrayscale");
            this.comboBoxDownsampleDpiGrayscale.Name = "comboBoxDownsampleDpiGrayscale";
            this.comboBoxDownsampleDpiGrayscale.SelectedIndexChanged += new System.EventHandler(this.comboBoxDownsampleDpiGrayscale_SelectedIndexChanged);
            // 
            // labelCompressionGrayscale
            // 
            resources.ApplyResources(this.labelCompressionGrayscale, "labelCompressionGrayscale");
            this.labelCompressionGrayscale.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelCompressionGrayscale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCompressionGrayscale.Name = "labelCompressionGrayscale";
            this.labelCompressionGrayscale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDownsampleDPIGrayscale
            // 
            this.labelDownsampleDPIGrayscale.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            resources.ApplyResources(this.labelDownsampleDPIGrayscale, "labelDownsampleDPIGrayscale");
            this.labelDownsampleDPIGrayscale.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelDownsampleDPIGrayscale.Name = "labelDownsampleDPIGrayscale";
            this.labelDownsampleDPIGrayscale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxMonochromeImages
            // 
            resources.ApplyResources(this.groupBoxMonochromeImages, "groupBoxMonochromeImages");
            this.groupBoxMonochromeImages.Controls.Add(this.tableLayoutPanel4);
            this.groupBoxMonochromeImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxMonochromeImages.Name = "groupBoxMonochromeImages";
            this.groupBoxMonochromeImages.TabStop = false;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.labelCompressionMonochrome, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.comboBoxDownsampleDpiMonochrome, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelDownsampleDPIMonochrome, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.comboBoxMonochromeCompression, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // labelCompressionMonochrome
            // 
            resources.ApplyResources(this.labelCompressionMonochrome, "labelCompressionMonochrome");
            this.labelCompressionMonochrome.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelCompressionMonochrome.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCompressionMonochrome.Name = "labelCompressionMonochrome";
            this.labelCompressionMonochrome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxDownsampleDpiMonochrome
            // 
            this.comboBoxDownsampleDpiMonochrome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxDownsampleDpiMonochrome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDownsampleDpiMonochrome.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxDownsampleDpiMonochrome, "comboBoxDownsampleDpiMonochrome");
            this.comboBoxDownsampleDpiMonochrome.Name = "comboBoxDownsampleDpiMonochrome";
            this.comboBoxDownsampleDpiMonochrome.SelectedIndexChanged += new System.EventHandler(this.comboBoxDownsampleDpiMonochrome_SelectedIndexChanged);
            // 
            // labelDownsampleDPIMonochrome
            // 
            resources.ApplyResources(this.labelDownsampleDPIMonochrome, "labelDownsampleDPIMonochrome");
            this.labelDownsampleDPIMonochrome.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelDownsampleDPIMonochrome.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelDownsampleDPIMonochrome.Name = "labelDownsampleDPIMonochrome";
            this.labelDownsampleDPIMonochrome.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxMonochromeCompression
            // 
            this.comboBoxMonochromeCompression.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxMonochromeCompression.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonochromeCompression.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxMonochromeCompression, "comboBoxMonochromeCompression");
            this.comboBoxMonochromeCompression.Name = "comboBoxMonochromeCompression";
            this.comboBoxMonochromeCompression.SelectedIndexChanged += new System.EventHandler(this.comboBoxMonochromeCompression_SelectedIndexChanged);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.groupBoxColorImages, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.groupBoxMonochromeImages, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.groupBoxGrayscaleImages, 0, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // ImagesPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ImagesPane";
            this.groupBoxColorImages.ResumeLayout(false);
            this.groupBoxColorImages.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBoxGrayscaleImages.ResumeLayout(false);
            this.groupBoxGrayscaleImages.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBoxMonochromeImages.ResumeLayout(false);
            this.groupBoxMonochromeImages.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxColorImages;
        private System.Windows.Forms.ComboBox comboBoxColorJpgQuality;
        private System.Windows.Forms.ComboBox comboBoxColorCompression;
        private System.Windows.Forms.ComboBox comboBoxDownsampleDpiColor;
        private System.Windows.Forms.CheckBox checkBoxColorToGrayscale;
        private System.Windows.Forms.GroupBox groupBoxGrayscaleImages;
        private System.Windows.Forms.CheckBox checkBoxGrayscaleToMonochrome;
        private System.Windows.Forms.ComboBox comboBoxGrayscaleJpgQuality;
        private System.Windows.Forms.ComboBox comboBoxGrayscaleCompression;
        private System.Windows.Forms.ComboBox comboBoxDownsampleDpiGrayscale;
        private System.Windows.Forms.GroupBox groupBoxMonochromeImages;
        private System.Windows.Forms.ComboBox comboBoxMonochromeCompression;
        private System.Windows.Forms.ComboBox comboBoxDownsampleDpiMonochrome;
        private System.Windows.Forms.Label labelCompressionMonochrome;
        private System.Windows.Forms.Label labelDownsampleDPIMonochrome;
        private System.Windows.Forms.Label labelImageQualityColor;
        private System.Windows.Forms.Label labelDownsampleDPIColor;
        private System.Windows.Forms.Label labelCompressionColor;
        private System.Windows.Forms.Label labelImageQualityGrayscale;
        private System.Windows.Forms.Label labelDownsampleDPIGrayscale;
        private System.Windows.Forms.Label labelCompressionGrayscale;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
    }
}
