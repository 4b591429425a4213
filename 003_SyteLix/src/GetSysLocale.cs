/*
 * Maps the Windows system default locale identifier, read through a kernel32 call, to a
 * language-country string in one of two spellings: underscore-separated for the client and
 * hyphen-separated for the server's embedded package. Each method calls the native function afresh
 * and keeps its own switch, so adding a locale means editing both tables.
 */
using System;
using Microsoft.Deployment.WindowsInstaller;
using System.Runtime.InteropServices;

namespace SyteLix
{
    /// <summary>
    /// Holds only static members, so callers need no instance.
    /// </summary>
    public class GetSysLocale
    {
        /// <summary>
        /// Returns the system default locale identifier.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern int GetSystemDefaultLCID();

        /// <summary>
        /// This method returns the language and country string of the system, to be used on the client.
        /// </summary>
        /// <returns>String of the type es_ES.</returns>
        public static string getSystemLocale()
        {
            int localeId = GetSystemDefaultLCID();
            // This empty value is never returned, because every switch path, default included,
            // assigns a string.
            string ourLocale = "";
            switch (localeId)
            {
                case 0x0409: ourLocale = "en_US"; break;
                case 0x0407: ourLocale = "de_DE"; break;
                // Both 0x040a and 0x0c0a yield es_ES, so callers cannot tell which one the system
                // reported.
                case 0x040a: ourLocale = "es_ES"; break;
                case 0x0c0a: ourLocale = "es_ES"; break;
                case 0x040c: ourLocale = "fr_FR"; break;
                case 0x0413: ourLocale = "nl_NL"; break;
                case 0x0410: ourLocale = "it_IT"; break;
                case 0x0406: ourLocale = "da_DK"; break;
                case 0x0414: ourLocale = "nb_NO"; break;
                case 0x0416: ourLocale = "pt_BR"; break;
                case 0x0419: ourLocale = "ru_RU"; break;
                case 0x041d: ourLocale = "sv_SE"; break;
                case 0x041b: ourLocale = "sk_SK"; break;
                // Any unlisted identifier returns en_US, so the result is never empty.
                default: ourLocale = "en_US"; break;
            }

            return ourLocale;
        }

        /// <summary>
        /// This method returns the locale for servers embedded package
        /// </summary>
        public static string getSystemLocale_ForEvritraStrings()
        {
            int localeId = GetSystemDefaultLCID();
            string ourLocale = "";
            // Matches the same identifiers as getSystemLocale, but spells them with hyphens and,
            // for some entries, with different codes, such as no-NO for 0x0414.
            switch (localeId)
            {
                case 0x0409: ourLocale = "en-US"; break;
                case 0x0407: ourLocale = "de-DE"; break;
                case 0x040a: ourLocale = "es-ES"; break;
                case 0x0c0a: ourLocale = "es-ES"; break;
                case 0x040c: ourLocale = "fr-FR"; break;
                case 0x0413: ourLocale = "nl-NL"; break;
                case 0x0410: ourLocale = "it-IT"; break;
                case 0x0406: ourLocale = "da-DA"; break;
                case 0x0414: ourLocale = "no-NO"; break;
                case 0x0416: ourLocale = "pt-BR-PTB"; break;
                case 0x0419: ourLocale = "ru-RU"; break;
                case 0x041d: ourLocale = "sv-SV"; break;
                case 0x041b: ourLocale = "sk-SK"; break;
                default: ourLocale = "en-US"; break;
            }

            return ourLocale;
        }
    }
}
