/*
 * Edits a SettingsSecurePDF object: the constructor stores it, InitDialog fills the encryption,
 * changes and printing combos, and LoadSecureOptions then copies the stored values into the
 * controls. While the user edits, the two password check boxes and the encryption combo keep each
 * other consistent through their change handlers. Password text typed before a box is unchecked is
 * kept in fields, so it comes back when the box is checked again. On closing with OK, Validate
 * checks the inputs and SaveOptions writes the controls back, folding the permission controls into
 * a Restrictions bit set; a failed check shows a message instead.
 */
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.UI.Properties;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.PdfCommon.Net.Enums.Creator;

namespace Welvitor.OfficeAddin.Net.UI.Win32Forms
{
	public partial class CreateSecureDialog : Form
	{
		/// <summary>
		/// The values double as item positions in comboBoxAllowChanges. InitDialog inserts each
		/// label at its enum value, and the code casts SelectedIndex straight back to this type, so
		/// the member order and the list order must stay the same.
		/// </summary>
		private enum eSecurityPermissions
		{
			SP_NONE = 0,
			SP_CIDR_PAGES,
			SP_FFAS,
			SP_CFFAS,
			SP_EEP
		}
		/// <summary>
		/// These are positions in comboBoxAllowPrinting, used the same way: the insert index and
		/// the cast of SelectedIndex both rely on the member values.
		/// </summary>
		private enum ePrintingResolution
		{
			PR_HIGH = 0,
			PR_LOW,
			PR_NONE
		}
		/// <summary>
		/// These are positions in comboBoxEncryptionLevel. PEI_NONE at 0 is what the handlers
		/// compare SelectedIndex against to tell "no encryption" apart from every other level.
		/// </summary>
		private enum ePdfEncryptionIndex
		{
			PEI_NONE = 0,
			PEI_40,
			PEI_128,
			PEI_AES_128,
			PEI_AES_256
		}

		/// <summary>
		/// This field and the three after it hold password text saved when a require box is
		/// unchecked. Checking the box again writes that text back and then empties these fields.
		/// </summary>
		string tmpUserPwd;
		string tmpRepeatUserPwd;
		string tmpOwnerPwd;
		string tmpRepeatOwnerPwd;
		bool isCreateClicked = false;

		private SettingsSecurePDF settingsSecurePDF;

		/// <summary>
		/// Tracks which caption buttonLessMore shows; it starts true, matching the "Less" caption
		/// set in InitDialog.
		/// </summary>
		private bool isEncryptionVisible = true;

		public CreateSecureDialog(SettingsSecurePDF settingsSecurePDF)
		{
			// The settings must be stored before InitDialog runs, because InitDialog ends by
			// reading them in LoadSecureOptions.
			this.settingsSecurePDF = settingsSecurePDF;
			InitializeComponent();
			ResxManager.Current.ApplyResources(this, ResxManager.Current.LoadResourcesFromResX(GetType().FullName));
			InitDialog();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void checkBoxRequireUserPassword_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both states are read first because the encryption rule below depends on the other
			// box as well as this one.
			bool checkRequireUserPassword = checkBoxRequireUserPassword.Checked;
			bool checkRequireOwnerPassword = checkBoxRequireOwnerPassword.Checked;
			// On uncheck the typed text is saved and the boxes are emptied, so disabled fields
			// never carry a password into SaveOptions. On check the saved text is restored.
			if (!checkRequireUserPassword)
			{
				tmpUserPwd = this.textBoxUserPwd.Text;
				tmpRepeatUserPwd = this.textBoxRepeatUserPwd.Text;
				this.textBoxUserPwd.Clear();
				this.textBoxRepeatUserPwd.Clear();
			}
			else
			{
				this.textBoxUserPwd.Text = tmpUserPwd;
				this.textBoxRepeatUserPwd.Text = tmpRepeatUserPwd;
				tmpUserPwd = tmpRepeatUserPwd = string.Empty;
			}
			this.textBoxUserPwd.Enabled = checkRequireUserPassword;
			this.textBoxRepeatUserPwd.Enabled = checkRequireUserPassword;
			this.labelUserPwd.Enabled = checkRequireUserPassword;
			this.labelRepeatUserPwd.Enabled = checkRequireUserPassword;

			// Keeps encryption and passwords in step. Example: with encryption at PEI_NONE (0),
			// checking this box selects PEI_128 (2). With any level set and both boxes unchecked,
			// the level drops to 0. That in turn raises SelectedIndexChanged, which finds no box
			// checked and does nothing more.
			int selectedEncryptionIndex = comboBoxEncryptionLevel.SelectedIndex;
			if (selectedEncryptionIndex == (int)ePdfEncryptionIndex.PEI_NONE)
			{
				if (checkRequireUserPassword)
				{
					comboBoxEncryptionLevel.SelectedIndex = (int)ePdfEncryptionIndex.PEI_128;
				}
			}
			else if (!checkRequireOwnerPassword && !checkRequireUserPassword)
			{
				comboBoxEncryptionLevel.SelectedIndex = (int)ePdfEncryptionIndex.PEI_NONE;
			}
		}

