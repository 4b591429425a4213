using System.IO;
using System.Windows.Forms;

namespace Welvitor.OfficeAddin.Net.Common.Utils
{
    public static class HelpFileHelper
    {
        private const string HelpFileName = "Welvitor.chm";

        /// <summary>
        /// Opens the add-in's help file, which lies in the application resources folder.
        /// </summary>
        public static void ShowHelp()
        {
            Help.ShowHelp(null, Path.Combine(WelvitorAppData.ApplicationResourcesPath, HelpFileName));
        }
    }
}
