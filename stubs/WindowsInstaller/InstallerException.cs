// Stand-in for Windows Installer's exceptions (Microsoft.Deployment.WindowsInstaller): an installer error with its error code, and the user's cancel (ERROR_INSTALL_USEREXIT).
using System;

namespace Microsoft.Deployment.WindowsInstaller {
    public class InstallerException : SystemException {
        public InstallerException(int errorCode, string msg) : base(msg) {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; private set; }
    }

    public class InstallCanceledException : InstallerException {
        public InstallCanceledException() : base(1602, "User canceled installation.") {
        }
    }
}
