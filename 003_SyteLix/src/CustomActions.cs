/*
 * Windows Installer custom actions, built on the Deployment Tools Foundation Session API, that run
 * during setup. They close or kill processes whose files are in use, cache the running MSI in a
 * per-user folder and point SOURCELIST at it, pick up a bundle dependent of a detected upgrade,
 * copy registry values into installer properties, detect the bitness of the Winword.exe registered
 * under App Paths, and write localized strings from a temp data file into registry keys. Every
 * action is a static entry point that reads installer properties, logs each step through
 * session.Log and writes its results back as properties; the actions share no other state. The
 * process-closing actions hand their property values to PromptCloseAplication or
 * PromptMainApplication, which scan the running processes and loop through installer dialogs until
 * the processes are gone or the user gives up.
 */
namespace SyteLix {
using Microsoft.Deployment.WindowsInstaller;
using System;
using System.Collections;
using Microsoft.Win32;
using System.Diagnostics;
using SyteLix.Read64bitRegistryFrom32bitApp;
using SyteLix;
using System.IO;
using System.Security.AccessControl;

/// <summary>
///  Custom actions from Welvitor setup
/// </summary>
public class CustomActions {

        /// <summary>
        /// GetBinaryType from kernel32 reports the executable type of the file at lpApplicationName
        /// through lpBinaryType and returns false when the type cannot be determined;
        /// GetOfficeBinaryType compares the result with the constants below.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        public static extern bool GetBinaryType(string lpApplicationName, out uint lpBinaryType);
        public const int SCS_32BIT_BINARY = 0; // A 32-bit Windows-based application
        /// <summary>
        /// Only SCS_64BIT_BINARY drives a decision; any other type that GetBinaryType reports is
        /// treated as 32-bit.
        /// </summary>
        public const int SCS_64BIT_BINARY = 6; // A 64-bit Windows-based application.

        #region Notifications

        /// <summary>
        /// Closes the processes listed in CloseProcess before files are replaced. CloseProcess and
        /// CloseProcessName are comma-separated lists matched by index, so the first process name
        /// pairs with the first display name. Any exception ends the action with Failure.
        /// </summary>
        [CustomAction]
        public static ActionResult ClosePrompt(Session session) {
            session.Log("CA CloseApplications: Begin");

            string applicationFolder, productName;
            string[] processName;
            string[] displayName;
            string uiLevel;
            PromptCloseAplication promptCloseAplication;
            ActionResult result;

            try {
                applicationFolder = session["APPLICATIONFOLDER"];
                productName = session["ProductName"];
                processName = (session["CloseProcess"]).Split(',');
                displayName = (session["CloseProcessName"]).Split(',');
                uiLevel = session["UILevel"];

                // The lists must line up one to one because PromptCloseAplication looks up display
                // names by the index of the process name; for example "a,b" against "A" gives
                // lengths 2 and 1 and fails here.
                if(processName.Length != displayName.Length) {
                    session.Log("CA CloseApplications: Please check that property 'CloseProcess' and 'CloseProcDisplayName' exist and have same number of items.");
                    result = ActionResult.Failure; // returns ERROR_INSTALL_FAILURE (1603)
                    return result;
                }

                promptCloseAplication = new PromptCloseAplication(session, productName, processName, displayName, applicationFolder, uiLevel);
                session.Log("CA CloseApplications: End");
                // UILevel 3 and 4 are the basic and reduced UI levels: there ProcIsRunning(true)
                // kills each matching process without asking. At any other level
                // ProcIsRunning(false) gathers the names and shows the FilesInUse dialog,
                // repeating while the user picks Retry or OK.
                if (uiLevel == "3" || uiLevel == "4")
                    result = promptCloseAplication.ProcIsRunning(true);
                else
                    result = promptCloseAplication.ProcIsRunning(false);

            } catch(Exception ex) {
                // Any exception from reading the properties or from ProcIsRunning is logged by its
                // message only and becomes Failure.
                session.Log("CA CloseApplications: Exception:" + ex.Message);
                result = ActionResult.Failure; // returns ERROR_INSTALL_FAILURE (1603)
            }
            return result;
        }