		/// <summary>
		/// This mirrors the user-password handler, but it also enables or disables every permission
		/// control, since those only apply when this box is checked.
		/// </summary>
		private void checkBoxRequireOwnerPassword_CheckedChanged(object sender, System.EventArgs e)
		{
			bool checkRequireOwnerPassword = checkBoxRequireOwnerPassword.Checked;
			bool checkRequireUserPassword = checkBoxRequireUserPassword.Checked;
			if (!checkRequireOwnerPassword)
			{
				tmpOwnerPwd = this.textBoxOwnerPwd.Text;
				tmpRepeatOwnerPwd = this.textBoxRepeatOwnerPwd.Text;
				this.textBoxOwnerPwd.Clear();
				this.textBoxRepeatOwnerPwd.Clear();
			}
			else
			{
				this.textBoxOwnerPwd.Text = tmpOwnerPwd;
				this.textBoxRepeatOwnerPwd.Text = tmpRepeatOwnerPwd;
				tmpOwnerPwd = tmpRepeatOwnerPwd = string.Empty;
			}
			this.textBoxOwnerPwd.Enabled = checkRequireOwnerPassword;
			this.textBoxRepeatOwnerPwd.Enabled = checkRequireOwnerPassword;
			this.labelOwnerPwd.Enabled = checkRequireOwnerPassword;
			this.labelRepeatOwnerPwd.Enabled = checkRequireOwnerPassword;
			this.labelPrintingAllowed.Enabled = checkRequireOwnerPassword;
			this.labelChangesAllowed.Enabled = checkRequireOwnerPassword;
			this.checkBoxAllowVisuallyImpaired.Enabled = checkRequireOwnerPassword;
			this.checkBoxAllowCopying.Enabled = checkRequireOwnerPassword;
			this.comboBoxAllowPrinting.Enabled = checkRequireOwnerPassword;
			this.comboBoxAllowChanges.Enabled = checkRequireOwnerPassword;
			
			int selectedEncryptionIndex = comboBoxEncryptionLevel.SelectedIndex;
			if (selectedEncryptionIndex == (int)ePdfEncryptionIndex.PEI_NONE)
			{
				if (checkRequireOwnerPassword)
				{
					comboBoxEncryptionLevel.SelectedIndex = (int)ePdfEncryptionIndex.PEI_128;
				}
			}
			else if (!checkRequireOwnerPassword && !checkRequireUserPassword)
			{
				comboBoxEncryptionLevel.SelectedIndex = (int)ePdfEncryptionIndex.PEI_NONE;
			}

		}

		private void comboBoxEncryptionLevel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int selectedEncryptionIndex = comboBoxEncryptionLevel.SelectedIndex;

			// Passwords are removed only when "none" is picked while at least one box is checked.
			// Each uncheck runs its handler, which now sees index 0 and leaves the combo alone, so
			// the two handlers do not loop.
			bool removePasswords = selectedEncryptionIndex == (int)ePdfEncryptionIndex.PEI_NONE &&
				(checkBoxRequireUserPassword.Checked || checkBoxRequireOwnerPassword.Checked);

