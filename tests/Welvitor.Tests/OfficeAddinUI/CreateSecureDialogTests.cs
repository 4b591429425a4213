/*
 * Drives CreateSecureDialog through the Ui helpers and checks what it saves into
 * SettingsSecurePDF. A theory feeds faulty passwords and expects a validation message, the dialog
 * still open and the settings untouched. One fact saves passwords, AES-256 and permissions, then
 * reopens the dialog to save them again. Another round-trips all 60 permission combinations, and
 * the last follows how the encryption combo and the password boxes drive each other. Every test
 * runs its body inside Ui.Run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.OfficeAddin.Net.UI.Properties;
using Welvitor.OfficeAddin.Net.UI.Win32Forms;
using Welvitor.PdfCommon.Net.Enums.Creator;
using Xunit;

namespace Welvitor.Tests.OfficeAddinUI
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so these dialogs never run
    /// alongside the other UI tests in that collection.
    /// </summary>
    [Collection(UiCollection.Name)]
    public sealed class CreateSecureDialogTests
    {
        // Positions in the dialog's combos.
        private const int Encryption40 = 1;
        /// <summary>
        /// Index 0 is no encryption: a new dialog shows it, and clearing both password boxes
        /// returns to it.
        /// </summary>
        private const int Encryption128 = 2;
        private const int EncryptionAes128 = 3;
        private const int EncryptionAes256 = 4;

        /// <summary>
        /// Ticks the password's box and types the password and its repeat; a null password leaves
        /// the box as it is.
        /// </summary>
        private static void EnterPassword(Form dialog, string kind, string password, string repeat)
        {
            if (password != null)
            {
                // The box is ticked before typing because the tests below find the text boxes
                // enabled only once it is ticked. kind builds names such as textBoxRepeatOwnerPwd.
                Ui.Find<CheckBox>(dialog, "checkBoxRequire" + kind + "Password").Checked = true;
                Ui.Find<TextBox>(dialog, "textBox" + kind + "Pwd").Text = password;
                Ui.Find<TextBox>(dialog, "textBoxRepeat" + kind + "Pwd").Text = repeat;
            }
        }

        /// <summary>
        /// The permission choices as the dialog shows them: changes, printing, copying, screen
        /// readers.
        /// </summary>
        private static object[] Permissions(Form dialog)
        {
            // The order matches the arrays built in PermissionControls_ReadBackEveryChoiceAsSaved,
            // so Assert.Equal compares them element by element.
            return new object[]
            {
                Ui.Find<ComboBox>(dialog, "comboBoxAllowChanges").SelectedIndex,
                Ui.Find<ComboBox>(dialog, "comboBoxAllowPrinting").SelectedIndex,
                Ui.Find<CheckBox>(dialog, "checkBoxAllowCopying").Checked,
                Ui.Find<CheckBox>(dialog, "checkBoxAllowVisuallyImpaired").Checked
            };
        }

        /// <summary>
        /// Each row gives the user password and its repeat, the owner password and its repeat (null
        /// leaves that box unticked), an encryption index (-1 leaves the combo alone) and the
        /// Strings property name of the expected message. The cases are: a ticked box with an empty
        /// password, repeats that differ, 40-bit encryption with no password at all, and the same
        /// text used for both passwords.
        /// </summary>
        [Theory]
        [InlineData("", "", null, null, -1, Strings.Names.CSDlg_MSG_OpenPasswordMustBePresent)]
        [InlineData("open", "opne", null, null, -1, Strings.Names.CSDlg_MSG_OpenPasswordsMustMatch)]
        [InlineData(null, null, "", "", -1, Strings.Names.CSDlg_MSG_PermissionPasswordMustBePresent)]
        [InlineData(null, null, "owner", "ownr", -1, Strings.Names.CSDlg_MSG_PermissionPasswordsMustMatch)]
        [InlineData(null, null, null, null, Encryption40, Strings.Names.CSDlg_MSG_PasswordMustBePresent)]
        [InlineData("same", "same", "same", "same", -1, Strings.Names.CSDlg_MSG_PasswordsMustBeDiffered)]
        public void Create_WithFaultyPasswords_TellsWhy_AndKeepsDialogOpenAndSettingsUnsaved(string user, string userRepeat, string owner, string ownerRepeat, int encryption, string messageKey)
        {
            Ui.Run(() =>
            {
                SettingsSecurePDF settings = new SettingsSecurePDF();
                string caption = null;
                string message = null;
                bool openAfterCreate = false;
                using (CreateSecureDialog dialog = new CreateSecureDialog(settings))
                {
                    DialogResult result = Ui.ShowDialog(dialog, () =>
                    {
                        EnterPassword(dialog, "User", user, userRepeat);
                        EnterPassword(dialog, "Owner", owner, ownerRepeat);
                        if (encryption >= 0)
                        {
                            Ui.Find<ComboBox>(dialog, "comboBoxEncryptionLevel").SelectedIndex = encryption;
                        }
                        // The click on Create must open a modal box, whose caption and text are
                        // recorded before it is closed.
                        Ui.WhenModal(() => Ui.Find<Button>(dialog, "buttonCreate").PerformClick(), box =>
                        {
                            caption = box.Text;
                            message = Ui.MessageText(box);
                        });
                        // Read after the box is gone, so a Create that had closed the dialog would
                        // show up here as false.
                        openAfterCreate = dialog.Visible;
                        // Cancel ends the modal loop, which is why the result below must be
                        // Cancel.
                        Ui.Find<Button>(dialog, "buttonCancel").PerformClick();
                    });
                    Assert.Equal(DialogResult.Cancel, result);
                }

                Assert.Equal(Strings.CSDlg_MSG_DataValidation, caption);
                // messageKey names a static Strings property, so it is read by reflection with a
                // null target.
                Assert.Equal(typeof(Strings).GetProperty(messageKey).GetValue(null), message);
                Assert.True(openAfterCreate);
                // None of the entered values may reach settings: no password required, no
                // encryption and RESTRICTION_DEFINED_BITS as the permissions.
                Assert.False(settings.RequireUserPassword || settings.RequireOwnerPassword);
                Assert.Equal(EncryptionLevel.ENCRYPTION_NONE, settings.DocumentEncryption);
                Assert.Equal(Restrictions.RESTRICTION_DEFINED_BITS, settings.PermissionsBits);
            });
        }

        [Fact]
        public void Create_SavesPasswordsEncryptionAndPermissionBits_AndTheReopenedDialogCreatesAgain()
        {
            Ui.Run(() =>
            {
                SettingsSecurePDF settings = new SettingsSecurePDF();
                using (CreateSecureDialog dialog = new CreateSecureDialog(settings))
                {
                    Assert.Equal(DialogResult.OK, Ui.ShowDialog(dialog, () =>
                    {
                        EnterPassword(dialog, "User", "open", "open");
                        EnterPassword(dialog, "Owner", "owner", "owner");
                        Ui.Find<ComboBox>(dialog, "comboBoxEncryptionLevel").SelectedIndex = EncryptionAes256;
                        // Changes at index 3, printing at index 1, copying on and the
                        // screen-reader box left alone must give the value asserted below,
                        // 0xFFFFF1F4, which is -3596.
                        Ui.Find<ComboBox>(dialog, "comboBoxAllowChanges").SelectedIndex = 3;
                        Ui.Find<ComboBox>(dialog, "comboBoxAllowPrinting").SelectedIndex = 1;
                        Ui.Find<CheckBox>(dialog, "checkBoxAllowCopying").Checked = true;
                        Ui.Find<Button>(dialog, "buttonCreate").PerformClick();
                    }));
                }

                Assert.True(settings.RequireUserPassword);
                Assert.Equal("open", settings.UserPassword);
                Assert.True(settings.RequireOwnerPassword);
                Assert.Equal("owner", settings.OwnerPassword);
                Assert.Equal(EncryptionLevel.ENCRYPTION_AES_256, settings.DocumentEncryption);
                // The PDF permission value: the bits that the format requires, commenting and
                // forms (bits 6 and 9), degraded printing (bit 3) and copying (bit 5).
                Assert.Equal(unchecked((int)0xFFFFF0C0) | 0x20 | 0x100 | 0x4 | 0x10, (int)settings.PermissionsBits);

                // Opened again with the saved settings, the dialog shows the passwords and the
                // level, and Create saves them unchanged without a message.
                Restrictions saved = settings.PermissionsBits;
                using (CreateSecureDialog dialog = new CreateSecureDialog(settings))
                {
                    Form messageBox = null;
                    Assert.Equal(DialogResult.OK, Ui.ShowDialog(dialog, () =>
                    {
                        // The repeat boxes are filled as well, which lets Create pass validation
                        // without a message.
                        Assert.Equal("open", Ui.Find<TextBox>(dialog, "textBoxRepeatUserPwd").Text);
                        Assert.Equal("owner", Ui.Find<TextBox>(dialog, "textBoxRepeatOwnerPwd").Text);
                        Assert.Equal(EncryptionAes256, Ui.Find<ComboBox>(dialog, "comboBoxEncryptionLevel").SelectedIndex);
                        // WhenModal gives null when the click opens no modal box, which the
                        // assertion below requires.
                        messageBox = Ui.WhenModal(() => Ui.Find<Button>(dialog, "buttonCreate").PerformClick());
                    }));
                    Assert.Null(messageBox);
                }
                Assert.Equal("open", settings.UserPassword);
                Assert.Equal("owner", settings.OwnerPassword);
                Assert.Equal(EncryptionLevel.ENCRYPTION_AES_256, settings.DocumentEncryption);
                Assert.Equal(saved, settings.PermissionsBits);
            });
        }

        [Fact]
        public void PermissionControls_ReadBackEveryChoiceAsSaved()
        {
            Ui.Run(() =>
            {
                // The combinations are 5 change choices × 3 printing choices × 2 × 2 = 60, each
                // saved by one dialog and read back by a fresh one.
                var choices =
                    from changes in Enumerable.Range(0, 5)
                    from printing in Enumerable.Range(0, 3)
                    from copying in new[] { false, true }
                    from screenReaders in new[] { false, true }
                    select new object[] { changes, printing, copying, screenReaders };
                foreach (object[] chosen in choices)
                {
                    SettingsSecurePDF settings = new SettingsSecurePDF();
                    using (CreateSecureDialog dialog = new CreateSecureDialog(settings))
                    {
                        Ui.ShowDialog(dialog, () =>
                        {
                            // An owner password is entered because the permission controls are
                            // enabled only when one is required, as the last test shows.
                            EnterPassword(dialog, "Owner", "owner", "owner");
                            Ui.Find<ComboBox>(dialog, "comboBoxAllowChanges").SelectedIndex = (int)chosen[0];
                            Ui.Find<ComboBox>(dialog, "comboBoxAllowPrinting").SelectedIndex = (int)chosen[1];
                            Ui.Find<CheckBox>(dialog, "checkBoxAllowCopying").Checked = (bool)chosen[2];
                            Ui.Find<CheckBox>(dialog, "checkBoxAllowVisuallyImpaired").Checked = (bool)chosen[3];
                            Ui.Find<Button>(dialog, "buttonCreate").PerformClick();
                        });
                    }
                    // This dialog is never shown, so the controls are expected to be filled from
                    // settings when it is built.
                    using (CreateSecureDialog dialog = new CreateSecureDialog(settings))
                    {
                        Assert.Equal(chosen, Permissions(dialog));
                    }
                }
            }, 300);
        }

        [Fact]
        public void EncryptionLevel_FollowsThePasswordBoxes_AndNoneDropsThePasswords()
        {
            Ui.Run(() =>
            {
                using (CreateSecureDialog dialog = new CreateSecureDialog(new SettingsSecurePDF()))
                {
                    // Show, unlike ShowDialog, returns at once, so each change below and its
                    // effect on the other controls can be checked right away.
                    dialog.Show();
                    ComboBox encryption = Ui.Find<ComboBox>(dialog, "comboBoxEncryptionLevel");
                    CheckBox user = Ui.Find<CheckBox>(dialog, "checkBoxRequireUserPassword");
                    CheckBox owner = Ui.Find<CheckBox>(dialog, "checkBoxRequireOwnerPassword");
                    TextBox userPassword = Ui.Find<TextBox>(dialog, "textBoxUserPwd");
                    // A fresh dialog starts with no encryption, and both the password text box and
                    // the permission combo disabled.
                    Assert.Equal(0, encryption.SelectedIndex);
                    Assert.False(userPassword.Enabled);
                    Assert.False(Ui.Find<ComboBox>(dialog, "comboBoxAllowChanges").Enabled);

                    // A password without encryption gets 128-bit encryption.
                    EnterPassword(dialog, "User", "open", "open");
                    Assert.True(userPassword.Enabled);
                    Assert.Equal(Encryption128, encryption.SelectedIndex);

                    // A chosen level stays while either password is required; with neither it
                    // falls back to none.
                    encryption.SelectedIndex = EncryptionAes128;
                    EnterPassword(dialog, "Owner", "owner", "owner");
                    Assert.True(Ui.Find<ComboBox>(dialog, "comboBoxAllowChanges").Enabled);
                    // With the owner box still ticked, unticking the user box keeps AES-128 and
                    // empties the shown text.
                    user.Checked = false;
                    Assert.Equal(EncryptionAes128, encryption.SelectedIndex);
                    Assert.Equal("", userPassword.Text);
                    owner.Checked = false;
                    Assert.Equal(0, encryption.SelectedIndex);
                    Assert.False(Ui.Find<ComboBox>(dialog, "comboBoxAllowChanges").Enabled);

                    // Ticking a box again brings back what was typed in it.
                    user.Checked = true;
                    Assert.Equal("open", userPassword.Text);
                    Assert.Equal(Encryption128, encryption.SelectedIndex);

                    // Choosing no encryption drops both passwords.
                    owner.Checked = true;
                    // Both boxes are ticked at this point, so choosing index 0 must untick both.
                    encryption.SelectedIndex = 0;
                    Assert.False(user.Checked || owner.Checked);
                    Assert.Equal("", userPassword.Text);
                    Assert.Equal("", Ui.Find<TextBox>(dialog, "textBoxOwnerPwd").Text);
                    Assert.False(userPassword.Enabled);
                }
            });
        }
    }
}
