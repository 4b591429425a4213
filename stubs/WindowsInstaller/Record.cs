// Stand-in for Windows Installer's Record (Microsoft.Deployment.WindowsInstaller): the numbered fields of a message, field 0 being its template.
namespace Microsoft.Deployment.WindowsInstaller {
    public class Record {
        internal readonly object[] Fields;

        public Record(int fieldCount) {
            Fields = new object[fieldCount + 1];
        }

        public object this[int field] {
            get { return Fields[field]; }
            set { Fields[field] = value; }
        }
    }
}