			if (removePasswords)
			{
				if (checkBoxRequireUserPassword.Checked)
				{
					// Clearing Checked raises CheckedChanged, which stashes the typed text and
					// updates the enabled state.
					this.checkBoxRequireUserPassword.Checked = false;
				}
				if (checkBoxRequireOwnerPassword.Checked)
				{
					this.checkBoxRequireOwnerPassword.Checked = false;
				}
			}
		}

		private void buttonLessMore_Click(object sender, System.EventArgs e)
		{
			// Only the caption changes here; the flag selects which localized string is shown.
			isEncryptionVisible = !isEncryptionVisible;
			buttonLessMore.Text = isEncryptionVisible ? Strings.CSDlg_buttonLessMore_Less : Strings.CSDlg_buttonLessMore_More ;
		}

		private void buttonCreate_Click(object sender, System.EventArgs e)
		{
			isCreateClicked = true;
		}

		/// <summary>
		/// buttonCreate has DialogResult.OK, so the click closes the form with OK, and only that
		/// path validates and saves. Mono closes before the Click handler runs, so the test is on
		/// DialogResult, not on isCreateClicked.
		/// </summary>
		private void CreateSecureDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DialogResult == DialogResult.OK)
			{
				string errMsg;
				// Validate only reads the controls, and SaveOptions runs only when it passes. Any
				// other way of closing leaves settingsSecurePDF untouched.
				if(Validate(out errMsg))
				{
					SaveOptions();
				}
				else
				{
					MessageBox.Show(errMsg, Welvitor.OfficeAddin.Net.UI.Properties.Strings.CSDlg_MSG_DataValidation, MessageBoxButtons.OK, MessageBoxIcon.Information);
					// Cancelling keeps the dialog open.
					e.Cancel = true;
					isCreateClicked = false;
				}
			}
		}

		private void InitDialog()
		{
			// Gives the two group boxes the same width so that their columns line up.
			this.groupBoxOpenPassword.Width = this.groupBoxPermissions.Width;

			int setEncryptionIndex = (int)ePdfEncryptionIndex.PEI_NONE;
			// Each Insert index is the enum value, so the list order here is what the enum casts
			// in SaveOptions and GetPDFPermissionsBits read back. Items must be inserted in
			// ascending index order, or Insert would fail for a position past the end.
			comboBoxEncryptionLevel.Items.Insert((int)ePdfEncryptionIndex.PEI_NONE, Strings.CSDlg_PEI_NONE);
			comboBoxEncryptionLevel.Items.Insert((int)ePdfEncryptionIndex.PEI_40, Strings.CSDlg_PEI_40);
			comboBoxEncryptionLevel.Items.Insert((int)ePdfEncryptionIndex.PEI_128, Strings.CSDlg_PEI_128);
			comboBoxEncryptionLevel.Items.Insert((int)ePdfEncryptionIndex.PEI_AES_128, Strings.CSDlg_PEI_AES_128);
			comboBoxEncryptionLevel.Items.Insert((int)ePdfEncryptionIndex.PEI_AES_256, Strings.CSDlg_PEI_AES_256);
			// The defaults set here are only a baseline; LoadSecureOptions overwrites each of them
			// from the stored settings.
			comboBoxEncryptionLevel.SelectedIndex = setEncryptionIndex;

			// Default Security Level Permissions
			int setSecurityPermissionsIndex = (int)eSecurityPermissions.SP_NONE;
			comboBoxAllowChanges.Items.Insert((int)eSecurityPermissions.SP_NONE, Strings.CSDlg_SP_NONE);
			comboBoxAllowChanges.Items.Insert((int)eSecurityPermissions.SP_CIDR_PAGES, Strings.CSDlg_SP_CIDR_PAGES);
			comboBoxAllowChanges.Items.Insert((int)eSecurityPermissions.SP_FFAS, Strings.CSDlg_SP_FFAS);
			comboBoxAllowChanges.Items.Insert((int)eSecurityPermissions.SP_CFFAS, Strings.CSDlg_SP_CFFAS);
			comboBoxAllowChanges.Items.Insert((int)eSecurityPermissions.SP_EEP, Strings.CSDlg_SP_EEP);

			comboBoxAllowChanges.SelectedIndex = setSecurityPermissionsIndex;
			// Select(0, 0) sets a zero-length text selection at the start of the combo.
			comboBoxAllowChanges.Select(0, 0);

			// Default Print Quality
			int setPrintingResolutionIndex = (int)ePrintingResolution.PR_NONE;
			comboBoxAllowPrinting.Items.Insert((int)ePrintingResolution.PR_HIGH, Strings.CSDlg_PR_HIGH);
			comboBoxAllowPrinting.Items.Insert((int)ePrintingResolution.PR_LOW, Strings.CSDlg_PR_LOW);
			comboBoxAllowPrinting.Items.Insert((int)ePrintingResolution.PR_NONE, Strings.CSDlg_PR_NONE);
			comboBoxAllowPrinting.SelectedIndex = setPrintingResolutionIndex;
			comboBoxAllowPrinting.Select(0, 0);
			
			// Others
			checkBoxAllowCopying.Checked = false;
			checkBoxAllowVisuallyImpaired.Checked = false;
			checkBoxRequireUserPassword.Checked = false;

			checkBoxRequireOwnerPassword.Checked = false;
			// The saved text starts out empty, so the first check of a box restores nothing.
			tmpRepeatUserPwd = tmpUserPwd = string.Empty;
			tmpRepeatOwnerPwd = tmpOwnerPwd = string.Empty;
			this.buttonLessMore.Text = Strings.CSDlg_buttonLessMore_Less;

			// CheckedChanged does not fire when Checked keeps its value, so the handlers are
			// called directly to sync the enabled state of the password and permission controls.
			// They run before loading: run after it, they refill the loaded passwords from the
			// empty stash.
			checkBoxRequireUserPassword_CheckedChanged(null, null);
			checkBoxRequireOwnerPassword_CheckedChanged(null, null);

			LoadSecureOptions();
		}

		private void LoadSecureOptions()
		{
			// Each Checked is set before its text. Going from false to true runs the handler,
			// which restores the empty saved text into the boxes; the loaded password written on
			// the next line then replaces it.
			checkBoxRequireUserPassword.Checked = settingsSecurePDF.RequireUserPassword;
			textBoxUserPwd.Text = textBoxRepeatUserPwd.Text = settingsSecurePDF.UserPassword;
			checkBoxRequireOwnerPassword.Checked = settingsSecurePDF.RequireOwnerPassword;
			textBoxOwnerPwd.Text = textBoxRepeatOwnerPwd.Text = settingsSecurePDF.OwnerPassword;
			// All four permission controls decode the same PermissionsBits value through the
			// GetDef helpers below.
			comboBoxAllowPrinting.SelectedIndex = (int)GetDefPrintingResolutionFromBits(settingsSecurePDF.PermissionsBits);
			comboBoxAllowChanges.SelectedIndex = (int)GetDefSecurityPermissionsFromBits(settingsSecurePDF.PermissionsBits);
			checkBoxAllowCopying.Checked = GetDefAllowCopyFromBits(settingsSecurePDF.PermissionsBits);
			checkBoxAllowVisuallyImpaired.Checked = GetDefAllowVisuallyImpairedFromBits(settingsSecurePDF.PermissionsBits);
			// Encryption is set last. A stored PEI_NONE while a require box is checked raises
			// SelectedIndexChanged, which unchecks that box and moves the loaded password into the
			// saved-text fields.
			comboBoxEncryptionLevel.SelectedIndex = (int)GetDefEncryptionIndexFromBits(settingsSecurePDF.DocumentEncryption);
		}

		private bool SaveOptions()
		{
			// An index outside the five cases leaves DocumentEncryption as it was.
			switch(comboBoxEncryptionLevel.SelectedIndex)
			{
			case (int)ePdfEncryptionIndex.PEI_NONE:
				settingsSecurePDF.DocumentEncryption = EncryptionLevel.ENCRYPTION_NONE;
				break;
			case (int)ePdfEncryptionIndex.PEI_40:
				settingsSecurePDF.DocumentEncryption = EncryptionLevel.ENCRYPTION_40;
				break;
			case (int)ePdfEncryptionIndex.PEI_128:
				settingsSecurePDF.DocumentEncryption = EncryptionLevel.ENCRYPTION_128;
				break;

			case (int)ePdfEncryptionIndex.PEI_AES_128:
				settingsSecurePDF.DocumentEncryption = EncryptionLevel.ENCRYPTION_AES_128;
				break;

			case (int)ePdfEncryptionIndex.PEI_AES_256:
				settingsSecurePDF.DocumentEncryption = EncryptionLevel.ENCRYPTION_AES_256;
				break;
			}

			settingsSecurePDF.RequireUserPassword = checkBoxRequireUserPassword.Checked;
			// The text is saved even when the box is unchecked; in that case the uncheck handler
			// has already emptied it.
			settingsSecurePDF.UserPassword = textBoxUserPwd.Text;
			settingsSecurePDF.RequireOwnerPassword = checkBoxRequireOwnerPassword.Checked;
			settingsSecurePDF.OwnerPassword = textBoxOwnerPwd.Text;
			
			// The permission bits are rebuilt from the controls on every save, not merged with the
			// stored value.
			settingsSecurePDF.PermissionsBits = GetPDFPermissionsBits();

			return true;
		}

		/// <summary>
		/// The checks run in order and each failure overwrites errMsg, so only the last failure
		/// found is reported. Example: user box checked with "a"/"b" and owner box checked with an
		/// empty owner password gives the owner message, not the mismatch message.
		/// </summary>
		private bool Validate(out string errMsg)
		{
			bool isValid = true;
			errMsg = null;
			
			if (checkBoxRequireUserPassword.Checked)
			{
				// An empty password fails even when both fields match, which is why emptiness gets
				// its own message.
				if (!textBoxUserPwd.Text.Equals(textBoxRepeatUserPwd.Text) || string.IsNullOrEmpty(textBoxUserPwd.Text))
				{
					isValid = false;
					if (string.IsNullOrEmpty(textBoxUserPwd.Text)) 
					{
						errMsg = Strings.CSDlg_MSG_OpenPasswordMustBePresent;
					}
					else
					{
						errMsg = Strings.CSDlg_MSG_OpenPasswordsMustMatch;
					}
				}
			}

			if (checkBoxRequireOwnerPassword.Checked)
			{
				if ( !textBoxOwnerPwd.Text.Equals(textBoxRepeatOwnerPwd.Text) || string.IsNullOrEmpty(textBoxOwnerPwd.Text))
				{
					isValid = false;
					if (string.IsNullOrEmpty(textBoxOwnerPwd.Text))
					{
						errMsg = Strings.CSDlg_MSG_PermissionPasswordMustBePresent;
					}
					else 
					{
						errMsg = Strings.CSDlg_MSG_PermissionPasswordsMustMatch;
					}
				}
			}

			// Any level other than "none" needs at least one password box checked.
			if (comboBoxEncryptionLevel.SelectedIndex != (int)ePdfEncryptionIndex.PEI_NONE &&
				!checkBoxRequireOwnerPassword.Checked && !checkBoxRequireUserPassword.Checked)
			{
				errMsg = Strings.CSDlg_MSG_PasswordMustBePresent;
				isValid = false;
			}
			
			// This runs only if everything above passed and both boxes are checked.
			if (isValid && checkBoxRequireOwnerPassword.Checked && checkBoxRequireUserPassword.Checked)
			{
				if (textBoxUserPwd.Text.Equals(textBoxRepeatOwnerPwd.Text))
				{
					errMsg = Strings.CSDlg_MSG_PasswordsMustBeDiffered;
					isValid = false;
				}
			}

			return isValid;
		}

		#region GetDefaults
		/// <summary>
		/// The combos are tested in a fixed order, and the first whose bits are all present in the
		/// value wins. Bits that contain none of the four combos map to SP_NONE.
		/// </summary>
		private eSecurityPermissions GetDefSecurityPermissionsFromBits(Restrictions iPDFPermissionsBits)
		{
			eSecurityPermissions setSecurityPermissionsIndex = eSecurityPermissions.SP_NONE;
			// The mask-and-compare test is true only when every bit of the combo is set; a partial
			// overlap does not count.
			if (Restrictions.RESTRICTION_COMBO_EXTRACT_AND_EXTRACTACCESS == (iPDFPermissionsBits & Restrictions.RESTRICTION_COMBO_EXTRACT_AND_EXTRACTACCESS))
			{
				setSecurityPermissionsIndex = eSecurityPermissions.SP_EEP;
			}
			else if (Restrictions.RESTRICTION_COMBO_INSERT_AND_EXTRACTACCESS == (iPDFPermissionsBits & Restrictions.RESTRICTION_COMBO_INSERT_AND_EXTRACTACCESS))
			{
				setSecurityPermissionsIndex = eSecurityPermissions.SP_CFFAS;
			}
			else if (Restrictions.RESTRICTION_COMBO_INSERT_ROTATE_ASSEMBLE == (iPDFPermissionsBits & Restrictions.RESTRICTION_COMBO_INSERT_ROTATE_ASSEMBLE))
			{
				setSecurityPermissionsIndex = eSecurityPermissions.SP_FFAS;
			}
			else if (Restrictions.RESTRICTION_COMBO_EDITCONTENT_AND_INSERT == (iPDFPermissionsBits & Restrictions.RESTRICTION_COMBO_EDITCONTENT_AND_INSERT))
			{
				setSecurityPermissionsIndex = eSecurityPermissions.SP_CIDR_PAGES;
			}

			return setSecurityPermissionsIndex;
		}

		/// <summary>
		/// Degraded printing is tested before full printing, and bits matching neither map to
		/// PR_NONE, the last list entry.
		/// </summary>
		private ePrintingResolution GetDefPrintingResolutionFromBits(Restrictions iPDFPermissionsBits)
		{
			ePrintingResolution setPrintingResolutionIndex = ePrintingResolution.PR_NONE;
			if (Restrictions.RESTRICTION_COMBO_DEGRADED_PRINTING == (iPDFPermissionsBits & Restrictions.RESTRICTION_COMBO_DEGRADED_PRINTING))
			{
				setPrintingResolutionIndex = ePrintingResolution.PR_LOW;
			}
			else if (Restrictions.RESTRICTION_COMBO_FULL_PRINTING == (iPDFPermissionsBits & Restrictions.RESTRICTION_COMBO_FULL_PRINTING))
			{
				setPrintingResolutionIndex = ePrintingResolution.PR_HIGH;
			}
			return setPrintingResolutionIndex;
		}

		/// <summary>
		/// ENCRYPTION_NONE and any value not listed map to PEI_NONE.
		/// </summary>
		private ePdfEncryptionIndex GetDefEncryptionIndexFromBits(EncryptionLevel documentEncryption)
		{
			ePdfEncryptionIndex setPdfEncryptionIndex = ePdfEncryptionIndex.PEI_NONE;
			switch(documentEncryption)
			{
			case EncryptionLevel.ENCRYPTION_40:		
				setPdfEncryptionIndex = ePdfEncryptionIndex.PEI_40;
				break;
			case EncryptionLevel.ENCRYPTION_128:	
				setPdfEncryptionIndex = ePdfEncryptionIndex.PEI_128;
				break;
			case EncryptionLevel.ENCRYPTION_AES_128: 
				setPdfEncryptionIndex = ePdfEncryptionIndex.PEI_AES_128;
				break;
			case EncryptionLevel.ENCRYPTION_AES_256: 
				setPdfEncryptionIndex = ePdfEncryptionIndex.PEI_AES_256;
				break;
			}
			return setPdfEncryptionIndex;
		}

		private bool GetDefAllowCopyFromBits(Restrictions iPDFPermissionsBits)
		{
			// True only when every bit of this combo is present, the same combo that
			// GetPDFPermissionsBits adds when the copy box is checked.
			return (Restrictions.RESTRICTION_COMBO_DISABLE_ACCESSIBILITY_AND_EXTRACT == (Restrictions.RESTRICTION_COMBO_DISABLE_ACCESSIBILITY_AND_EXTRACT & iPDFPermissionsBits));
		}

		private bool GetDefAllowVisuallyImpairedFromBits(Restrictions iPDFPermissionsBits)
		{
			return (Restrictions.RESTRICTION_COMBO_DISABLE_ACCESSIBILITY == (Restrictions.RESTRICTION_COMBO_DISABLE_ACCESSIBILITY & iPDFPermissionsBits));
		}

		/// <summary>
		/// Builds the value SaveOptions stores: it starts from RESTRICTION_DEFINED_BITS and ORs in
		/// one combo for the changes choice, one for the printing choice, and one for each checked
		/// box. The GetDef helpers decode these same combos when the dialog loads.
		/// </summary>
		private Restrictions GetPDFPermissionsBits()
		{
			Restrictions ePDFPermissionsBits = Restrictions.RESTRICTION_DEFINED_BITS;

			eSecurityPermissions setSecurityPermissionsIndex = (eSecurityPermissions)comboBoxAllowChanges.SelectedIndex;
			ePrintingResolution setPrintingResolutionIndex = (ePrintingResolution)comboBoxAllowPrinting.SelectedIndex;
			bool setAllowVisuallyImpaired = checkBoxAllowVisuallyImpaired.Checked;
			bool setAllowCopy = checkBoxAllowCopying.Checked;

			// Add the security settings
			switch (setSecurityPermissionsIndex)
			{
				case eSecurityPermissions.SP_CIDR_PAGES:
					ePDFPermissionsBits |= Restrictions.RESTRICTION_COMBO_EDITCONTENT_AND_INSERT;
					break;

				case eSecurityPermissions.SP_FFAS:
					ePDFPermissionsBits |= Restrictions.RESTRICTION_COMBO_INSERT_ROTATE_ASSEMBLE;
					break;

				case eSecurityPermissions.SP_CFFAS:
					ePDFPermissionsBits |= Restrictions.RESTRICTION_COMBO_INSERT_AND_EXTRACTACCESS;
					break;

				case eSecurityPermissions.SP_EEP:
					ePDFPermissionsBits |= Restrictions.RESTRICTION_COMBO_EXTRACT_AND_EXTRACTACCESS;
					break;

				// SP_NONE and PR_NONE below add nothing, leaving only the starting bits and the
				// check-box combos.
				case eSecurityPermissions.SP_NONE:
					break;
			}

			// Add the Print Quality Setting
			switch (setPrintingResolutionIndex)
			{
				case ePrintingResolution.PR_HIGH:
					ePDFPermissionsBits |= Restrictions.RESTRICTION_COMBO_FULL_PRINTING;
					break;

				case ePrintingResolution.PR_LOW:
					ePDFPermissionsBits |= Restrictions.RESTRICTION_COMBO_DEGRADED_PRINTING;
					break;

				case ePrintingResolution.PR_NONE:
					break;
			}

			// Copy content
			if (setAllowCopy)
			{
				ePDFPermissionsBits |= Restrictions.RESTRICTION_COMBO_DISABLE_ACCESSIBILITY_AND_EXTRACT;
			}

			// Visually Impaired
			if (setAllowVisuallyImpaired)
			{
				ePDFPermissionsBits |= Restrictions.RESTRICTION_COMBO_DISABLE_ACCESSIBILITY;
			}

			return ePDFPermissionsBits;
		}

		#endregion//GetDefaults
	}
}
