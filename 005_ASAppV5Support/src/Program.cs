using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using ASAppV5Support;

namespace ASAppV5Support
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1 || !File.Exists(args[0]))
            {
                Console.WriteLine("Single argument expected. It should be path to XML file describing all of the desired options.");
                // Returns -1 when the argument count is not exactly one or the file does not
                // exist.
                return -1;
            }

            int res = 0;

            try
            {
                AppDomain currentDomain = AppDomain.CurrentDomain;
                // The handler must be attached before ASAppV5Pkg is first touched, since the
                // packaging assembly is resolved when CreatePackage is compiled or called.
                currentDomain.AssemblyResolve += new ResolveEventHandler(currentDomain_AssemblyResolve);

                string strConfigFile = args[0];
                res = ASAppV5Pkg.CreatePackage(strConfigFile);
            }
            catch (Exception e)
            {
                // Any failure, including a failed packaging assembly load, becomes its HRESULT,
                // which is negative, so callers can tell it apart from the packaging result.
                return Marshal.GetHRForException(e);
            }

            return res;
        }

        /// <summary>
        /// We have to make sure the AppV SDK file gets loaded correctly. Since it's not in the GAC,
        /// this seems to be neccessary.
        /// http://social.msdn.microsoft.com/Forums/windows/en-US/9c01af49-802b-47be-9d67-85fd8d2e9090/problems-with-net-assembly-assemblyresolve-last-chance
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        static Assembly currentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            // A load failure is swallowed so the runtime can fall back to its own probing.
            try
            {
                // If it's one of ours ....

                if (args.Name.Contains("Microsoft.AppV.ISV.Packaging"))
                {
                    // make sure it gets the one that doesn't accidentally end up in this same directory
					return Assembly.LoadFrom(@"C:\Program Files\Microsoft Application Virtualization\Sequencer\Microsoft.AppV.ISV.Packaging.dll");
                }
            }
            catch (Exception)
            {
            }

            return null; // let runtime try to resolve
        }

    }
}
