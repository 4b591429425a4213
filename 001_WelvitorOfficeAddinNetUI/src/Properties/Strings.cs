/*
 * Supplies localized text by key. Each public static property passes its own key to
 * GetResourceString, which reads the compiled resource for the current thread's UI culture and
 * then lets an entry from a separately loaded override table replace it. On first use, the
 * ResourceManager property builds the manager over this assembly's embedded Strings resources and
 * fills the override table through ResxManager.Current, so both static fields are set before any
 * lookup reads them. GetResourceString can also substitute placeholder pairs, though no property
 * here passes any. The nested Names class lists the same keys as string constants.
 */
namespace Welvitor.OfficeAddin.Net.UI.Properties
{
    /// <summary>
    /// Every member is static, so an instance carries no state, and the two static fields are
    /// shared by all callers in the AppDomain. Reading any property can trigger the one-time load
    /// of both the compiled resources and the override table.
    /// </summary>
    public class Strings
    {
        /// <summary>
        /// Stays null until the ResourceManager getter finishes. Its null state is what starts the
        /// load, so it must not be assigned anywhere else before localResources has been filled.
        /// </summary>
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Override table keyed by resource name and filled by the same getter that sets
        /// resourceMan. It is read without any culture, so one entry overrides its key for every UI
        /// culture. Values are cast to string when read, so each entry must be a string or null.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, object> localResources;

