/*
 * Shows and edits the view options of a SettingsCreatePDF object: the opening panel, page layout,
 * zoom, page to open to and whether the window is centered. The constructor keeps the settings
 * object, builds the controls, applies resources, then fills the combo boxes and copies the
 * current settings into them. After that, each editing control's change handler writes its value
 * straight into that shared object, so there is no separate save step. Setting a combo box's
 * SelectedIndex raises its handler, so loading also writes the combo values back through the same
 * mappings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.PDFConvert;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.OfficeAddin.Net.UI.Properties;
using Welvitor.PdfCommon.Net.Enums.Creator;
using System.Globalization;

namespace Welvitor.OfficeAddin.Net.UI.Win32Forms
{
    public class ViewPane : UserControl	
    {
        /// <summary>
        /// Shared with the caller, who sees each change as soon as a handler writes it.
        /// </summary>
        private SettingsCreatePDF settingsCreatePDF;

        public ViewPane(SettingsCreatePDF settingsCreatePDF)
        {
            this.settingsCreatePDF = settingsCreatePDF;

            // Must run first, because the resource step and InitViewPane both work on the controls
            // it creates.
            InitializeComponent();

            ResxManager.Current.ApplyResources(this, ResxManager.Current.LoadResourcesFromResX(this.GetType().FullName));

            InitViewPane();
        }

        /// <summary>
        /// Set by KeyDown and read by the KeyPress for the same keystroke. KeyDown clears it first,
        /// so each key is judged on its own.
        /// </summary>
        bool nonNumberEntered = false;		

        #region Event Handlers

        private void comboBoxDocumentDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1, with nothing selected, also maps to UseDefault.
            this.settingsCreatePDF.DocumentDisplay = MapIndexToOpenPageMode(this.comboBoxDocumentDisplay.SelectedIndex);
        }

        private void comboBoxDocumentLayout_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The direct cast needs the item order in InitDocumentLayout to match PageLayout's
            // numeric values.
            this.settingsCreatePDF.DocumentLayout = (PageLayout)this.comboBoxDocumentLayout.SelectedIndex;
        }

        private void comboBoxDocumentZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // As with layout, items 0 to 17 in InitZoom must line up with PageZoom's numeric
            // values.
            this.settingsCreatePDF.DocumentZoom = (PageZoom)this.comboBoxDocumentZoom.SelectedIndex;
        }

        private void checkBoxCenterWindowOnScreen_CheckedChanged(object sender, EventArgs e)
        {
            this.settingsCreatePDF.CenterWindowOnScreen = this.checkBoxCenterWindowOnScreen.Checked;
        }

        private void textBoxOpenToPage_KeyDown(object sender, KeyEventArgs e)
        {
            nonNumberEntered = false;
            // Top-row digits, keypad digits and Backspace pass. Any other key sets the flag.
            if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9) // numbers up (ok)
            {
                if (e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) // numbers down (ok)
                {
                    if (e.KeyCode != Keys.Back) // backspace (ok)
                    {
                        nonNumberEntered = true;
                    }
                }
            }

            // Shift turns digit keys into symbols, for example Shift+1 types '!', so it is blocked
            // as well. The comparison is exact, so it matches only when Shift is the sole modifier
            // held.
            if (Control.ModifierKeys == Keys.Shift)
            {
                nonNumberEntered = true;
            }
        }

        private void textBoxOpenToPage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (nonNumberEntered == true)
            {
                // KeyPress is raised only for keys that produce a character, so arrows and Delete
                // never reach here and keep working.
                e.Handled = true; // cancel -> ignore
            }
        }	

        private void textBoxOpenToPage_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text can still arrive without KeyPress, for example by pasting from the context
                // menu, so it is parsed here. Parse throws on empty text, on letters and on
                // numbers above 4294967295, and all of these end up in the catch. The text "0"
                // parses and is stored as 0.
                this.settingsCreatePDF.OpenPageNumber = UInt32.Parse(this.textBoxOpenToPage.Text);
            }
            catch (Exception)
            {
                this.settingsCreatePDF.OpenPageNumber = 1;
                // An emptied box stays empty for the next number. Other text goes back to 1, with
                // the caret after it, so the next digit is added after the 1.
                if (this.textBoxOpenToPage.TextLength > 0)
                {
                    // Setting Text raises TextChanged again. "1" parses, so the nesting stops
                    // after one level. Example: typing 0 after "4294967295" overflows, and the box
                    // becomes "1".
                    this.textBoxOpenToPage.Text = this.settingsCreatePDF.OpenPageNumber.ToString();
                    this.textBoxOpenToPage.SelectionStart = this.textBoxOpenToPage.TextLength;
                }
            }
        }

        #endregion

        #region Private methods

        private void InitViewPane()
        {
            // The items must exist before LoadSettings sets SelectedIndex, or the index is out of
            // range and throws.
            InitDocumentDisplay();
            InitDocumentLayout();
            InitZoom();
            LoadSettings();
        }

        private void LoadSettings()
        {
            // A stored display mode other than UseThumbs shows as index 0, and the handler this
            // raises writes back UseDefault.
            this.comboBoxDocumentDisplay.SelectedIndex = MapOpenPageModeToIndex(this.settingsCreatePDF.DocumentDisplay);
            this.comboBoxDocumentLayout.SelectedIndex = (int)this.settingsCreatePDF.DocumentLayout;
            this.comboBoxDocumentZoom.SelectedIndex = (int)this.settingsCreatePDF.DocumentZoom;
            this.textBoxOpenToPage.Text = this.settingsCreatePDF.OpenPageNumber.ToString(CultureInfo.InvariantCulture);
            this.checkBoxCenterWindowOnScreen.Checked = this.settingsCreatePDF.CenterWindowOnScreen;			
        }

        private int MapOpenPageModeToIndex(OpenPageMode mode)
        {
            // Only the pages (thumbnails) panel has its own entry. Every other mode shows as index 0,
            // and selecting it there saves UseDefault.
            return mode == OpenPageMode.UseThumbs ? 1 : 0; 
        }

        private OpenPageMode MapIndexToOpenPageMode(int index)
        {
            return index == 1 ? OpenPageMode.UseThumbs : OpenPageMode.UseDefault;  
        }

        private void InitDocumentDisplay()
        {			
            // Index 1 is the only one MapIndexToOpenPageMode treats as the pages panel, so these
            // two entries must keep this order.
            this.comboBoxDocumentDisplay.Items.Insert(0, Strings.ASDlg_ViewPane_Display_PageOnly);
            this.comboBoxDocumentDisplay.Items.Insert(1, Strings.ASDlg_ViewPane_Display_PagesPaneAndPage);
        }

        private void InitDocumentLayout()
        {
            this.comboBoxDocumentLayout.Items.Insert(0, Strings.ASDlg_ViewPane_PageLayout_Default);
            this.comboBoxDocumentLayout.Items.Insert(1, Strings.ASDlg_ViewPane_PageLayout_SinglePage);
            this.comboBoxDocumentLayout.Items.Insert(2, Strings.ASDlg_ViewPane_PageLayout_Continuous);
            this.comboBoxDocumentLayout.Items.Insert(3, Strings.ASDlg_ViewPane_PageLayout_FacingPages);
            this.comboBoxDocumentLayout.Items.Insert(4, Strings.ASDlg_ViewPane_PageLayout_ContinuousFacing);			
        }

        private void InitZoom()
        {
            this.comboBoxDocumentZoom.Items.Insert(0, Strings.ASDlg_ViewPane_PageZoom_Default);
            this.comboBoxDocumentZoom.Items.Insert(1, Strings.ASDlg_ViewPane_PageZoom_ActualSize);
            this.comboBoxDocumentZoom.Items.Insert(2, Strings.ASDlg_ViewPane_PageZoom_FitPage);
            this.comboBoxDocumentZoom.Items.Insert(3, Strings.ASDlg_ViewPane_PageZoom_FitWidth);
            this.comboBoxDocumentZoom.Items.Insert(4, Strings.ASDlg_ViewPane_PageZoom_FitHeight);
            // The percentage labels are not localized, but their positions still have to match
            // PageZoom.
            this.comboBoxDocumentZoom.Items.Insert(5, "25%");
            this.comboBoxDocumentZoom.Items.Insert(6, "50%");
            this.comboBoxDocumentZoom.Items.Insert(7, "75%");			
            this.comboBoxDocumentZoom.Items.Insert(8, "100%");
            this.comboBoxDocumentZoom.Items.Insert(9, "125%");
            this.comboBoxDocumentZoom.Items.Insert(10, "150%");
            this.comboBoxDocumentZoom.Items.Insert(11, "200%");
            this.comboBoxDocumentZoom.Items.Insert(12, "400%");
            this.comboBoxDocumentZoom.Items.Insert(13, "800%");
            this.comboBoxDocumentZoom.Items.Insert(14, "1600%");
            this.comboBoxDocumentZoom.Items.Insert(15, "2400%");
            this.comboBoxDocumentZoom.Items.Insert(16, "3200%");
            this.comboBoxDocumentZoom.Items.Insert(17, "6400%");			
        }

        #endregion

        #region Windows Forms Designer		

        protected override void Dispose(bool disposing)
        {
            // Owned components are freed only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }		

        private IContainer components;

        private GroupBox groupBoxDocumentView;
        private TextBox textBoxOpenToPage;
        private ComboBox comboBoxDocumentZoom;
        private ComboBox comboBoxDocumentLayout;
        private ComboBox comboBoxDocumentDisplay;
        private GroupBox groupBoxWindow;
        private CheckBox checkBoxCenterWindowOnScreen;
        private Label labelOpenToPage;
        private Label labelDisplay;
        private Label labelPageView;
        private Label labelZoom;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel;

        /// <summary>
        /// Builds the control tree. tableLayoutPanel stacks the two group boxes. tableLayoutPanel2
        /// puts labels in column 0 and editors in column 1, with rows 0 to 3 for display, layout,
        /// zoom and open page. Layout is suspended while controls are added and sized from
        /// resources, then resumed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ViewPane));
            this.groupBoxDocumentView = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.labelOpenToPage = new Label();
            this.labelZoom = new Label();
            this.labelPageView = new Label();
            this.comboBoxDocumentDisplay = new ComboBox();
            this.comboBoxDocumentLayout = new ComboBox();
            this.textBoxOpenToPage = new TextBox();
            this.comboBoxDocumentZoom = new ComboBox();
            this.labelDisplay = new Label();
            this.groupBoxWindow = new GroupBox();
            this.checkBoxCenterWindowOnScreen = new CheckBox();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.groupBoxDocumentView.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBoxWindow.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxDocumentView
            // 
            this.groupBoxDocumentView.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.groupBoxDocumentView, "groupBoxDocumentView");
            this.groupBoxDocumentView.Name = "groupBoxDocumentView";
            this.groupBoxDocumentView.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.labelOpenToPage, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelZoom, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelPageView, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxDocumentDisplay, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxDocumentLayout, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBoxOpenToPage, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.comboBoxDocumentZoom, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelDisplay, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // labelOpenToPage
            // 
            resources.ApplyResources(this.labelOpenToPage, "labelOpenToPage");
            this.labelOpenToPage.Name = "labelOpenToPage";
            // 
            // labelZoom
            // 
            resources.ApplyResources(this.labelZoom, "labelZoom");
            this.labelZoom.Name = "labelZoom";
            // 
            // labelPageView
            // 
            resources.ApplyResources(this.labelPageView, "labelPageView");
            this.labelPageView.Name = "labelPageView";
            // 
            // comboBoxDocumentDisplay
            // 
            resources.ApplyResources(this.comboBoxDocumentDisplay, "comboBoxDocumentDisplay");
            this.comboBoxDocumentDisplay.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDocumentDisplay.FormattingEnabled = true;
            this.comboBoxDocumentDisplay.Name = "comboBoxDocumentDisplay";
            this.comboBoxDocumentDisplay.SelectedIndexChanged += new EventHandler(this.comboBoxDocumentDisplay_SelectedIndexChanged);
            // 
            // comboBoxDocumentLayout
            // 
            resources.ApplyResources(this.comboBoxDocumentLayout, "comboBoxDocumentLayout");
            this.comboBoxDocumentLayout.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDocumentLayout.FormattingEnabled = true;
            this.comboBoxDocumentLayout.Name = "comboBoxDocumentLayout";
            this.comboBoxDocumentLayout.SelectedIndexChanged += new EventHandler(this.comboBoxDocumentLayout_SelectedIndexChanged);
            // 
            // textBoxOpenToPage
            // 
            resources.ApplyResources(this.textBoxOpenToPage, "textBoxOpenToPage");
            this.textBoxOpenToPage.Name = "textBoxOpenToPage";
            this.textBoxOpenToPage.TextChanged += new EventHandler(this.textBoxOpenToPage_TextChanged);
            this.textBoxOpenToPage.KeyDown += new KeyEventHandler(this.textBoxOpenToPage_KeyDown);
            this.textBoxOpenToPage.KeyPress += new KeyPressEventHandler(this.textBoxOpenToPage_KeyPress);
            // 
            // comboBoxDocumentZoom
            // 
            resources.ApplyResources(this.comboBoxDocumentZoom, "comboBoxDocumentZoom");
            this.comboBoxDocumentZoom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDocumentZoom.FormattingEnabled = true;
            this.comboBoxDocumentZoom.Name = "comboBoxDocumentZoom";
            this.comboBoxDocumentZoom.SelectedIndexChanged += new EventHandler(this.comboBoxDocumentZoom_SelectedIndexChanged);
            // 
            // labelDisplay
            // 
            resources.ApplyResources(this.labelDisplay, "labelDisplay");
            this.labelDisplay.Name = "labelDisplay";
            this.comboBoxDocumentLayout.SelectedIndexChanged += new EventHandler(this.comboBoxDocumentLayout_SelectedIndexChanged);
            this.comboBoxDocumentDisplay.SelectedIndexChanged += new EventHandler(this.comboBoxDocumentDisplay_SelectedIndexChanged);
            // 
            // groupBoxWindow
            // 
            resources.ApplyResources(this.groupBoxWindow, "groupBoxWindow");
            this.groupBoxWindow.Controls.Add(this.checkBoxCenterWindowOnScreen);
            this.groupBoxWindow.Name = "groupBoxWindow";
            this.groupBoxWindow.TabStop = false;
            // 
            // checkBoxCenterWindowOnScreen
            // 
            resources.ApplyResources(this.checkBoxCenterWindowOnScreen, "checkBoxCenterWindowOnScreen");
            this.checkBoxCenterWindowOnScreen.Name = "checkBoxCenterWindowOnScreen";
            this.checkBoxCenterWindowOnScreen.UseVisualStyleBackColor = true;
            this.checkBoxCenterWindowOnScreen.CheckedChanged += new EventHandler(this.checkBoxCenterWindowOnScreen_CheckedChanged);
            // 
            // tableLayoutPanel
            // 
            resources.ApplyResources(this.tableLayoutPanel, "tableLayoutPanel");
            this.tableLayoutPanel.Controls.Add(this.groupBoxDocumentView, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.groupBoxWindow, 0, 1);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            // 
            // ViewPane
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ViewPane";
            this.groupBoxDocumentView.ResumeLayout(false);
            this.groupBoxDocumentView.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBoxWindow.ResumeLayout(false);
            this.groupBoxWindow.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
