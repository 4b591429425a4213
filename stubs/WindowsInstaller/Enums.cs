// Stand-in for Windows Installer's result, message-type and button enums (Microsoft.Deployment.WindowsInstaller), with Windows Installer's numeric values.
namespace Microsoft.Deployment.WindowsInstaller {
    public enum ActionResult {
        Success = 0,
        Failure = 3
    }

    public enum MessageResult {
        OK = 1,
        Cancel = 2,
        Retry = 4,
        Ignore = 5
    }

    public enum InstallMessage {
        Error = 0x01000000,
        FilesInUse = 0x09000000
    }

    public enum MessageButtons {
        RetryCancel = 5
    }
}
