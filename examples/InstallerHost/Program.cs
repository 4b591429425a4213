// The host's part for 003: as Windows Installer does, calls one custom action of SyteLix with a session (here on the console).
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Deployment.WindowsInstaller;
using SyteLix;

namespace InstallerHost {
    public static class Program {
        public static int Main(string[] args) {
            // The name in the first argument is looked up case-sensitively among the public static
            // methods of CustomActions. A method without [CustomAction] declared on it is refused
            // like an unknown name.
            MethodInfo action = args.Length == 0 ? null : typeof(CustomActions).GetMethod(args[0], BindingFlags.Public | BindingFlags.Static);
            if (action == null || !action.IsDefined(typeof(CustomActionAttribute), false)) {
                Console.Error.WriteLine("usage: InstallerHost.exe ACTION [PROPERTY=value ...]   (ACTION: a [CustomAction] of SyteLix.CustomActions)");
                return 2;
            }

            // The ordinal sort fixes the order of the final listing. A property given twice keeps
            // its last value.
            SortedDictionary<string, string> properties = new SortedDictionary<string, string>(StringComparer.Ordinal);
            for (int i = 1; i < args.Length; i++) {
                int eq = args[i].IndexOf('=');
                // A result of -1 means there is no '='; 0 means the name is empty. The value keeps
                // any later '=', so "A=b=c" sets A to "b=c", and "A=" sets it to an empty string.
                if (eq < 1) {
                    Console.Error.WriteLine("not PROPERTY=value: " + args[i]);
                    return 2;
                }
                properties[args[i].Substring(0, eq)] = args[i].Substring(eq + 1);
            }

            // The session writes into this same dictionary, so properties the action sets show up
            // in the listing below.
            Session session = new Session(properties, Console.In, Console.Out);
            ActionResult result = (ActionResult)action.Invoke(null, new object[] { session });
            Console.WriteLine("ActionResult: " + result);
            foreach (KeyValuePair<string, string> property in properties) {
                Console.WriteLine(property.Key + "=" + property.Value);
            }
            // Exit code 0 means Success, 1 means any other result, and 2 means a usage error.
            return result == ActionResult.Success ? 0 : 1;
        }
    }
}
