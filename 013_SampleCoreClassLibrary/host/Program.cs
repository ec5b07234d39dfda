using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;

namespace CustomActionHost
{
    /// <summary>
    /// Runs a managed custom action as Windows Installer would: reads its EntryPoint description,
    /// opens an install session on the package, calls the method and sets the Return property.
    /// Usage: CustomActionHost description.xml package.msi [CustomActionData]
    /// </summary>
    public class Program
    {
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiOpenPackageW(string packagePath, out int install);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiSetPropertyW(int install, string name, string value);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiCloseHandle(int handle);

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: CustomActionHost description.xml package.msi [CustomActionData]");
                return 2;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(args[0]);
            EntryPointInfo info = new EntryPointInfo(doc);

            int session;
            int error = MsiOpenPackageW(args[1], out session);
            if (error != 0)
            {
                Console.Error.WriteLine("Cannot open the package {0}: error {1}", args[1], error);
                return error;
            }
            try
            {
                if (args.Length > 2)
                    MsiSetPropertyW(session, "CustomActionData", args[2]);
                object result = Call(info, session);
                if (!String.IsNullOrEmpty(info.ReturnProperty))
                    MsiSetPropertyW(session, info.ReturnProperty, Convert.ToString(result));
                Console.WriteLine("{0}.{1} returned: {2}", info.EntryType, info.EntryMethod, result);
                return 0;
            }
            catch (TargetInvocationException e)
            {
                // The custom action failed, and with it the installation.
                Console.WriteLine("{0}.{1} threw: {2}", info.EntryType, info.EntryMethod, e.InnerException.Message);
                return 1603;
            }
            finally
            {
                MsiCloseHandle(session);
            }
        }

        /// <summary>
        /// Calls the described method with the Params converted to its parameter types; a method
        /// with one parameter more than there are Params gets the session handle first.
        /// </summary>
        internal static object Call(EntryPointInfo info, int session)
        {
            info.Assembly = File.Exists(info.EntryAssembly) ? Assembly.LoadFrom(info.EntryAssembly) : Assembly.Load(info.EntryAssembly);
            info.Type = info.Assembly.GetType(info.EntryType, true);
            info.Method = info.Type.GetMethod(info.EntryMethod);
            if (info.Method == null)
                throw new MissingMethodException(info.EntryType, info.EntryMethod);
            if (!info.Method.IsStatic)
                info.Instance = Activator.CreateInstance(info.Type);

            ParameterInfo[] parameters = info.Method.GetParameters();
            object[] values = new object[parameters.Length];
            int skip = parameters.Length - info.Parameters.Length;
            if (skip != 0 && skip != 1)
                throw new ArgumentException(String.Format("{0} takes {1} parameters, the description gives {2}", info.EntryMethod, parameters.Length, info.Parameters.Length));
            if (skip == 1)
                values[0] = session;
            for (int i = skip; i < parameters.Length; i++)
                values[i] = Convert.ChangeType(info.Parameters[i - skip], parameters[i].ParameterType);
            return info.Method.Invoke(info.Instance, values);
        }
    }
}