        /// <summary>
        /// Builds the manager lazily. Code that needs the manager should use this property, not the
        /// field, because only the property makes sure the override table is loaded before it
        /// returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // ReferenceEquals tests the reference itself, so no equality overload can affect
                // the result. Once the field is set, this branch is skipped for as long as the
                // static field lives, and nothing reloads either table.
                if ((object.ReferenceEquals(resourceMan, null)))
                {
                    // The base name must match the name of the embedded resource. If it does not,
                    // construction still succeeds, but the first GetString call throws
                    // MissingManifestResourceException. typeof(Strings).Assembly ties the lookup
                    // to the assembly that compiles this class, and satellite assemblies for other
                    // cultures are probed relative to it.
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Welvitor.OfficeAddin.Net.UI.Properties.Strings", typeof(Strings).Assembly);
                    // BaseName returns the name given to the constructor above, so the override
                    // loader receives the same root name the compiled resources use. The loader
                    // must return a non-null dictionary, because GetResourceString calls
                    // ContainsKey on it for every key. A null result would make each later lookup
                    // throw NullReferenceException.
                    localResources = ResxManager.Current.LoadResourcesFromResX(temp.BaseName);
                    // resourceMan is assigned only once the overrides are loaded, so no caller sees
                    // the manager without its override table, and a failed load is tried again.
                    resourceMan = temp;
                }
                // Later calls return the cached manager and leave the override table alone.
                // Changes to the override source made after the first read are therefore not
                // picked up.
                return resourceMan;
            }
        }

        /// <summary>
        /// Gets the compiled text for the key, swaps in the override text when the table has the
        /// key, then applies old/new token pairs in order. Example: if the stored text is "Saved
        /// {n}" and tokens are ("{n}", "report.pdf"), the result is "Saved report.pdf". With no
        /// tokens, the text comes back exactly as stored, or null if the key exists nowhere.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        static private string GetResourceString(string key, params string[] tokens)
        {
            // The culture is read on each call rather than cached. Switching the thread's UI
            // culture therefore changes later results without rebuilding the manager, while other
            // threads keep their own culture.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // Reading ResourceManager here also runs the lazy load, which fills localResources
            // before it is read below. Moving the table lookup above this line could read the
            // table while it is still null. GetString falls back through parent cultures to the
            // neutral resources and returns null when the key is in none of them.
            string resourceValue = ResourceManager.GetString(key, culture);
            if (key != null)
            {
                // An override wins even when the compiled resources hold text for the current
                // culture. The match uses whatever comparer the loader gave the dictionary.
                if (localResources.ContainsKey(key))
                {
                    // The stored object must be a string for this cast to succeed. A null value is
                    // accepted and makes the result null, even if compiled text existed.
                    resourceValue = (string)localResources[key];
                }
            }

            // Tokens are read as old/new pairs: index 0 is replaced by 1, index 2 by 3, and so on.
            // With an odd count, the last pass reads tokens[i+1] past the end and throws
            // IndexOutOfRangeException. With no tokens, params supplies an empty array and the
            // loop does nothing, which is the case for every property in this class.
            for (int i = 0; i < tokens.Length; i += 2)
            {
                // Pairs run in order on the growing result, so a later pair also sees text
                // produced by an earlier one. With tokens ("A","B","B","C"), "A" becomes "B" and
                // then "C". Replace changes every occurrence, throws on a null or empty old value,
                // and removes matches when the new value is null. A null resourceValue here throws
                // NullReferenceException.
                resourceValue = resourceValue.Replace(tokens[i], tokens[i+1]);
            }

            // Null when neither the compiled resources nor the override table hold the key and no
            // tokens were passed. Callers of the properties receive that null as is.
            return resourceValue;
        }

        /// <summary>
        /// Like every property below, this passes its own key with no tokens and reads it afresh on
        /// each access, with nothing cached per property. The literal, not the property name,
        /// decides the lookup. Renaming the property is harmless, but changing the literal needs
        /// the same change in the resource files, the override source and Names.
        /// </summary>
        public static string AddinDescription
        {
            get
            {
                return GetResourceString("AddinDescription");
            }
        }

        public static string AddinFriendlyName
        {
            get
            {
                return GetResourceString("AddinFriendlyName");
            }
        }

        /// <summary>
        /// The twelve ASDlg_ViewPane_ keys fall into Display, PageLayout and PageZoom sets.
        /// PageLayout and PageZoom each have their own _Default key; these are separate entries, so
        /// overriding one leaves the other as it was.
        /// </summary>
        public static string ASDlg_ViewPane_Display_PageOnly
        {
            get
            {
                return GetResourceString("ASDlg_ViewPane_Display_PageOnly");
            }
        }

        public static string ASDlg_ViewPane_Display_PagesPaneAndPage
        {
            get
            {
                return GetResourceString("ASDlg_ViewPane_Display_PagesPaneAndPage");
            }
        }

        public static string ASDlg_ViewPane_PageLayout_Continuous
        {
            get
            {
                return GetResourceString("ASDlg_ViewPane_PageLayout_Continuous");
            }
        }

        public static string ASDlg_ViewPane_PageLayout_ContinuousFacing
        {
            get
            {
                return GetResourceString("ASDlg_ViewPane_PageLayout_ContinuousFacing");
            }
        }

        public static string ASDlg_ViewPane_PageLayout_Default
        {
            get
            {
                return GetResourceString("ASDlg_ViewPane_PageLayout_Default");
            }
        }

        public static string ASDlg_ViewPane_PageLayout_FacingPages
        {
            get
            {
                return GetResourceString("ASDlg_ViewPane_PageLayout_FacingPages");
            }
        }

        public static string ASDlg_ViewPane_PageLayout_SinglePage
        {
            get
            {
                return GetResourceString("ASDlg_ViewPane_PageLayout_SinglePage");
            }
        }

        public static string ASDlg_ViewPane_PageZoom_ActualSize
        {
            get
            {
                return GetResourceString("ASDlg_ViewPane_PageZoom_ActualSize");
            }
        }

        public static string ASDlg_ViewPane_PageZoom_Default
        {
            get
            {
                return GetResourceString("ASDlg_ViewPane_PageZoom_Default");
            }
        }

        public static string ASDlg_ViewPane_PageZoom_FitHeight
        {
            get
            {
                return GetResourceString("ASDlg_ViewPane_PageZoom_FitHeight");
            }
        }

        public static string ASDlg_ViewPane_PageZoom_FitPage
        {
            get
            {
                return GetResourceString("ASDlg_ViewPane_PageZoom_FitPage");
            }
        }

        public static string ASDlg_ViewPane_PageZoom_FitWidth
        {
            get
            {
                return GetResourceString("ASDlg_ViewPane_PageZoom_FitWidth");
            }
        }

        /// <summary>
        /// Several Button_ keys have a matching _Description key, and each is fetched by its own
        /// getter. A missing description therefore yields null even when its label exists, and
        /// neither text falls back to the other.
        /// </summary>
        public static string Button_Advanced
        {
            get
            {
                return GetResourceString("Button_Advanced");
            }
        }

        public static string Button_Advanced_Description
        {
            get
            {
                return GetResourceString("Button_Advanced_Description");
            }
        }

        public static string Button_AttachFileAsPDF
        {
            get
            {
                return GetResourceString("Button_AttachFileAsPDF");
            }
        }

        public static string Button_AttachFileAsPDF_Description
        {
            get
            {
                return GetResourceString("Button_AttachFileAsPDF_Description");
            }
        }

        public static string Button_CreatePDF
        {
            get
            {
                return GetResourceString("Button_CreatePDF");
            }
        }

        public static string Button_CreatePDF_Description
        {
            get
            {
                return GetResourceString("Button_CreatePDF_Description");
            }
        }

        public static string Button_CreatePDFAndEmail
        {
            get
            {
                return GetResourceString("Button_CreatePDFAndEmail");
            }
        }

        public static string Button_CreatePDFAndEmail_Description
        {
            get
            {
                return GetResourceString("Button_CreatePDFAndEmail_Description");
            }
        }

        /// <summary>
        /// The plain and Selected forms are distinct keys, so editing one text does not reach the
        /// other. Button_CreatePDFFromSelectedAttachments is a third, separate key despite using
        /// the same words.
        /// </summary>
        public static string Button_CreatePDFFromAttachments
        {
            get
            {
                return GetResourceString("Button_CreatePDFFromAttachments");
            }
        }

        public static string Button_CreatePDFFromAttachmentsSelected
        {
            get
            {
                return GetResourceString("Button_CreatePDFFromAttachmentsSelected");
            }
        }

        public static string Button_CreatePDFFromEmail
        {
            get
            {
                return GetResourceString("Button_CreatePDFFromEmail");
            }
        }

        public static string Button_CreatePDFFromEmailSelected
        {
            get
            {
                return GetResourceString("Button_CreatePDFFromEmailSelected");
            }
        }

        public static string Button_CreatePDFFromFolder
        {
            get
            {
                return GetResourceString("Button_CreatePDFFromFolder");
            }
        }

        public static string Button_CreatePDFFromFolderSelected
        {
            get
            {
                return GetResourceString("Button_CreatePDFFromFolderSelected");
            }
        }

        public static string Button_CreatePDFFromSelectedAttachments
        {
            get
            {
                return GetResourceString("Button_CreatePDFFromSelectedAttachments");
            }
        }

        public static string Button_CreatePDFFromTextSelected
        {
            get
            {
                return GetResourceString("Button_CreatePDFFromTextSelected");
            }
        }

        public static string Button_CreateSecurePDF
        {
            get
            {
                return GetResourceString("Button_CreateSecurePDF");
            }
        }

        public static string Button_SplitButtonCreatePDF
        {
            get
            {
                return GetResourceString("Button_SplitButtonCreatePDF");
            }
        }

        public static string Button_SplitButtonCreatePDF_Description
        {
            get
            {
                return GetResourceString("Button_SplitButtonCreatePDF_Description");
            }
        }

        /// <summary>
        /// The Creation_ keys are looked up like the rest. Words such as CheckBox in a key are only
        /// part of its text and are not checked against any control here.
        /// </summary>
        public static string Creation_Group
        {
            get
            {
                return GetResourceString("Creation_Group");
            }
        }

        public static string Creation_PDFA_CheckBox
        {
            get
            {
                return GetResourceString("Creation_PDFA_CheckBox");
            }
        }

        public static string Creation_PDFA_CheckBox_Description
        {
            get
            {
                return GetResourceString("Creation_PDFA_CheckBox_Description");
            }
        }

        public static string Creation_Secure_CheckBox
        {
            get
            {
                return GetResourceString("Creation_Secure_CheckBox");
            }
        }

        public static string Creation_Secure_CheckBox_Description
        {
            get
            {
                return GetResourceString("Creation_Secure_CheckBox_Description");
            }
        }

        public static string Creation_TaggedPDF_CheckBox
        {
            get
            {
                return GetResourceString("Creation_TaggedPDF_CheckBox");
            }
        }

        public static string Creation_TaggedPDF_CheckBox_Description
        {
            get
            {
                return GetResourceString("Creation_TaggedPDF_CheckBox_Description");
            }
        }

        /// <summary>
        /// These keys mix letter case, as in buttonLessMore and MSG. ResourceManager matches names
        /// case-sensitively unless IgnoreCase is set, so the literal must keep this exact casing to
        /// find its entry.
        /// </summary>
        public static string CSDlg_buttonLessMore_Less
        {
            get
            {
                return GetResourceString("CSDlg_buttonLessMore_Less");
            }
        }

        public static string CSDlg_buttonLessMore_More
        {
            get
            {
                return GetResourceString("CSDlg_buttonLessMore_More");
            }
        }

        /// <summary>
        /// Each message read runs the full lookup again, including the current UI culture. The same
        /// message read before and after a culture change can therefore differ.
        /// </summary>
        public static string CSDlg_MSG_DataValidation
        {
            get
            {
                return GetResourceString("CSDlg_MSG_DataValidation");
            }
        }

        public static string CSDlg_MSG_OpenPasswordMustBePresent
        {
            get
            {
                return GetResourceString("CSDlg_MSG_OpenPasswordMustBePresent");
            }
        }

        public static string CSDlg_MSG_OpenPasswordsMustMatch
        {
            get
            {
                return GetResourceString("CSDlg_MSG_OpenPasswordsMustMatch");
            }
        }

        public static string CSDlg_MSG_PasswordMustBePresent
        {
            get
            {
                return GetResourceString("CSDlg_MSG_PasswordMustBePresent");
            }
        }

        public static string CSDlg_MSG_PasswordsMustBeDiffered
        {
            get
            {
                return GetResourceString("CSDlg_MSG_PasswordsMustBeDiffered");
            }
        }

        public static string CSDlg_MSG_PermissionPasswordMustBePresent
        {
            get
            {
                return GetResourceString("CSDlg_MSG_PermissionPasswordMustBePresent");
            }
        }

        public static string CSDlg_MSG_PermissionPasswordsMustMatch
        {
            get
            {
                return GetResourceString("CSDlg_MSG_PermissionPasswordsMustMatch");
            }
        }

        /// <summary>
        /// The digits in these keys are key text only; no code here parses or compares them as
        /// numbers.
        /// </summary>
        public static string CSDlg_PEI_128
        {
            get
            {
                return GetResourceString("CSDlg_PEI_128");
            }
        }

        public static string CSDlg_PEI_40
        {
            get
            {
                return GetResourceString("CSDlg_PEI_40");
            }
        }

        public static string CSDlg_PEI_AES_128
        {
            get
            {
                return GetResourceString("CSDlg_PEI_AES_128");
            }
        }

        public static string CSDlg_PEI_AES_256
        {
            get
            {
                return GetResourceString("CSDlg_PEI_AES_256");
            }
        }

        /// <summary>
        /// CSDlg_PEI_NONE, CSDlg_PR_NONE and CSDlg_SP_NONE are three separate keys that only share
        /// a suffix. Each must exist on its own in the resources or the override table.
        /// </summary>
        public static string CSDlg_PEI_NONE
        {
            get
            {
                return GetResourceString("CSDlg_PEI_NONE");
            }
        }

        public static string CSDlg_PR_HIGH
        {
            get
            {
                return GetResourceString("CSDlg_PR_HIGH");
            }
        }

        public static string CSDlg_PR_LOW
        {
            get
            {
                return GetResourceString("CSDlg_PR_LOW");
            }
        }

        public static string CSDlg_PR_NONE
        {
            get
            {
                return GetResourceString("CSDlg_PR_NONE");
            }
        }

        /// <summary>
        /// The short segments after CSDlg_SP_ are used exactly as written. A key that differs from
        /// the resource entry by one letter returns null rather than throwing.
        /// </summary>
        public static string CSDlg_SP_CFFAS
        {
            get
            {
                return GetResourceString("CSDlg_SP_CFFAS");
            }
        }

        public static string CSDlg_SP_CIDR_PAGES
        {
            get
            {
                return GetResourceString("CSDlg_SP_CIDR_PAGES");
            }
        }

        public static string CSDlg_SP_EEP
        {
            get
            {
                return GetResourceString("CSDlg_SP_EEP");
            }
        }

        public static string CSDlg_SP_FFAS
        {
            get
            {
                return GetResourceString("CSDlg_SP_FFAS");
            }
        }

        public static string CSDlg_SP_NONE
        {
            get
            {
                return GetResourceString("CSDlg_SP_NONE");
            }
        }

        /// <summary>
        /// The Dlg_ values, including the two _Filter keys, are returned exactly as stored,
        /// separators included. Nothing here splits or checks them, so a malformed value only shows
        /// up where a caller uses it.
        /// </summary>
        public static string Dlg_ChooseDirectoryName_OpenFolder
        {
            get
            {
                return GetResourceString("Dlg_ChooseDirectoryName_OpenFolder");
            }
        }

        public static string Dlg_ChooseFileInOpenFileDialog_Filter
        {
            get
            {
                return GetResourceString("Dlg_ChooseFileInOpenFileDialog_Filter");
            }
        }

        public static string Dlg_ChooseFileInSaveFileDialog_Filter
        {
            get
            {
                return GetResourceString("Dlg_ChooseFileInSaveFileDialog_Filter");
            }
        }

        /// <summary>
        /// The option keys ActiveSheets, Selection and Workbook sit beside the ComboBox key but are
        /// looked up independently. Their order in this class has no effect on the lookup.
        /// </summary>
        public static string Excel_Settings_Group
        {
            get
            {
                return GetResourceString("Excel_Settings_Group");
            }
        }

        public static string Excel_Settings_Include_ActiveSheets
        {
            get
            {
                return GetResourceString("Excel_Settings_Include_ActiveSheets");
            }
        }

        public static string Excel_Settings_Include_ComboBox
        {
            get
            {
                return GetResourceString("Excel_Settings_Include_ComboBox");
            }
        }

        public static string Excel_Settings_Include_ComboBox_Description
        {
            get
            {
                return GetResourceString("Excel_Settings_Include_ComboBox_Description");
            }
        }

        public static string Excel_Settings_Include_Selection
        {
            get
            {
                return GetResourceString("Excel_Settings_Include_Selection");
            }
        }

        public static string Excel_Settings_Include_Workbook
        {
            get
            {
                return GetResourceString("Excel_Settings_Include_Workbook");
            }
        }

        public static string Excel_Settings_SheetsToBookmarks_CheckBox
        {
            get
            {
                return GetResourceString("Excel_Settings_SheetsToBookmarks_CheckBox");
            }
        }

        public static string Excel_Settings_SheetsToBookmarks_CheckBox_Description
        {
            get
            {
                return GetResourceString("Excel_Settings_SheetsToBookmarks_CheckBox_Description");
            }
        }

        /// <summary>
        /// The returned text varies with UI culture and overrides, so callers should not use it as
        /// a stable identifier. The constant with the same name in Names is the fixed form of each
        /// key.
        /// </summary>
        public static string General_Settings_Group
        {
            get
            {
                return GetResourceString("General_Settings_Group");
            }
        }

        public static string General_Settings_Open_CheckBox
        {
            get
            {
                return GetResourceString("General_Settings_Open_CheckBox");
            }
        }

        public static string General_Settings_Open_CheckBox_Description
        {
            get
            {
                return GetResourceString("General_Settings_Open_CheckBox_Description");
            }
        }

        public static string General_Settings_Prompt_CheckBox
        {
            get
            {
                return GetResourceString("General_Settings_Prompt_CheckBox");
            }
        }

        public static string General_Settings_Prompt_CheckBox_Description
        {
            get
            {
                return GetResourceString("General_Settings_Prompt_CheckBox_Description");
            }
        }

        public static string General_Settings_Summary_CheckBox
        {
            get
            {
                return GetResourceString("General_Settings_Summary_CheckBox");
            }
        }

        public static string General_Settings_Summary_CheckBox_Description
        {
            get
            {
                return GetResourceString("General_Settings_Summary_CheckBox_Description");
            }
        }

        public static string General_Settings_TargetPath_ComboBox
        {
            get
            {
                return GetResourceString("General_Settings_TargetPath_ComboBox");
            }
        }

        public static string General_Settings_TargetPath_ComboBox_Description
        {
            get
            {
                return GetResourceString("General_Settings_TargetPath_ComboBox_Description");
            }
        }

        /// <summary>
        /// The four TargetPath option keys are separate entries from
        /// General_Settings_TargetPath_ComboBox and its description. Each option's text can be
        /// overridden without touching the others.
        /// </summary>
        public static string General_Settings_TargetPath_OriginalFileFolder
        {
            get
            {
                return GetResourceString("General_Settings_TargetPath_OriginalFileFolder");
            }
        }

        public static string General_Settings_TargetPath_RecentFolder
        {
            get
            {
                return GetResourceString("General_Settings_TargetPath_RecentFolder");
            }
        }

        public static string General_Settings_TargetPath_SpecificFolder
        {
            get
            {
                return GetResourceString("General_Settings_TargetPath_SpecificFolder");
            }
        }

        public static string General_Settings_TargetPath_SystemFolder
        {
            get
            {
                return GetResourceString("General_Settings_TargetPath_SystemFolder");
            }
        }

        /// <summary>
        /// Menu_CreatePDF and Button_CreatePDF are separate keys, so changing the text of one
        /// leaves the other unchanged, and the same holds for the other Menu_/Button_ pairs.
        /// </summary>
        public static string Menu_CreatePDF
        {
            get
            {
                return GetResourceString("Menu_CreatePDF");
            }
        }

        public static string Menu_CreatePDFAndEmail
        {
            get
            {
                return GetResourceString("Menu_CreatePDFAndEmail");
            }
        }

        public static string Menu_CreateSecurePDF
        {
            get
            {
                return GetResourceString("Menu_CreateSecurePDF");
            }
        }

        public static string Menu_Welvitor
        {
            get
            {
                return GetResourceString("Menu_Welvitor");
            }
        }

        public static string Menu_Settings
        {
            get
            {
                return GetResourceString("Menu_Settings");
            }
        }

        /// <summary>
        /// Msg_Error_Creation_None is an ordinary key here. Reading it returns whatever text is
        /// stored under that name and gives null only when no resource or override has the key.
        /// </summary>
        public static string Msg_Error_Creation_BadData
        {
            get
            {
                return GetResourceString("Msg_Error_Creation_BadData");
            }
        }

        public static string Msg_Error_Creation_Canceled
        {
            get
            {
                return GetResourceString("Msg_Error_Creation_Canceled");
            }
        }

        public static string Msg_Error_Creation_Error
        {
            get
            {
                return GetResourceString("Msg_Error_Creation_Error");
            }
        }

        public static string Msg_Error_Creation_Failed
        {
            get
            {
                return GetResourceString("Msg_Error_Creation_Failed");
            }
        }

        public static string Msg_Error_Creation_None
        {
            get
            {
                return GetResourceString("Msg_Error_Creation_None");
            }
        }

        public static string Msg_Error_Creation_NothingToPrint
        {
            get
            {
                return GetResourceString("Msg_Error_Creation_NothingToPrint");
            }
        }

        public static string Msg_Error_Creation_PdfANotCompliant
        {
            get
            {
                return GetResourceString("Msg_Error_Creation_PdfANotCompliant");
            }
        }

        public static string Msg_Error_Creation_Timeout
        {
            get
            {
                return GetResourceString("Msg_Error_Creation_Timeout");
            }
        }

        public static string Msg_Error_DontHaveDirectoryPermission
        {
            get
            {
                return GetResourceString("Msg_Error_DontHaveDirectoryPermission");
            }
        }

        /// <summary>
        /// These two texts are read through the same ResourceManager. If the compiled resources
        /// cannot be found at all, GetString throws before either text can be obtained.
        /// </summary>
        public static string Msg_Error_ErrorAccessingResourceFile
        {
            get
            {
                return GetResourceString("Msg_Error_ErrorAccessingResourceFile");
            }
        }

        public static string Msg_Error_ErrorAccessingResourceStream
        {
            get
            {
                return GetResourceString("Msg_Error_ErrorAccessingResourceStream");
            }
        }

        public static string Msg_Error_ErrorOccured
        {
            get
            {
                return GetResourceString("Msg_Error_ErrorOccured");
            }
        }

        public static string Msg_Error_ExceedingWindowsMaxFilePathLimit
        {
            get
            {
                return GetResourceString("Msg_Error_ExceedingWindowsMaxFilePathLimit");
            }
        }

        public static string Msg_Error_FileIsLocked
        {
            get
            {
                return GetResourceString("Msg_Error_FileIsLocked");
            }
        }

        public static string Msg_Error_IncorrectSourceFileOrTargetDirectory
        {
            get
            {
                return GetResourceString("Msg_Error_IncorrectSourceFileOrTargetDirectory");
            }
        }

        /// <summary>
        /// Keys such as Msg_Info_DocumentCreatedFromEmailReceivedOnFrom are read with no tokens.
        /// Any placeholders in the stored text reach the caller unchanged, so substitution has to
        /// happen outside this class.
        /// </summary>
        public static string Msg_Info_ComposedEmail
        {
            get
            {
                return GetResourceString("Msg_Info_ComposedEmail");
            }
        }

        public static string Msg_Info_ConfirmToCreatePDFFiles
        {
            get
            {
                return GetResourceString("Msg_Info_ConfirmToCreatePDFFiles");
            }
        }

        public static string Msg_Info_ConvertSelectedFolderToPDF
        {
            get
            {
                return GetResourceString("Msg_Info_ConvertSelectedFolderToPDF");
            }
        }

        public static string Msg_Info_DocumentCreatedFromEmailReceivedOnFrom
        {
            get
            {
                return GetResourceString("Msg_Info_DocumentCreatedFromEmailReceivedOnFrom");
            }
        }

        public static string Msg_Info_DocumentCreatedFromFile
        {
            get
            {
                return GetResourceString("Msg_Info_DocumentCreatedFromFile");
            }
        }

        public static string Msg_Info_DocumentCreatedFromTextInEmailReceivedOnFrom
        {
            get
            {
                return GetResourceString("Msg_Info_DocumentCreatedFromTextInEmailReceivedOnFrom");
            }
        }

        public static string Msg_Info_NeedsToSaveActiveDocument
        {
            get
            {
                return GetResourceString("Msg_Info_NeedsToSaveActiveDocument");
            }
        }

        public static string Msg_Info_NotImplemented
        {
            get
            {
                return GetResourceString("Msg_Info_NotImplemented");
            }
        }

        public static string Msg_Info_OpenMultipleFilesAfterCreation
        {
            get
            {
                return GetResourceString("Msg_Info_OpenMultipleFilesAfterCreation");
            }
        }

        public static string Msg_Info_PdfARemoveSecurity
        {
            get
            {
                return GetResourceString("Msg_Info_PdfARemoveSecurity");
            }
        }

        public static string Msg_Info_SelectAnEmailToCreatePDF
        {
            get
            {
                return GetResourceString("Msg_Info_SelectAnEmailToCreatePDF");
            }
        }

        public static string Msg_Info_SelectTextOnEmailNoSupportedToCreatePDF
        {
            get
            {
                return GetResourceString("Msg_Info_SelectTextOnEmailNoSupportedToCreatePDF");
            }
        }

        public static string Msg_Info_SelectTextOnEmailToCreatePDF
        {
            get
            {
                return GetResourceString("Msg_Info_SelectTextOnEmailToCreatePDF");
            }
        }

        public static string Msg_Info_Suppress64BitHostApplication
        {
            get
            {
                return GetResourceString("Msg_Info_Suppress64BitHostApplication");
            }
        }

        /// <summary>
        /// A new key added to this class also needs a resource entry, or its getter returns null.
        /// If only the override table has the key, the getter still returns that text, because the
        /// override replaces a null compiled value.
        /// </summary>
        public static string WelvitorTab
        {
            get
            {
                return GetResourceString("WelvitorTab");
            }
        }

        public static string WelvitorToolBar
        {
            get
            {
                return GetResourceString("WelvitorToolBar");
            }
        }

        /// <summary>
        /// These getters come after the Welvitor keys rather than in name order. A getter's
        /// position has no bearing on the lookup.
        /// </summary>
        public static string Office_Settings_Links_CheckBox
        {
            get
            {
                return GetResourceString("Office_Settings_Links_CheckBox");
            }
        }

        public static string Office_Settings_Links_CheckBox_Description
        {
            get
            {
                return GetResourceString("Office_Settings_Links_CheckBox_Description");
            }
        }

        /// <summary>
        /// The OPDlg_ keys cover FontsPane, ImagesPane and TreeView sets. Names such as
        /// CCITTFaxEncodeGroup3 and RunLengthEncode are key text only and select nothing here.
        /// </summary>
        public static string OPDlg_FontsPane_Embedding_DoNotEmbed
        {
            get
            {
                return GetResourceString("OPDlg_FontsPane_Embedding_DoNotEmbed");
            }
        }

        public static string OPDlg_FontsPane_Embedding_Fullset
        {
            get
            {
                return GetResourceString("OPDlg_FontsPane_Embedding_Fullset");
            }
        }

        public static string OPDlg_FontsPane_Embedding_Subset
        {
            get
            {
                return GetResourceString("OPDlg_FontsPane_Embedding_Subset");
            }
        }

        public static string OPDlg_FontsPane_EmbeddingFails_CancelJob
        {
            get
            {
                return GetResourceString("OPDlg_FontsPane_EmbeddingFails_CancelJob");
            }
        }

        public static string OPDlg_FontsPane_EmbeddingFails_WarnAndContinue
        {
            get
            {
                return GetResourceString("OPDlg_FontsPane_EmbeddingFails_WarnAndContinue");
            }
        }

        public static string OPDlg_ImagesPane_Compression_Automatic
        {
            get
            {
                return GetResourceString("OPDlg_ImagesPane_Compression_Automatic");
            }
        }

        public static string OPDlg_ImagesPane_Compression_CCITTFaxEncodeGroup3
        {
            get
            {
                return GetResourceString("OPDlg_ImagesPane_Compression_CCITTFaxEncodeGroup3");
            }
        }

        public static string OPDlg_ImagesPane_Compression_CCITTFaxEncodeGroup4
        {
            get
            {
                return GetResourceString("OPDlg_ImagesPane_Compression_CCITTFaxEncodeGroup4");
            }
        }

        public static string OPDlg_ImagesPane_Compression_RunLengthEncode
        {
            get
            {
                return GetResourceString("OPDlg_ImagesPane_Compression_RunLengthEncode");
            }
        }

        /// <summary>
        /// This is the only DownsampleDpi key in the class; any other text for that setting is not
        /// read through these getters.
        /// </summary>
        public static string OPDlg_ImagesPane_DownsampleDpi_KeepOriginal
        {
            get
            {
                return GetResourceString("OPDlg_ImagesPane_DownsampleDpi_KeepOriginal");
            }
        }

        /// <summary>
        /// The four JpgQuality keys are listed by name, not by any rank. Their order carries no
        /// meaning to the lookup.
        /// </summary>
        public static string OPDlg_ImagesPane_JpgQuality_High
        {
            get
            {
                return GetResourceString("OPDlg_ImagesPane_JpgQuality_High");
            }
        }

        public static string OPDlg_ImagesPane_JpgQuality_Low
        {
            get
            {
                return GetResourceString("OPDlg_ImagesPane_JpgQuality_Low");
            }
        }

        public static string OPDlg_ImagesPane_JpgQuality_Medium
        {
            get
            {
                return GetResourceString("OPDlg_ImagesPane_JpgQuality_Medium");
            }
        }

        public static string OPDlg_ImagesPane_JpgQuality_TheLowest
        {
            get
            {
                return GetResourceString("OPDlg_ImagesPane_JpgQuality_TheLowest");
            }
        }

        public static string OPDlg_TreeView_Fonts
        {
            get
            {
                return GetResourceString("OPDlg_TreeView_Fonts");
            }
        }

        public static string OPDlg_TreeView_Images
        {
            get
            {
                return GetResourceString("OPDlg_TreeView_Images");
            }
        }

        /// <summary>
        /// Outlook_Settings_EmailsTo_ComboBox has no _Description key, unlike the ComboBox keys in
        /// the Excel, General and PowerPoint groups. Showing one would need a new key, getter and
        /// resource entry.
        /// </summary>
        public static string Outlook_Settings_Attachments_CheckBox
        {
            get
            {
                return GetResourceString("Outlook_Settings_Attachments_CheckBox");
            }
        }

        public static string Outlook_Settings_EmailsTo_ComboBox
        {
            get
            {
                return GetResourceString("Outlook_Settings_EmailsTo_ComboBox");
            }
        }

        public static string Outlook_Settings_EmailsTo_PDFFiles
        {
            get
            {
                return GetResourceString("Outlook_Settings_EmailsTo_PDFFiles");
            }
        }

        public static string Outlook_Settings_EmailsTo_PDFPackage
        {
            get
            {
                return GetResourceString("Outlook_Settings_EmailsTo_PDFPackage");
            }
        }

        public static string Outlook_Settings_EmailsTo_Portfolio
        {
            get
            {
                return GetResourceString("Outlook_Settings_EmailsTo_Portfolio");
            }
        }

        public static string Outlook_Settings_Group
        {
            get
            {
                return GetResourceString("Outlook_Settings_Group");
            }
        }

        /// <summary>
        /// Each read repeats the resource lookup and the dictionary check. Code that reads the same
        /// key many times can keep the result once, accepting that a later culture change will then
        /// not be seen.
        /// </summary>
        public static string PowerPoint_Settings_AddBookmarks_CheckBox
        {
            get
            {
                return GetResourceString("PowerPoint_Settings_AddBookmarks_CheckBox");
            }
        }

        public static string PowerPoint_Settings_AddBookmarks_CheckBox_Description
        {
            get
            {
                return GetResourceString("PowerPoint_Settings_AddBookmarks_CheckBox_Description");
            }
        }

        public static string PowerPoint_Settings_FrameSlides_CheckBox
        {
            get
            {
                return GetResourceString("PowerPoint_Settings_FrameSlides_CheckBox");
            }
        }

        public static string PowerPoint_Settings_FrameSlides_CheckBox_Description
        {
            get
            {
                return GetResourceString("PowerPoint_Settings_FrameSlides_CheckBox_Description");
            }
        }

        public static string PowerPoint_Settings_Group
        {
            get
            {
                return GetResourceString("PowerPoint_Settings_Group");
            }
        }

        public static string PowerPoint_Settings_Layout_ComboBox
        {
            get
            {
                return GetResourceString("PowerPoint_Settings_Layout_ComboBox");
            }
        }

        public static string PowerPoint_Settings_Layout_ComboBox_Description
        {
            get
            {
                return GetResourceString("PowerPoint_Settings_Layout_ComboBox_Description");
            }
        }

        public static string PowerPoint_Settings_Layout_Notes
        {
            get
            {
                return GetResourceString("PowerPoint_Settings_Layout_Notes");
            }
        }

        public static string PowerPoint_Settings_Layout_SingleSlides
        {
            get
            {
                return GetResourceString("PowerPoint_Settings_Layout_SingleSlides");
            }
        }

        public static string PowerPoint_Settings_Layout_SixSlideHandouts
        {
            get
            {
                return GetResourceString("PowerPoint_Settings_Layout_SixSlideHandouts");
            }
        }

        public static string PowerPoint_Settings_Layout_TwoSlideHandouts
        {
            get
            {
                return GetResourceString("PowerPoint_Settings_Layout_TwoSlideHandouts");
            }
        }

        /// <summary>
        /// Last group of getters; the Names class below lists the same keys again.
        /// </summary>
        public static string Word_Settings_Group
        {
            get
            {
                return GetResourceString("Word_Settings_Group");
            }
        }

        public static string Word_Settings_HeadingToBookmarks_CheckBox
        {
            get
            {
                return GetResourceString("Word_Settings_HeadingToBookmarks_CheckBox");
            }
        }

        public static string Word_Settings_HeadingToBookmarks_CheckBox_Description
        {
            get
            {
                return GetResourceString("Word_Settings_HeadingToBookmarks_CheckBox_Description");
            }
        }

        /// <summary>
        /// Each constant holds the same text as its own identifier, so a key can be named without
        /// reading its text. Being const, the values are compiled into any code that uses them, so
        /// changing one requires rebuilding those users. Nothing here reads a resource.
        /// </summary>
        public static class Names
        {
            /// <summary>
            /// The getters above use their own literals, not these constants. The two lists agree
            /// only if they are edited together, and nothing checks that they match. The constants
            /// follow the same order as the getters, which makes comparing the lists easier but has
            /// no effect on lookup.
            /// </summary>
            public const string AddinDescription = "AddinDescription";

            public const string AddinFriendlyName = "AddinFriendlyName";

            public const string ASDlg_ViewPane_Display_PageOnly = "ASDlg_ViewPane_Display_PageOnly";

            public const string ASDlg_ViewPane_Display_PagesPaneAndPage = "ASDlg_ViewPane_Display_PagesPaneAndPage";

            public const string ASDlg_ViewPane_PageLayout_Continuous = "ASDlg_ViewPane_PageLayout_Continuous";

            public const string ASDlg_ViewPane_PageLayout_ContinuousFacing = "ASDlg_ViewPane_PageLayout_ContinuousFacing";

            public const string ASDlg_ViewPane_PageLayout_Default = "ASDlg_ViewPane_PageLayout_Default";

            public const string ASDlg_ViewPane_PageLayout_FacingPages = "ASDlg_ViewPane_PageLayout_FacingPages";

            public const string ASDlg_ViewPane_PageLayout_SinglePage = "ASDlg_ViewPane_PageLayout_SinglePage";

            public const string ASDlg_ViewPane_PageZoom_ActualSize = "ASDlg_ViewPane_PageZoom_ActualSize";

            public const string ASDlg_ViewPane_PageZoom_Default = "ASDlg_ViewPane_PageZoom_Default";

            public const string ASDlg_ViewPane_PageZoom_FitHeight = "ASDlg_ViewPane_PageZoom_FitHeight";

            public const string ASDlg_ViewPane_PageZoom_FitPage = "ASDlg_ViewPane_PageZoom_FitPage";

            public const string ASDlg_ViewPane_PageZoom_FitWidth = "ASDlg_ViewPane_PageZoom_FitWidth";

            public const string Button_Advanced = "Button_Advanced";

            public const string Button_Advanced_Description = "Button_Advanced_Description";

            public const string Button_AttachFileAsPDF = "Button_AttachFileAsPDF";

            public const string Button_AttachFileAsPDF_Description = "Button_AttachFileAsPDF_Description";

            public const string Button_CreatePDF = "Button_CreatePDF";

            public const string Button_CreatePDF_Description = "Button_CreatePDF_Description";

            public const string Button_CreatePDFAndEmail = "Button_CreatePDFAndEmail";

            public const string Button_CreatePDFAndEmail_Description = "Button_CreatePDFAndEmail_Description";

            public const string Button_CreatePDFFromAttachments = "Button_CreatePDFFromAttachments";

            public const string Button_CreatePDFFromAttachmentsSelected = "Button_CreatePDFFromAttachmentsSelected";

            public const string Button_CreatePDFFromEmail = "Button_CreatePDFFromEmail";

            public const string Button_CreatePDFFromEmailSelected = "Button_CreatePDFFromEmailSelected";

            public const string Button_CreatePDFFromFolder = "Button_CreatePDFFromFolder";

            public const string Button_CreatePDFFromFolderSelected = "Button_CreatePDFFromFolderSelected";

            public const string Button_CreatePDFFromSelectedAttachments = "Button_CreatePDFFromSelectedAttachments";

            public const string Button_CreatePDFFromTextSelected = "Button_CreatePDFFromTextSelected";

            public const string Button_CreateSecurePDF = "Button_CreateSecurePDF";

            public const string Button_SplitButtonCreatePDF = "Button_SplitButtonCreatePDF";

            public const string Button_SplitButtonCreatePDF_Description = "Button_SplitButtonCreatePDF_Description";

            public const string Creation_Group = "Creation_Group";

            public const string Creation_PDFA_CheckBox = "Creation_PDFA_CheckBox";

            public const string Creation_PDFA_CheckBox_Description = "Creation_PDFA_CheckBox_Description";

            public const string Creation_Secure_CheckBox = "Creation_Secure_CheckBox";

            public const string Creation_Secure_CheckBox_Description = "Creation_Secure_CheckBox_Description";

            public const string Creation_TaggedPDF_CheckBox = "Creation_TaggedPDF_CheckBox";

            public const string Creation_TaggedPDF_CheckBox_Description = "Creation_TaggedPDF_CheckBox_Description";

            public const string CSDlg_buttonLessMore_Less = "CSDlg_buttonLessMore_Less";

            public const string CSDlg_buttonLessMore_More = "CSDlg_buttonLessMore_More";

            public const string CSDlg_MSG_DataValidation = "CSDlg_MSG_DataValidation";

            public const string CSDlg_MSG_OpenPasswordMustBePresent = "CSDlg_MSG_OpenPasswordMustBePresent";

            public const string CSDlg_MSG_OpenPasswordsMustMatch = "CSDlg_MSG_OpenPasswordsMustMatch";

            public const string CSDlg_MSG_PasswordMustBePresent = "CSDlg_MSG_PasswordMustBePresent";

            public const string CSDlg_MSG_PasswordsMustBeDiffered = "CSDlg_MSG_PasswordsMustBeDiffered";

            public const string CSDlg_MSG_PermissionPasswordMustBePresent = "CSDlg_MSG_PermissionPasswordMustBePresent";

            public const string CSDlg_MSG_PermissionPasswordsMustMatch = "CSDlg_MSG_PermissionPasswordsMustMatch";

            /// <summary>
            /// These constants carry the same digits as the getter keys above and are plain text,
            /// with no numeric meaning in this class.
            /// </summary>
            public const string CSDlg_PEI_128 = "CSDlg_PEI_128";

            public const string CSDlg_PEI_40 = "CSDlg_PEI_40";

            public const string CSDlg_PEI_AES_128 = "CSDlg_PEI_AES_128";

            public const string CSDlg_PEI_AES_256 = "CSDlg_PEI_AES_256";

            public const string CSDlg_PEI_NONE = "CSDlg_PEI_NONE";

            public const string CSDlg_PR_HIGH = "CSDlg_PR_HIGH";

            public const string CSDlg_PR_LOW = "CSDlg_PR_LOW";

            public const string CSDlg_PR_NONE = "CSDlg_PR_NONE";

            public const string CSDlg_SP_CFFAS = "CSDlg_SP_CFFAS";

            public const string CSDlg_SP_CIDR_PAGES = "CSDlg_SP_CIDR_PAGES";

            public const string CSDlg_SP_EEP = "CSDlg_SP_EEP";

            public const string CSDlg_SP_FFAS = "CSDlg_SP_FFAS";

            public const string CSDlg_SP_NONE = "CSDlg_SP_NONE";

            public const string Dlg_ChooseDirectoryName_OpenFolder = "Dlg_ChooseDirectoryName_OpenFolder";

            public const string Dlg_ChooseFileInOpenFileDialog_Filter = "Dlg_ChooseFileInOpenFileDialog_Filter";

            public const string Dlg_ChooseFileInSaveFileDialog_Filter = "Dlg_ChooseFileInSaveFileDialog_Filter";

            public const string Excel_Settings_Group = "Excel_Settings_Group";

            public const string Excel_Settings_Include_ActiveSheets = "Excel_Settings_Include_ActiveSheets";

            public const string Excel_Settings_Include_ComboBox = "Excel_Settings_Include_ComboBox";

            public const string Excel_Settings_Include_ComboBox_Description = "Excel_Settings_Include_ComboBox_Description";

            public const string Excel_Settings_Include_Selection = "Excel_Settings_Include_Selection";

            public const string Excel_Settings_Include_Workbook = "Excel_Settings_Include_Workbook";

            public const string Excel_Settings_SheetsToBookmarks_CheckBox = "Excel_Settings_SheetsToBookmarks_CheckBox";

            public const string Excel_Settings_SheetsToBookmarks_CheckBox_Description = "Excel_Settings_SheetsToBookmarks_CheckBox_Description";

            public const string General_Settings_Group = "General_Settings_Group";

            public const string General_Settings_Open_CheckBox = "General_Settings_Open_CheckBox";

            public const string General_Settings_Open_CheckBox_Description = "General_Settings_Open_CheckBox_Description";

            public const string General_Settings_Prompt_CheckBox = "General_Settings_Prompt_CheckBox";

            public const string General_Settings_Prompt_CheckBox_Description = "General_Settings_Prompt_CheckBox_Description";

            public const string General_Settings_Summary_CheckBox = "General_Settings_Summary_CheckBox";

            public const string General_Settings_Summary_CheckBox_Description = "General_Settings_Summary_CheckBox_Description";

            public const string General_Settings_TargetPath_ComboBox = "General_Settings_TargetPath_ComboBox";

            public const string General_Settings_TargetPath_ComboBox_Description = "General_Settings_TargetPath_ComboBox_Description";

            public const string General_Settings_TargetPath_OriginalFileFolder = "General_Settings_TargetPath_OriginalFileFolder";

            public const string General_Settings_TargetPath_RecentFolder = "General_Settings_TargetPath_RecentFolder";

            public const string General_Settings_TargetPath_SpecificFolder = "General_Settings_TargetPath_SpecificFolder";

            public const string General_Settings_TargetPath_SystemFolder = "General_Settings_TargetPath_SystemFolder";

            public const string Menu_CreatePDF = "Menu_CreatePDF";

            public const string Menu_CreatePDFAndEmail = "Menu_CreatePDFAndEmail";

            public const string Menu_CreateSecurePDF = "Menu_CreateSecurePDF";

            public const string Menu_Welvitor = "Menu_Welvitor";

            public const string Menu_Settings = "Menu_Settings";

            public const string Msg_Error_Creation_BadData = "Msg_Error_Creation_BadData";

            public const string Msg_Error_Creation_Canceled = "Msg_Error_Creation_Canceled";

            public const string Msg_Error_Creation_Error = "Msg_Error_Creation_Error";

            public const string Msg_Error_Creation_Failed = "Msg_Error_Creation_Failed";

            public const string Msg_Error_Creation_None = "Msg_Error_Creation_None";

            public const string Msg_Error_Creation_NothingToPrint = "Msg_Error_Creation_NothingToPrint";

            public const string Msg_Error_Creation_PdfANotCompliant = "Msg_Error_Creation_PdfANotCompliant";

            public const string Msg_Error_Creation_Timeout = "Msg_Error_Creation_Timeout";

            public const string Msg_Error_DontHaveDirectoryPermission = "Msg_Error_DontHaveDirectoryPermission";

            public const string Msg_Error_ErrorAccessingResourceFile = "Msg_Error_ErrorAccessingResourceFile";

            public const string Msg_Error_ErrorAccessingResourceStream = "Msg_Error_ErrorAccessingResourceStream";

            public const string Msg_Error_ErrorOccured = "Msg_Error_ErrorOccured";

            public const string Msg_Error_ExceedingWindowsMaxFilePathLimit = "Msg_Error_ExceedingWindowsMaxFilePathLimit";

            public const string Msg_Error_FileIsLocked = "Msg_Error_FileIsLocked";

            public const string Msg_Error_IncorrectSourceFileOrTargetDirectory = "Msg_Error_IncorrectSourceFileOrTargetDirectory";

            public const string Msg_Info_ComposedEmail = "Msg_Info_ComposedEmail";

            public const string Msg_Info_ConfirmToCreatePDFFiles = "Msg_Info_ConfirmToCreatePDFFiles";

            public const string Msg_Info_ConvertSelectedFolderToPDF = "Msg_Info_ConvertSelectedFolderToPDF";

            public const string Msg_Info_DocumentCreatedFromEmailReceivedOnFrom = "Msg_Info_DocumentCreatedFromEmailReceivedOnFrom";

            public const string Msg_Info_DocumentCreatedFromFile = "Msg_Info_DocumentCreatedFromFile";

            public const string Msg_Info_DocumentCreatedFromTextInEmailReceivedOnFrom = "Msg_Info_DocumentCreatedFromTextInEmailReceivedOnFrom";

            public const string Msg_Info_NeedsToSaveActiveDocument = "Msg_Info_NeedsToSaveActiveDocument";

            public const string Msg_Info_NotImplemented = "Msg_Info_NotImplemented";

            public const string Msg_Info_OpenMultipleFilesAfterCreation = "Msg_Info_OpenMultipleFilesAfterCreation";

            public const string Msg_Info_PdfARemoveSecurity = "Msg_Info_PdfARemoveSecurity";

            public const string Msg_Info_SelectAnEmailToCreatePDF = "Msg_Info_SelectAnEmailToCreatePDF";

            public const string Msg_Info_SelectTextOnEmailNoSupportedToCreatePDF = "Msg_Info_SelectTextOnEmailNoSupportedToCreatePDF";

            public const string Msg_Info_SelectTextOnEmailToCreatePDF = "Msg_Info_SelectTextOnEmailToCreatePDF";

            public const string Msg_Info_Suppress64BitHostApplication = "Msg_Info_Suppress64BitHostApplication";

            /// <summary>
            /// A key added to the getters should get a constant here too, so code that passes keys
            /// by name and code that reads text through the getters keep referring to the same
            /// entries.
            /// </summary>
            public const string WelvitorTab = "WelvitorTab";

            public const string WelvitorToolBar = "WelvitorToolBar";

            public const string Office_Settings_Links_CheckBox = "Office_Settings_Links_CheckBox";

            public const string Office_Settings_Links_CheckBox_Description = "Office_Settings_Links_CheckBox_Description";

            public const string OPDlg_FontsPane_Embedding_DoNotEmbed = "OPDlg_FontsPane_Embedding_DoNotEmbed";

            public const string OPDlg_FontsPane_Embedding_Fullset = "OPDlg_FontsPane_Embedding_Fullset";

            public const string OPDlg_FontsPane_Embedding_Subset = "OPDlg_FontsPane_Embedding_Subset";

            public const string OPDlg_FontsPane_EmbeddingFails_CancelJob = "OPDlg_FontsPane_EmbeddingFails_CancelJob";

            public const string OPDlg_FontsPane_EmbeddingFails_WarnAndContinue = "OPDlg_FontsPane_EmbeddingFails_WarnAndContinue";

            public const string OPDlg_ImagesPane_Compression_Automatic = "OPDlg_ImagesPane_Compression_Automatic";

            public const string OPDlg_ImagesPane_Compression_CCITTFaxEncodeGroup3 = "OPDlg_ImagesPane_Compression_CCITTFaxEncodeGroup3";

            public const string OPDlg_ImagesPane_Compression_CCITTFaxEncodeGroup4 = "OPDlg_ImagesPane_Compression_CCITTFaxEncodeGroup4";

            public const string OPDlg_ImagesPane_Compression_RunLengthEncode = "OPDlg_ImagesPane_Compression_RunLengthEncode";

            public const string OPDlg_ImagesPane_DownsampleDpi_KeepOriginal = "OPDlg_ImagesPane_DownsampleDpi_KeepOriginal";

            public const string OPDlg_ImagesPane_JpgQuality_High = "OPDlg_ImagesPane_JpgQuality_High";

            public const string OPDlg_ImagesPane_JpgQuality_Low = "OPDlg_ImagesPane_JpgQuality_Low";

            public const string OPDlg_ImagesPane_JpgQuality_Medium = "OPDlg_ImagesPane_JpgQuality_Medium";

            public const string OPDlg_ImagesPane_JpgQuality_TheLowest = "OPDlg_ImagesPane_JpgQuality_TheLowest";

            public const string OPDlg_TreeView_Fonts = "OPDlg_TreeView_Fonts";

            public const string OPDlg_TreeView_Images = "OPDlg_TreeView_Images";

            public const string Outlook_Settings_Attachments_CheckBox = "Outlook_Settings_Attachments_CheckBox";

            public const string Outlook_Settings_EmailsTo_ComboBox = "Outlook_Settings_EmailsTo_ComboBox";

            public const string Outlook_Settings_EmailsTo_PDFFiles = "Outlook_Settings_EmailsTo_PDFFiles";

            public const string Outlook_Settings_EmailsTo_PDFPackage = "Outlook_Settings_EmailsTo_PDFPackage";

            public const string Outlook_Settings_EmailsTo_Portfolio = "Outlook_Settings_EmailsTo_Portfolio";

            public const string Outlook_Settings_Group = "Outlook_Settings_Group";

            public const string PowerPoint_Settings_AddBookmarks_CheckBox = "PowerPoint_Settings_AddBookmarks_CheckBox";

            public const string PowerPoint_Settings_AddBookmarks_CheckBox_Description = "PowerPoint_Settings_AddBookmarks_CheckBox_Description";

            public const string PowerPoint_Settings_FrameSlides_CheckBox = "PowerPoint_Settings_FrameSlides_CheckBox";

            public const string PowerPoint_Settings_FrameSlides_CheckBox_Description = "PowerPoint_Settings_FrameSlides_CheckBox_Description";

            public const string PowerPoint_Settings_Group = "PowerPoint_Settings_Group";

            public const string PowerPoint_Settings_Layout_ComboBox = "PowerPoint_Settings_Layout_ComboBox";

            public const string PowerPoint_Settings_Layout_ComboBox_Description = "PowerPoint_Settings_Layout_ComboBox_Description";

            public const string PowerPoint_Settings_Layout_Notes = "PowerPoint_Settings_Layout_Notes";

            public const string PowerPoint_Settings_Layout_SingleSlides = "PowerPoint_Settings_Layout_SingleSlides";

            public const string PowerPoint_Settings_Layout_SixSlideHandouts = "PowerPoint_Settings_Layout_SixSlideHandouts";

            public const string PowerPoint_Settings_Layout_TwoSlideHandouts = "PowerPoint_Settings_Layout_TwoSlideHandouts";

            public const string Word_Settings_Group = "Word_Settings_Group";

            public const string Word_Settings_HeadingToBookmarks_CheckBox = "Word_Settings_HeadingToBookmarks_CheckBox";

            public const string Word_Settings_HeadingToBookmarks_CheckBox_Description = "Word_Settings_HeadingToBookmarks_CheckBox_Description";
        }
    }
}
