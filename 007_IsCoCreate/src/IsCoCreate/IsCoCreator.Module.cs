using System;
using System.IO;
using System.Runtime.InteropServices;

namespace IsCoCreate
{
    /// <summary>
    /// The class factory that a native module's DllGetClassObject hands out.
    /// </summary>
    [ComImport, Guid("00000001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IClassFactory
    {
        /// <summary>
        /// The method order must follow the native vtable, which comes right after the three
        /// IUnknown methods. Reordering these methods would call the wrong slots.
        /// </summary>
        void CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject);
        void LockServer([MarshalAs(UnmanagedType.Bool)] bool fLock);
    }

    public partial class IsCoCreator
    {
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int DllGetClassObjectProc(ref Guid rclsid, ref Guid riid, out IntPtr ppv);

        /// <summary>
        /// Resolves every symbol when the module loads, so a missing symbol fails here and not at
        /// its first call.
        /// </summary>
        private const int RTLD_NOW = 2;

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string strFile, int iFlags);
        [DllImport("libdl.so.2")]
        private static extern IntPtr dlsym(IntPtr hModule, string strName);
        [DllImport("libdl.so.2")]
        private static extern int dlclose(IntPtr hModule);
        [DllImport("libdl.so.2")]
        private static extern IntPtr dlerror();

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern IntPtr LoadLibraryW(string strFile);
        /// <summary>
        /// GetProcAddress takes only ANSI names.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Ansi)]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string strName);
        [DllImport("kernel32.dll")]
        private static extern bool FreeLibrary(IntPtr hModule);

        private static bool IsUnix
        {
            get { return Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX; }
        }

        /// <summary>
        /// Loads strModule from the base path once; later calls return the handle kept in m_dModules.
        /// </summary>
        protected long LoadModule(string strModule)
        {
            long hModule;
            if (m_dModules.TryGetValue(strModule, out hModule))
                return hModule;

            string strFile = Path.Combine(m_strBasePath, strModule);
            IntPtr h;
            if (IsUnix)
            {
                h = dlopen(strFile, RTLD_NOW);
                if (h == IntPtr.Zero)
                    throw new DllNotFoundException(Marshal.PtrToStringAnsi(dlerror()));
            }
            else
            {
                h = LoadLibraryW(strFile);
                if (h == IntPtr.Zero)
                    throw new DllNotFoundException(new System.ComponentModel.Win32Exception(Marshal.GetLastWin32Error()).Message + ": " + strFile);
            }

            // The handle is kept as a 64-bit value, so it fits the map in both 32- and 64-bit
            // processes.
            m_dModules[strModule] = h.ToInt64();
            return h.ToInt64();
        }

        /// <summary>
        /// Creates the COM object of class clsid from strModule (loaded from the base path) and returns
        /// it as interface iid.
        /// </summary>
        public object CreateInstance(string strModule, Guid clsid, Guid iid)
        {
            IntPtr hModule = new IntPtr(LoadModule(strModule));
            IntPtr pProc = IsUnix ? dlsym(hModule, "DllGetClassObject") : GetProcAddress(hModule, "DllGetClassObject");
            if (pProc == IntPtr.Zero)
                throw new EntryPointNotFoundException("DllGetClassObject: " + strModule);

            DllGetClassObjectProc pfnGetClassObject = (DllGetClassObjectProc)Marshal.GetDelegateForFunctionPointer(pProc, typeof(DllGetClassObjectProc));
            Guid iidFactory = typeof(IClassFactory).GUID;
            IntPtr pFactory;
            Marshal.ThrowExceptionForHR(pfnGetClassObject(ref clsid, ref iidFactory, out pFactory));

            // GetObjectForIUnknown takes its own reference. The reference that DllGetClassObject
            // returned is released right after, and the same happens for pObject below.
            object oFactory = Marshal.GetObjectForIUnknown(pFactory);
            Marshal.Release(pFactory);
            try
            {
                IntPtr pObject;
                ((IClassFactory)oFactory).CreateInstance(IntPtr.Zero, ref iid, out pObject);
                object oObject = Marshal.GetObjectForIUnknown(pObject);
                Marshal.Release(pObject);
                return oObject;
            }
            finally
            {
                // The factory wrapper is released whether CreateInstance succeeds or throws.
                Marshal.ReleaseComObject(oFactory);
            }
        }

        /// <summary>
        /// Frees every loaded module and clears the map. Objects created from them must be released first.
        /// </summary>
        public void UnloadModule()
        {
            foreach (long hModule in m_dModules.Values)
            {
                if (IsUnix)
                    dlclose(new IntPtr(hModule));
                else
                    FreeLibrary(new IntPtr(hModule));
            }
            // Clearing the map makes the next LoadModule load each module again. The return values
            // of dlclose and FreeLibrary are ignored.
            m_dModules.Clear();
        }
    }
}
