// Stand-in for the native Welvitor PDF engine that CreatorAccessors calls into, and for the
// Kissmetrics analytics service behind RaiseKissEventByName; neither can be had here. It keeps the
// engines and their options in memory, writes a minimal one-page PDF that names the source
// document and the bookmark-level styles as XML, and sends no event: it appends every call,
// events included, to the log file that the base engine option named.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using Welvitor.PdfCommon.Net.Constants.Creator.Preprocessing;
using Welvitor.PdfCommon.Net.Enums;
using Welvitor.PdfCommon.Net.Interfaces.Creator;

namespace Welvitor.PdfCommon.Net.Api.Creator
{
    public static class CreatorAccessors
    {
        private class Engine
        {
            public string Identification;
            public string Source;
            public Dictionary<int, object> Options = new Dictionary<int, object> ();
        }

        private static readonly int[] BookmarkLevelOptions =
        {
            WordOptions.BookmarkLevel1, WordOptions.BookmarkLevel2, WordOptions.BookmarkLevel3,
            WordOptions.BookmarkLevel4, WordOptions.BookmarkLevel5, WordOptions.BookmarkLevel6,
            WordOptions.BookmarkLevel7, WordOptions.BookmarkLevel8, WordOptions.BookmarkLevel9
        };

        private static readonly object _lock = new object ();
        private static readonly Dictionary<IntPtr, Engine> _engines = new Dictionary<IntPtr, Engine> ();
        private static readonly Dictionary<string, string> _logFiles = new Dictionary<string, string> ();
        private static readonly Dictionary<string, List<string>> _unlogged = new Dictionary<string, List<string>> ();
        private static long _lastHandle;

        public static EngineState CreateWord (string id, string fileName, ref CreatorHandle handle)
        {
            return Open (id, "CreateWord", fileName, ref handle);
        }

        /// <summary>
        /// The document is read through its FullName, as Word's Document object has one.
        /// </summary>
        public static EngineState CreateWordFromObject (string id, object document, ref CreatorHandle handle)
        {
            string fullName = null;
            try
            {
                fullName = document?.GetType ().InvokeMember ("FullName",
                    BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, document, null) as string;
            }
            catch (MissingMemberException)
            {
            }
            if (fullName == null)
            {
                Log (id, "CreateWordFromObject " + (document?.GetType ().FullName ?? "null") + ": UnsupportedDocument");
                return EngineState.UnsupportedDocument;
            }
            return Open (id, "CreateWordFromObject", fullName, ref handle);
        }

        public static EngineState PDFCreatorSetOption (string id, CreatorHandle handle, int option, object value)
        {
            string text = Convert.ToString (value, CultureInfo.InvariantCulture);
            lock (_lock)
            {
                Engine engine = Find (id, handle);
                if (engine == null)
                {
                    Log (id, "SetOption " + option + " = " + text + ": InvalidHandle");
                    return EngineState.InvalidHandle;
                }
                engine.Options[option] = value;
                if (option == OfficeCreatorBase.LogFileOption && text.Length > 0)
                {
                    _logFiles[id] = text;
                }
                Log (id, "SetOption " + option + " = " + text + ": Success");
                return EngineState.Success;
            }
        }

        /// <summary>
        /// Writes the bookmark-level styles that the handle was given, from level 1 to 9.
        /// </summary>
        public static EngineState PDFCreatorCreatePreProcessWordDocument (string id, CreatorHandle handle, string xmlFileName)
        {
            return Write (id, handle, "PreProcessWordDocument", xmlFileName, engine =>
            {
                XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
                using (XmlWriter xml = XmlWriter.Create (xmlFileName, settings))
                {
                    xml.WriteStartElement ("WordPreprocessing");
                    xml.WriteAttributeString ("source", engine.Source);
                    for (int i = 0; i < BookmarkLevelOptions.Length; i++)
                    {
                        object style;
                        if (engine.Options.TryGetValue (BookmarkLevelOptions[i], out style))
                        {
                            xml.WriteStartElement ("BookmarkLevel");
                            xml.WriteAttributeString ("level", (i + 1).ToString (CultureInfo.InvariantCulture));
                            xml.WriteAttributeString ("style", Convert.ToString (style, CultureInfo.InvariantCulture));
                            xml.WriteEndElement ();
                        }
                    }
                    xml.WriteEndElement ();
                }
            });
        }