        /// <summary>
        /// Makes the same property checks as ClosePrompt but always calls ProcIsRunning(true), so
        /// matching processes are killed whatever the UI level and no dialog is shown. The first
        /// process that cannot be killed makes the action fail.
        /// </summary>
        [CustomAction]
        public static ActionResult ClosePrompt_check(Session session) {
            session.Log("CA ClosePrompt_ckeck: Begin");

            string applicationFolder, productName;
            string[] processName;
            string[] displayName;
            string uiLevel;
            PromptCloseAplication promptCloseAplication;
            ActionResult result;

            try {
                applicationFolder = session["APPLICATIONFOLDER"];
                productName = session["ProductName"];
                processName = (session["CloseProcess"]).Split(',');
                displayName = (session["CloseProcessName"]).Split(',');
                uiLevel = session["UILevel"];

                if(processName.Length != displayName.Length) {
                    session.Log("CA ClosePrompt_ckeck: Please check that property 'CloseProcess' and 'CloseProcDisplayName' exist and have same number of items.");
                    result = ActionResult.Failure; // returns ERROR_INSTALL_FAILURE (1603)
                    return result;
                }

                promptCloseAplication = new PromptCloseAplication(session, productName, processName, displayName, applicationFolder, uiLevel);
                session.Log("CA ClosePrompt_ckeck: End");
                result = promptCloseAplication.ProcIsRunning(true);

            } catch (Exception ex) {
                session.Log("CA ClosePrompt_ckeck: Exception:" + ex.Message);
                result = ActionResult.Failure; // returns ERROR_INSTALL_FAILURE (1603)
            }
            return result;
        }

        /// <summary>
        /// CheckIfWelvitorIsRunning for all product
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        [CustomAction]
        public static ActionResult CloseWelvitor(Session session) {
            // Checks each process in the comma-separated MainProcess property and, for one still
            // running, shows an error dialog with Retry and Cancel through PromptMainApplication.
            // The first process the user does not get closed stops the loop with Failure; if every
            // process is gone the action returns Success.
            session.Log("CA CloseWelvitor Begin");
            string applicationFolder, productName;
            string[] mainProcessName;
            string processName;
            ActionResult result;
            int procCount;
            PromptMainApplication promptMainApplication;

            try {
                applicationFolder = session["APPLICATIONFOLDER"];
                productName = session["ProductName"];
                // Each entry is compared with Process.ProcessName, which has no file extension, so
                // entries are listed without ".exe".
                mainProcessName = (session["MainProcess"]).Split(',');

                // Product names containing "Reader" lose their last two characters to form the
                // name shown in the dialog; for example the 16-character "Sample Reader 11"
                // becomes the 14-character "Sample Reader ", trailing space kept.
                if (productName.Contains("Reader")) {
                    processName = productName.Substring(0, productName.Length - 2);
                } else {
                    processName = productName;
                }

                if (mainProcessName.Length <= 0) {
                    session.Log("CA CloseWelvitor: Please check that property 'MainProcess' and 'MainProcessName' exist and have same number of items.");
                    result = ActionResult.Failure; // returns ERROR_INSTALL_FAILURE (1603)
                    return result;
                }

                // Processes are checked in the order listed, and the loop returns at the first one
                // left running, so later entries are not checked.
                for (procCount = 0; procCount < mainProcessName.Length; procCount++) {
                    session.Log("CA CloseWelvitor prompting process {0} - {1} to close.", mainProcessName[procCount], processName);
                    // The product-derived name goes into the dialog as the display name, while the
                    // MainProcess entry is what gets matched against running processes.
                    promptMainApplication = new PromptMainApplication(session, mainProcessName[procCount], processName, applicationFolder);
                    if (!promptMainApplication.PromptMain()) {
                        result = ActionResult.Failure; // returns ERROR_INSTALL_FAILURE (1603)
                        return result;
                    }
                }
            } catch(Exception ex) {
                // Any exception while reading properties or prompting is logged and fails the
                // action.
                session.Log("CA CloseWelvitor: Exception:" + ex.Message);
                result = ActionResult.Failure; // returns ERROR_INSTALL_FAILURE (1603)
                return result;
            }
            session.Log("CA CloseWelvitor: End");
            return ActionResult.Success;
        }
        #endregion Notifications

        #region ModifyMSI

