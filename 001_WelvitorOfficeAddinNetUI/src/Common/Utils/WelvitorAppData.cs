using System;
using System.IO;

namespace Welvitor.OfficeAddin.Net.Common.Utils
{
    public static class WelvitorAppData
    {
        /// <summary>
        /// The add-in's resources folder in the user's application data: it holds one folder of
        /// override texts per language, and the help file.
        /// </summary>
        public static string ApplicationResourcesPath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Welvitor", "Resources");
            }
        }
    }
}