        public static EngineState PDFCreatorCreatePDF (string id, CreatorHandle handle, string pdfFileName)
        {
            return Write (id, handle, "CreatePDF", pdfFileName,
                engine => File.WriteAllBytes (pdfFileName, OnePagePdf (Path.GetFileName (engine.Source))));
        }

        /// <summary>
        /// Sends nothing: the event goes to the engine's log.
        /// </summary>
        public static EngineState RaiseKissEventByName (string id, string eventName, string parameter)
        {
            Log (id, "KissEvent " + eventName + " (" + parameter + "): not sent");
            return EngineState.Success;
        }

        private static EngineState Open (string id, string call, string fileName, ref CreatorHandle handle)
        {
            if (!File.Exists (fileName))
            {
                Log (id, call + " " + fileName + ": FileNotFound");
                return EngineState.FileNotFound;
            }
            lock (_lock)
            {
                handle = new CreatorHandle (new IntPtr (++_lastHandle));
                _engines[handle.Pointer] = new Engine { Identification = id, Source = Path.GetFullPath (fileName) };
                Log (id, call + " " + fileName + ": Success, handle " + _lastHandle);
            }
            return EngineState.Success;
        }

        private static EngineState Write (string id, CreatorHandle handle, string call, string fileName, Action<Engine> write)
        {
            Engine engine;
            lock (_lock)
            {
                engine = Find (id, handle);
            }
            EngineState state = EngineState.InvalidHandle;
            if (engine != null)
            {
                try
                {
                    write (engine);
                    state = EngineState.Success;
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
                {
                    state = EngineState.WriteFailed;
                }
            }
            Log (id, call + " " + fileName + ": " + state);
            return state;
        }

        private static Engine Find (string id, CreatorHandle handle)
        {
            Engine engine;
            return _engines.TryGetValue (handle.Pointer, out engine) && engine.Identification == id ? engine : null;
        }

        /// <summary>
        /// Appends the line to the id's log file; lines that come before the log file is named
        /// (the engine's creation) are held until then.
        /// </summary>
        private static void Log (string id, string line)
        {
            lock (_lock)
            {
                List<string> unlogged;
                if (!_unlogged.TryGetValue (id, out unlogged))
                {
                    unlogged = _unlogged[id] = new List<string> ();
                }
                unlogged.Add (line);
                string logFile;
                if (_logFiles.TryGetValue (id, out logFile))
                {
                    File.AppendAllLines (logFile, unlogged);
                    unlogged.Clear ();
                }
            }
        }

        private static byte[] OnePagePdf (string sourceName)
        {
            string text = "BT /F1 14 Tf 72 720 Td " + PdfString (sourceName) + " Tj ET";
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream",
                "<< /Title " + PdfString (sourceName) + " >>"
            };
            StringBuilder pdf = new StringBuilder ("%PDF-1.4\n");
            List<int> offsets = new List<int> ();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add (pdf.Length);
                pdf.Append (i + 1).Append (" 0 obj\n").Append (objects[i]).Append ("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append ("xref\n0 ").Append (objects.Length + 1).Append ("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                pdf.Append (offset.ToString ("D10")).Append (" 00000 n \n");
            }
            pdf.Append ("trailer\n<< /Size ").Append (objects.Length + 1).Append (" /Root 1 0 R /Info 6 0 R >>\n");
            pdf.Append ("startxref\n").Append (xref).Append ("\n%%EOF\n");
            return Encoding.ASCII.GetBytes (pdf.ToString ());
        }

        /// <summary>
        /// A PDF literal string in ASCII: parentheses and backslashes escaped, Latin-1 letters as
        /// octal escapes, other characters as '?'.
        /// </summary>
        private static string PdfString (string value)
        {
            StringBuilder s = new StringBuilder ("(");
            foreach (char c in value)
            {
                if (c == '(' || c == ')' || c == '\\')
                {
                    s.Append ('\\').Append (c);
                }
                else if (c >= ' ' && c < 127)
                {
                    s.Append (c);
                }
                else
                {
                    s.Append ('\\').Append (Convert.ToString (c < 256 ? c : '?', 8).PadLeft (3, '0'));
                }
            }
            return s.Append (')').ToString ();
        }
    }
}
