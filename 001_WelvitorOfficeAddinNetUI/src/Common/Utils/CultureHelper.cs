using System.Globalization;

namespace Welvitor.OfficeAddin.Net.Common.Utils
{
    public static class CultureHelper
    {
        /// <summary>
        /// The name of the user interface culture, such as de-DE; empty for the invariant culture.
        /// </summary>
        public static string CurrentCultureLangName
        {
            get
            {
                return CultureInfo.CurrentUICulture.Name;
            }
        }
    }
}