        /// <summary>
        /// Fix: "Failure invoking msiSourceListAddSourceEx to add source"
        /// 
        /// Copies the original MSI to a folder under the user's application data and points SOURCELIST there.
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        [CustomAction]
        public static ActionResult ModifyMsiSourceList(Session session) {
            session.Log("CA ModifyMsiSourceList: Begin");
            string originalMsiPath = session["OriginalDatabase"];
            string productCode = session["ProductCode"];

            session.Log("CA ModifyMsiSourceList: OriginalDatabase :" + originalMsiPath);

            string msiName = Path.GetFileName(originalMsiPath);
            string sourceFolder = Path.GetDirectoryName(originalMsiPath);

            session.Log("CA ModifyMsiSourceList: MSI source folder" + sourceFolder  + ", MSI Name: " + msiName);
            // The folder is keyed by ProductCode, so each product gets its own cache folder and a
            // rerun of the same product reuses it; the copy lands at %APPDATA%\Downloaded
            // Installations\<ProductCode>\<msi name>.
            string newdir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Downloaded Installations\\" + productCode;

            try {

                // CreateDirectory also creates missing parent folders, so "Downloaded
                // Installations" need not exist beforehand.
                if(!Directory.Exists(newdir)) {
                    Directory.CreateDirectory(newdir);
                }

                session.Log("CA ModifyMsiSourceList: Copy MSI file:" + originalMsiPath + " to " + newdir + "\\" + msiName);

                // Overwrite is true, so a copy left by an earlier run of the same product is
                // replaced instead of raising IOException.
                System.IO.File.Copy(originalMsiPath, newdir + "\\" + msiName, true);

                // SOURCELIST receives only the folder; the file inside keeps the original MSI's
                // name.
                session["SOURCELIST"] = newdir;

                return ActionResult.Success;
            } catch (UnauthorizedAccessException) {
                session.Log("The caller does not have the required permission.");
                return ActionResult.Failure;
            } catch (ArgumentException) {
                session.Log("One of the arguments is invalid.");
                return ActionResult.Failure;
            } catch (PathTooLongException) {
                session.Log("The specified path, file name, or both exceed the system-defined maximum length.");
                return ActionResult.Failure;
            } catch (DirectoryNotFoundException) {
                session.Log("At least one of the specified paths are invalid.");
                return ActionResult.Failure;
            } catch (FileNotFoundException) {
                session.Log("{0} was not found", originalMsiPath);
                return ActionResult.Failure;
            } catch (IOException) {
                // IOException is the base type of the path-too-long, directory-not-found and
                // file-not-found exceptions handled above, so its handler has to come after
                // theirs; C# rejects a catch for a derived type placed after its base type's
                // catch.
                session.Log("An I/O error has occurred.");
                return ActionResult.Failure;
            } catch (NotSupportedException) {
                session.Log("Source filename is in invalid format.");
                return ActionResult.Failure;
            }

        }

        #endregion ModifyMSI

        [CustomAction]
        public static ActionResult FindBurnInstaller(Session session) {
            // When WIX_UPGRADE_DETECTED holds a value, looks under
            // HKLM\SOFTWARE\Classes\Installer\Dependencies\<value>\Dependents and copies the name
            // of the first dependent subkey into BurnInstallerGUID. With no upgrade detected the
            // property is left as it was. Registry lookup failures still return Success; only an
            // exception outside the inner try returns Failure.
            session.Log("CA FindBurnInstaller: Begin");
            try {
                string upgrade_found = session["WIX_UPGRADE_DETECTED"];
                session.Log("CA FindBurnInstaller: Wix_Upgrade_Detected" + upgrade_found);

                string burnInstallerGuid = session["BurnInstallerGUID"];
                session.Log("CA FindBurnInstaller: BurnInstallerGUID:" + burnInstallerGuid);

                // Same as !string.IsNullOrEmpty(upgrade_found): the registry is only touched when
                // an upgrade was detected.
                if (!(upgrade_found == "" || upgrade_found == null)) {
                    session.Log("CA FindBurnInstaller: Wix_Upgrade_Detected");

                    RegistryKey installWithBurn = Registry.LocalMachine;
                    try {
                        // OpenSubKey returns null when the key does not exist; GetSubKeyNames then
                        // throws NullReferenceException, which the inner catch logs and answers
                        // with Success.
                        RegistryKey dependencies = installWithBurn.OpenSubKey("SOFTWARE\\Classes\\Installer\\Dependencies\\" + upgrade_found + "\\Dependents");
                        string[] keys = dependencies.GetSubKeyNames();
                        dependencies.Close();

                        if (keys.Length == 0) {
                            session.Log("CA RemoveBurnInstaller: GUID=0");
                        } else {
                            // With several dependents only the first name GetSubKeyNames returns
                            // is kept; the count is only logged.
                            session["BurnInstallerGUID"] = keys[0];
                            if (keys.Length == 1) {
                                session.Log("CA RemoveBurnInstaller: GUID=1");
                            } else {
                                session.Log("CA RemoveBurnInstaller: GUID=" + keys.Length);
                            }
                        }
                    } catch (Exception e) {
                        session.Log("CA FindBurnInstaller: Can't find registry key - Exception:" + e.ToString());
                        return ActionResult.Success;
                    }
                }
                return ActionResult.Success;
            } catch (Exception e) {
                session.Log("CA FindBurnInstaller: Exception:" + e.ToString());
                return ActionResult.Failure;
            }
        }

