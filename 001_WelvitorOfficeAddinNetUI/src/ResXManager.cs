/*
 * Loads localized UI strings from a per-language resx file and applies them to Windows Forms
 * controls. A static instance is shared; every constructor call replaces it, and Current creates
 * one from the application resources path and current culture language only when none exists yet.
 * Callers first get the entry dictionary for a base name with LoadResourcesFromResX, then pass it
 * with a root control to ApplyResources. ApplyResources reads keys of the form name.Property,
 * finds the named control anywhere under the root, and sets its Text by reflection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Welvitor.OfficeAddin.Net.UI
{
    [Serializable]
    public class ResxManager
    {
        [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        private const string UIResourcesFile = "Welvitor.OfficeAddin.Net.UI.resx";

        /// <summary>
        /// Replaced by each new ResxManager, so the most recently constructed manager is the one
        /// Current returns.
        /// </summary>
        private static ResxManager instance;

        private readonly string resourcesDir;

        public ResxManager(string resourcesBaseDir, string lang)
        {
            // For example, base "C:\res" and lang "en" give "C:\res\en", the folder that holds the
            // resx file.
            this.resourcesDir = Path.Combine(resourcesBaseDir, lang);
            instance = this;
        }

        public static ResxManager Current
        {
            get
            {
                if (instance == null)
                {
                    instance = new ResxManager(Welvitor.OfficeAddin.Net.Common.Utils.WelvitorAppData.ApplicationResourcesPath, Welvitor.OfficeAddin.Net.Common.Utils.CultureHelper.CurrentCultureLangName);
                }

                return instance;
            }
        }

        /// <summary>
        /// load resx file
        /// </summary>
        /// <param name="baseName">baseName is the string contained on resource key e.g. CAddInWelvitorPDF</param>
        /// <returns>all resource of baseName</returns>
        public Dictionary<string, object> LoadResourcesFromResX(string baseName)
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            try
            {
                // The file path is resourcesDir/lang/Welvitor.OfficeAddin.Net.UI.resx; a missing
                // or unreadable file ends in the empty catch and an empty dictionary.
                using (ResXResourceReader reader = new ResXResourceReader(Path.Combine(this.resourcesDir, UIResourcesFile)))
                {
                    foreach (DictionaryEntry de in reader)
                    {
                        // Compares keys case-insensitively under the current culture, so
                        // "caddinwelvitorpdf" matches "CAddInWelvitorPDF".
                        if (String.Equals(de.Key.ToString(), baseName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // The entry value must itself be a Dictionary<string, object>; if the
                            // cast throws, the catch leaves dict as the empty dictionary created
                            // above.
                            dict = (Dictionary<string, object>)de.Value;
                            // Only the first matching entry is used.
                            break;
                        }
                    }

                    reader.Close();
                }
            }
            catch (Exception)
            {
            }
            
            return dict;
        }

        /// <summary>
        /// Searches depth-first: each child's name is checked before its descendants, and the first
        /// match is returned. Returns null if nothing matches. The name comparison is
        /// case-sensitive.
        /// </summary>
        private Control GetControl(Control parent, string controlName)
        {
            foreach (Control control in parent.Controls)
            {
                if (control.Name.Equals(controlName))
                {
                    return control;
                }

                Control foundControl = GetControl(control, controlName);
                if (foundControl != null)
                {
                    return foundControl;
                }
            }

            return null;
        }

        public void ApplyResources(Control component, Dictionary<string, object> resources)
        {
            foreach (KeyValuePair<string, object> t in resources)
            {
                // Each key needs at least one dot, because index [1] must exist. For example,
                // "okButton.Text" gives "okButton" and "Text"; in "a.b.c", only "a" and "b" are
                // used.
                string controlName = t.Key.Split('.')[0];
                string applyingProperty = t.Key.Split('.')[1];

                // Keys whose control part begins with ">>" are skipped.
                if (!controlName.StartsWith(">>"))
                {
                    // Only Text entries are applied; entries for any other property are ignored.
                    if ("Text".Equals(applyingProperty))
                    {
                        Control control = this.GetControl(component, controlName);

                        if (control != null)
                        {
                            try
                            {
                                // Exceptions from looking up or setting the property, such as a
                                // value of the wrong type, are swallowed so the remaining entries
                                // are still applied.
                                PropertyInfo p = control.GetType().GetProperty(applyingProperty);

                                if (p != null)
                                    p.SetValue(control, t.Value, null);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        else
                        {
                            // "$this" stands for the root component itself. It is used only when
                            // no descendant control is named "$this".
                            if ("$this".Equals(controlName))
                            {
                                try
                                {
                                    PropertyInfo p = component.GetType().GetProperty(applyingProperty);

                                    if (p != null)
                                        p.SetValue(component, t.Value, null);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
