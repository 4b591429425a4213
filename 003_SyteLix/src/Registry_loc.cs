/*
 * Wraps registry string reads and writes for a Windows Installer custom action, logging each call
 * to the installer session; every exception is caught and logged, so failures never reach the
 * caller.
 */
using System;
using Microsoft.Win32;
using System.Security.Principal;
using System.Security.AccessControl;
using Microsoft.Deployment.WindowsInstaller;

namespace SyteLix
{
    public class Registry_loc
    {
        const string LM = @"HKEY_LOCAL_MACHINE";
        private Session _lSession;

        /// <summary>
        /// The session must be non-null, since both methods log through it.
        /// </summary>
        public Registry_loc(Session session)
        {
            _lSession = session;
        }

        public void WriteRegistry(string regKey, string regName, string regValue)
        {
            try
            {
                Registry.SetValue(regKey, regName, regValue);
                _lSession.Log(@"CA SetLocsInRegistry_evritra: Write:" + regKey + ":" + regName + ":" + regValue);
            }
            catch (Exception e)
            {
                _lSession.Log(@"CA SetLocsInRegistry_evritra: Exception:" + e.ToString());
            }
        }

        public string ReadRegistry(string regKey, string regName)
        {
            try
            {
                // A missing value yields the "" default, but a missing key gives null, and a
                // non-string value makes the cast throw, returning "".
                string rString = (string)Registry.GetValue(regKey, regName, "");
                _lSession.Log(@"CA SetLocsInRegistry_evritra: Read:" + regKey + ":" + regName + ": " + rString);
                return rString;
            }
            catch (Exception e)
            {
                _lSession.Log(@"CA SetLocsInRegistry_evritra: Exception:" + e.Message + e.ToString());
                return "";
            }
        }
    }
}