        [CustomAction]
        public static ActionResult SetInstallsource_evritra(Session session) {
            // Looks for an installsource value under the settings keys of three earlier versions,
            // 9.0, 8.0 and then 7.0, trying GetRegKey64 before GetRegKey32 for each key. Once a
            // non-empty value is found both guards are false, so later keys and the 32-bit read
            // are skipped.
            session.Log("CA SetInstallsource_evritra: Begin");
            string installSource = "";

            string[] keys = new string[3] { "SOFTWARE\\Welvitor\\Pro\\9.0\\settings",
                                            "SOFTWARE\\Welvitor\\Pro\\8.0\\settings",
                                            "SOFTWARE\\Welvitor PDF\\Professional\\7.0\\settings"};
            foreach (string key in keys) {
                // An exception for one key is logged and the loop moves on to the next key, so a
                // missing key never fails the action.
                try {
                    if(string.IsNullOrEmpty(installSource)) {
                        installSource = RegistryWOW6432.GetRegKey64(RegHive.HKEY_LOCAL_MACHINE, key, "installsource");
                        session.Log("CA SetInstallsource_evritra: 64bit registry key " + key + " installSource::" + installSource);
                    }
                    if (string.IsNullOrEmpty(installSource)) {
                        installSource = RegistryWOW6432.GetRegKey32(RegHive.HKEY_LOCAL_MACHINE, key, "installsource");
                        session.Log("CA SetInstallsource_evritra: 32bit registry key " + key + " installSource::" + installSource);
                    }

                } catch (Exception e) {
                    session.Log("CA SetInstallsource_evritra: Can't find registry key " + key + " - Exception:" + e.ToString());
                }
            }
            // INSTALLSOURCE is set only for a value with the prefix tested here; with no value
            // found, or a value with another prefix, the property stays unchanged and the action
            // still returns Success.
            if (!string.IsNullOrEmpty(installSource) && installSource.StartsWith("evritra")) {
                session["INSTALLSOURCE"] = installSource;
                session.Log("CA SetInstallsource_evritra set installsource to:" + installSource);
            }
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult SetSpellCheck_evritra(Session session) {
            // Sets SPELLCHECK to "/t " followed by the string GetSysLocale.getSystemLocale
            // returns; an empty or null result leaves SPELLCHECK unchanged. The action always
            // returns Success, and an exception from getSystemLocale is not caught here.
            session.Log("CA SetSpellCkeck_evritra: Begin");
            string spellcheck = SyteLix.GetSysLocale.getSystemLocale();
            session.Log("CA SetSpellCheck_evritra: /t " + spellcheck);
            if (!string.IsNullOrEmpty(spellcheck)) {
                session["SPELLCHECK"] = "/t " + spellcheck;
                session.Log("CA SetSpellCheck_evritra set SPELLCHECK to: /t " + spellcheck);
            }
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult RemoveCURegKeysAtUninstall(Session session) {
            // Deletes the listed HKCU subtrees. DeleteSubKeyTree with throwOnMissingSubKey false
            // treats an absent key as done, so reruns do not fail. Any other exception, such as
            // missing access rights, returns Failure at once and leaves later entries in the list
            // untouched.
            session.Log("CA RemoveCURegKeysAtUninstall: Begin");
            string[] regKeys = { "Software\\Welvitor\\Pro\\11.0\\Settings\\CloudStorage"};
            foreach (string regKey in regKeys) {
                try {
                    Registry.CurrentUser.DeleteSubKeyTree(regKey, false);
                    session.Log("CA RemoveCURegKeysAtUninstall: Remove HKCU\\" + regKey);
                } catch (Exception e) {
                    session.Log("CA RemoveCURegKeysAtUninstall: Exception:" + e.Message);
                    return ActionResult.Failure;
                }
            }
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult GetOfficeBinaryType(Session session) {
            // Finds Winword.exe through the default value of its App Paths key, reading
            // GetRegKey64 first and falling back to GetRegKey32 when that value is empty or names
            // a file that does not exist. If a path is found and GetBinaryType succeeds, WORDEXE
            // is set to "1" along with either WORDEXE_X64 or WORDEXE_X86. No path leaves all three
            // unset, a failed GetBinaryType returns Failure, and any exception is logged but still
            // returns Success.
            session.Log("CA GetOfficeBinaryType: Begin");
            try {
                // The empty value name reads the key's default value, which under App Paths holds
                // the executable's full path.
                string winwordpath = RegistryWOW6432.GetRegKey64(RegHive.HKEY_LOCAL_MACHINE, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\Winword.exe", "");
                if (string.IsNullOrEmpty(winwordpath) || !File.Exists(winwordpath)) {
                    winwordpath = RegistryWOW6432.GetRegKey32(RegHive.HKEY_LOCAL_MACHINE, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\Winword.exe", "");
                }
                if (!string.IsNullOrEmpty(winwordpath)) {
                    uint binarytype = UInt32.MaxValue;
                if (GetBinaryType(winwordpath, out binarytype)) {
                        session["WORDEXE"] = "1";
                        // Only type 6 counts as 64-bit; every other successful result sets
                        // WORDEXE_X86.
                        if (binarytype == SCS_64BIT_BINARY) {
                            session["WORDEXE_X64"] = "1";
                            session.Log("CA GetOfficeBinaryType: x64");
                        } else {
                            session["WORDEXE_X86"] = "1";
                            session.Log("CA GetOfficeBinaryType: x86");
                        }
                    }else {
                        // A failed GetBinaryType call is the only path in this action that returns
                        // Failure.
                        session.Log("CA GetOfficeBinaryType: API function GetBinaryType failed");
                        return ActionResult.Failure;
                    }
                } else {
                    session.Log("CA GetOfficeBinaryType: Cannot find office path");
                }
                return ActionResult.Success;
            } catch (Exception e) {
                session.Log("CA GetOfficeBinaryType: Exception:" + e.ToString());
                return ActionResult.Success;
            }
        }

        [CustomAction]
        public static ActionResult SetLocsInRegistry_evritra(Session session) {
            // Reads %TEMP%\setup-<locale>.dat, with the locale taken from
            // GetSysLocale.getSystemLocale_ForEvritraStrings, and copies localized strings from
            // its name=value lines into the versioned registry keys for the application's
            // capabilities, ProgIDs and Explorer verbs. A missing file is only logged; the action
            // always returns Success.
            session.Log("CA SetLocsInRegistry_evritra: Begin");
            string[] keyValues;
            string[] hkeyValue = new string[2];
            string setupfile = null;
            string line;
            string version = "";
            string[] vers = new string[4];
            string locale = GetSysLocale.getSystemLocale_ForEvritraStrings();
            setupfile = Environment.GetEnvironmentVariable("TEMP") + "\\setup-" + locale + ".dat";
            session.Log("CA SetLocsInRegistry_evritra: Setupfile:" + setupfile);
            if (System.IO.File.Exists(setupfile)) {
                session.Log("CA SetLocsInRegistry_evritra: Setupfile exist");
                // The ten names searched for. Each line is tested with Contains, so a name
                // anywhere in the line matches, not only before the '='.
                string[] vals = new string[10] { "Version"  ,
                                                 "ApplicationDescription",
                                                 "DescPDF",
                                                 "DescFDF",
                                                 "DescXFDF",
                                                 "ExplorerMenuOpenFDF",
                                                 "ExplorerMenuEditPDF",
                                                 "ExplorerMenuOpenXFDF",
                                                 "ExplorerMenuOpenPDF",
                                                 "ExplorerMenuPrintPDF"};
                keyValues = vals;

                // The using block disposes the reader when the loop ends or an exception escapes
                // it.
                using (System.IO.StreamReader file = new System.IO.StreamReader(setupfile))
                while ((line = file.ReadLine()) != null) {//12.0.0.20
                    foreach (string value in keyValues) {
                        if (line.Contains(value)) {
                            // The split at '=' leaves the name in hkeyValue[0] and the string in
                            // hkeyValue[1]; the switch then acts on the exact name.
                            hkeyValue = line.Split('=');
                            Registry_loc reg = new Registry_loc(session);
                            // "&amp;" in the file is turned back into a plain ampersand before the
                            // value is written.
                            hkeyValue[1] = hkeyValue[1].Replace("&amp;", "&");
                            if (hkeyValue[0] == "Version" && version == "") {
                                vers = hkeyValue[1].Split('.');
                                version = vers[0];
                                session.Log("CA SetLocsInRegistry_evritra: version:" + version);
                            }
                            // Until a Version line has been read, version stays empty and every
                            // other line is ignored, so Version must come before the strings in
                            // the file.
                            if (version != "") {
                                switch (hkeyValue[0]) {
                                    // ApplicationDescription goes into the Capabilities key of
                                    // this major version.
                                    case "ApplicationDescription":
                                        reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Welvitor\\Pro\\" + version + ".0\\Capabilities", "ApplicationDescription", hkeyValue[1]);
                                        reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Welvitor\\Pro\\" + version + ".0\\Capabilities", "ApplicationDescription");
                                        break;
                                    // The Desc* names set both the default value and
                                    // FriendlyTypeName of the matching versioned ProgID (Document,
                                    // FDFDoc or XFDFDoc). Each write is followed by ReadRegistry
                                    // on the same key and value.
                                    case "DescPDF":
                                        reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.Document." + version, "", hkeyValue[1]);
                                       reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.Document." + version, "");
                                        reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.Document." + version, "FriendlyTypeName", hkeyValue[1]);
                                        reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.Document." + version, "FriendlyTypeName");
                                       break;
                                    case "DescFDF":
                                       reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.FDFDoc." + version, "", hkeyValue[1]);
                                       reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.FDFDoc." + version, "");
                                       reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.FDFDoc." + version, "FriendlyTypeName", hkeyValue[1]);
                                       reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.FDFDoc." + version, "FriendlyTypeName");
                                        break;
                                    case "DescXFDF":
                                       reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.XFDFDoc." + version, "", hkeyValue[1]);
                                       reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.XFDFDoc." + version, "");
                                       reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.XFDFDoc." + version, "FriendlyTypeName", hkeyValue[1]);
                                       reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.XFDFDoc." + version, "FriendlyTypeName");
                                        break;
                                   // The Open labels for FDF and XFDF are written twice: on the
                                   // shell\open key of the versioned ProgID and on the versioned
                                   // verb under SystemFileAssociations for the extension.
                                   case "ExplorerMenuOpenFDF":
                                       reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.FDFDoc." + version + "\\shell\\open", "", hkeyValue[1]);
                                       reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.FDFDoc." + version + "\\shell\\open", "");
                                       reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\SystemFileAssociations\\.fdf\\shell\\open.WelvitorPDF.exe." + version, "", hkeyValue[1]);
                                       reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\SystemFileAssociations\\.fdf\\shell\\open.WelvitorPDF.exe." + version, "");
                                        break;
                                    case "ExplorerMenuOpenXFDF":
                                       reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.XFDFDoc." + version + "\\shell\\open", "", hkeyValue[1]);
                                       reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.XFDFDoc." + version + "\\shell\\open", "");
                                       reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\SystemFileAssociations\\.xfdf\\shell\\open.WelvitorPDF.exe." + version, "", hkeyValue[1]);
                                       reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\SystemFileAssociations\\.xfdf\\shell\\open.WelvitorPDF.exe." + version, "");
                                        break;
                                    // The PDF open and print labels go only on the ProgID's shell
                                    // verbs, while the edit label goes only on the
                                    // SystemFileAssociations .pdf verb.
                                    case "ExplorerMenuOpenPDF":
                                       reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.Document." + version + "\\shell\\open", "", hkeyValue[1]);
                                       reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.Document." + version + "\\shell\\open", "");
                                        break;
                                    case "ExplorerMenuEditPDF":
                                       reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\SystemFileAssociations\\.pdf\\shell\\edit.WelvitorPDF.exe." + version, "", hkeyValue[1]);
                                       reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\SystemFileAssociations\\.pdf\\shell\\edit.WelvitorPDF.exe." + version, "");
                                        break;
                                    case "ExplorerMenuPrintPDF":
                                       reg.WriteRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.Document." + version + "\\shell\\print", "", hkeyValue[1]);
                                       reg.ReadRegistry("HKEY_LOCAL_MACHINE" + "\\SOFTWARE\\Classes\\WelvitorPDF.Document." + version + "\\shell\\print", "");
                                        break;
                                }
                            }
                        }
                    }
                }
            } else {
                session.Log("CA SetLocsInRegistry_evritra: Setupfile doesn't exist");
            }
            return ActionResult.Success;
        }
    }

    #region LogFile
    /// <summary>
    /// Appends text lines to a file; the parameterless constructor uses the fixed default path
    /// below.
    /// </summary>
    public class LogFile {

        private string fileName;

        public LogFile() {
            this.fileName = @"C:\Works\SyteLixLog.txt";
        }

        public LogFile(string fileName) {
            this.fileName = fileName;
        }

        /// <summary>
        /// Writes the category and the message joined with no separator as one line.
        /// FileMode.Append creates the file when it is missing, and the file is opened and closed
        /// on every call.
        /// </summary>
        public void MyLogFile(string strCategory, string strMessage) {
            using (StreamWriter w = new StreamWriter(new FileStream(this.fileName, FileMode.Append))) {
                w.WriteLine("{0}{1}", strCategory, strMessage);
            }
        }

    } //Class LogFile  
    #endregion LogFile

    /// <summary>
    /// Holds the property values ClosePrompt passes in and runs the scan for the processes named in
    /// CloseProcess. _lProcesName and _lDisplayName are parallel arrays: index j of one belongs
    /// with index j of the other.
    /// </summary>
    public class PromptCloseAplication {
        string _lProductName;
        string[] _lProcesName;
        string[] _lDisplayName;
        Session _lSession;
        string _lApplicationFolder;
        string _lUilevel;


        public PromptCloseAplication(Session session, string productName, string[] processName, string[] displayName, string applicationFolder, string uilevel) {
            _lProductName = productName;
            _lProcesName = processName;
            _lDisplayName = displayName;
            _lSession = session;
            _lApplicationFolder = applicationFolder;
            _lUilevel = uilevel;
        }


        /// <summary>
        /// Compares every running process with every configured name. With check true, each
        /// matching process is killed, and a failed kill returns Failure straight away. With check
        /// false, each matching name is collected once and, if any was found, showFilesInUse lists
        /// them; with no match, or after killing, the result is Success.
        /// </summary>
        public ActionResult ProcIsRunning(bool check) {
            _lSession.Log("CA CloseApplications: ProcIsRunning() started");

            Process[] processList = Process.GetProcesses();
            ArrayList procToClose = new ArrayList();
            bool ifFind = false;

            foreach (Process p in processList) {
                foreach (string s in _lProcesName) {
                    if (p.ProcessName == s) {
                        // In check mode nothing is added to procToClose, so this guard never skips
                        // and every running instance of a name is killed. In prompt mode it keeps
                        // each name once, however many instances are running.
                        if (!procToClose.Contains(s)) {
                            _lSession.Log("CA CloseApplications: Find running process:" + s);
                            if (!check) {
                                procToClose.Add(s);
                            } else	{
                                try {
                                    _lSession.Log("CA CloseApplications: kill process:" + p.ProcessName);
                                    p.Kill();
                                } catch (Exception e){
                                    _lSession.Log("CA CloseApplications: Exception:" + e.ToString());
                                    return ActionResult.Failure;
                                }
                            }
                        }
                        // ifFind records a match in either mode, but only prompt mode acts on it
                        // below.
                        ifFind = true;
                    }
                }
            }
            if (ifFind && !check ) {
                _lSession.Log("CA CloseApplications: ShowFilesInUse");
                return showFilesInUse((string[])procToClose.ToArray(typeof(string)));
            } else
                return ActionResult.Success;
        }
        /// <summary>
        /// Builds a FilesInUse record and shows the installer's files-in-use dialog. Retry or OK
        /// rescans through ProcIsRunning(false), which can show the dialog again, so the loop ends
        /// only when nothing is running or the user picks another button. Any other button returns
        /// Success, and a cancel surfaces as InstallCanceledException and returns Failure.
        /// </summary>
        public ActionResult showFilesInUse(string[] procToClose) {
            _lSession.Log("CA CloseApplications: show FilesInUse dlg");
            // Fields come in pairs from 1 on, process name then "display name (name.exe)", with
            // field 0 left empty; two running names give 5 fields, 1 and 2 for the first name and
            // 3 and 4 for the second.
            Record record = new Record((procToClose.Length * 2) + 1);
            record[0] = null;

            int position = 1;

            for (int i = 0; i < procToClose.Length; i++) {
                // The inner loop takes the display name at the same index as the process name,
                // which is why ClosePrompt rejects lists of unequal length.
                for (int j = 0; j < _lProcesName.Length; j++) {
                    if (procToClose[i] == _lProcesName[j]) {
                        _lSession.Log("CA CloseApplications: Application(s) to close:" + _lProcesName[j] + " - " + _lDisplayName[j]);
                        record[position] = _lProcesName[j];
                        position++;
                        record[position] = _lDisplayName[j] + " (" + _lProcesName[j] + ".exe)";
                        position++;
                    }
                }
            }
            try {
                MessageResult ok = _lSession.Message(InstallMessage.FilesInUse, record);
                if ((ok == MessageResult.Retry) || (ok == MessageResult.OK)) {
                    _lSession.Log("CA CloseApplications: FilesInUse dlg (Retry, OK) return:" + ok);
                    return ProcIsRunning(false);
                } else
                    return ActionResult.Success;
            } catch (InstallCanceledException cancel) {
                _lSession.Log("CA CloseApplications: Installation canceled - Exception:" + cancel.Message);
                return ActionResult.Failure;
            }
        }
    }

    /// <summary>
    /// Prompts about one main process for CloseWelvitor: _lProcesName is matched against running
    /// processes, while _lDisplayName and _lApplicationFolder only fill the dialog record.
    /// </summary>
    public class PromptMainApplication {
        string _lProcesName;
        string _lDisplayName;
        Session _lSession;
        string _lApplicationFolder;

        public PromptMainApplication(Session session, string processName, string displayName, string applicationFolder) {
            _lProcesName = processName;
            _lDisplayName = displayName;
            _lSession = session;
            _lApplicationFolder = applicationFolder;
        }
        /// <summary>
        /// Returns true when the process is not running, or when the user closed it and chose Retry
        /// or OK; returns false when the user declined or the dialog failed.
        /// </summary>
        public bool PromptMain() {
            if (MainProcIsRunning(_lProcesName)) {
                return showErrorDlg();
            }
            return true;
        }

        /// <summary>
        /// Compares each running process with the stored _lProcesName and stops at the first match;
        /// Process.ProcessName has no extension, which is why showErrorDlg appends ".exe" for
        /// display.
        /// </summary>
        public bool MainProcIsRunning(string ProcessName) {
            _lSession.Log("CA CloseWelvitor: MainProcIsRunning() started");
            Process[] processList = Process.GetProcesses();
            foreach (Process p in processList) {
                if (p.ProcessName == _lProcesName) {
                    _lSession.Log("CA CloseWelvitor: find running process: " + _lProcesName);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows an installer error message with Retry and Cancel buttons. With field 0 null, field
        /// 1 holds the Error table number whose template is used, and fields 2 to 6 fill its
        /// placeholders. Retry or OK rescans and, if the process is still running, shows the dialog
        /// again by recursion; any other button returns false.
        /// </summary>
        public bool showErrorDlg() {
            _lSession.Log("CA CloseWelvitor: showErrorDlg() started");
                Record record = new Record(7);
                record[0] = null;
                try {
                    record[0] = null;
                    record[1] = "1603";
                    record[2] = _lApplicationFolder;
                    record[3] = _lProcesName + ".exe";
                    record[4] = _lProcesName;
                    record[5] = " ";
                    record[6] = _lDisplayName;

                    // The button set is OR-ed into the message type, so a single Message call
                    // carries both the Error kind and the RetryCancel buttons.
                    MessageResult ok = _lSession.Message(InstallMessage.Error | (InstallMessage)MessageButtons.RetryCancel, record);
                    if ((ok == MessageResult.Retry) || (ok == MessageResult.OK)) {
                        _lSession.Log("CA CloseWelvitor: showErrorDlg (Retry, OK) result: " + ok);
                        if (MainProcIsRunning(_lProcesName)) {
                            return showErrorDlg();
                        } else {
                            return true;
                        }
                    }
                    return false;

                } catch (InstallerException ex) {
                    // InstallCanceledException derives from InstallerException, so a cancel in the
                    // dialog also ends here and returns false.
                    _lSession.Log("CA CloseWelvitor: InstallerException:" + ex.ErrorCode + ":" + ex.Message + ":" + ex + ":" + ex.Data);
                    return false;
                }
        }
    }
}
