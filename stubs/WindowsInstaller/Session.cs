// Stand-in for Windows Installer's custom-action Session (Microsoft.Deployment.WindowsInstaller): properties, the installer log and user messages, kept by the host on a reader and a writer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Deployment.WindowsInstaller {
    public class Session {
        private readonly IDictionary<string, string> properties;
        private readonly TextReader reader;
        private readonly TextWriter writer;

        public Session(IDictionary<string, string> properties, TextReader reader, TextWriter writer) {
            this.properties = properties;
            this.reader = reader;
            this.writer = writer;
        }

        public string this[string property] {
            get {
                string value;
                return properties.TryGetValue(property, out value) ? value : "";
            }
            set { properties[property] = value; }
        }

        /// <summary>
        /// Writes the line straight to the host's writer. Windows Installer's Session.Log instead
        /// passes it to the installer as an information message for the install log.
        /// </summary>
        public void Log(string msg) {
            writer.WriteLine(msg);
        }

        public void Log(string format, params object[] args) {
            Log(string.Format(format, args));
        }

        public MessageResult Message(InstallMessage messageType, Record record) {
            StringBuilder line = new StringBuilder("Message ");
            line.Append((InstallMessage)((int)messageType & ~0xFFFFFF));
            int buttons = (int)messageType & 0xF;
            if (buttons != 0) {
                line.Append(" ").Append((MessageButtons)buttons);
            }
            line.Append(":");
            for (int i = 1; i < record.Fields.Length; i++) {
                line.Append(" [").Append(i).Append("] ").Append(record.Fields[i]);
            }
            writer.WriteLine(line);

            MessageResult answer;
            if (!Enum.TryParse((reader.ReadLine() ?? "").Trim(), true, out answer) || answer == MessageResult.Cancel) {
                throw new InstallCanceledException();
            }
            return answer;
        }
    }
}
