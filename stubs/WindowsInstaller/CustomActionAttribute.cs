// Stand-in for Windows Installer's CustomActionAttribute (Microsoft.Deployment.WindowsInstaller): marks a method that the installer may call as a custom action.
using System;

namespace Microsoft.Deployment.WindowsInstaller {
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class CustomActionAttribute : Attribute {
    }
}
