namespace ISMsixUtilLib
{
    // Interop interfaces of the native ISMsixUtil.dll, whose objects WizardPage3 creates through
    // DllCoCreateInstance. The interface ids below are in no file of the project: they were chosen
    // new, so the casts in WizardPage3 match only a library that answers these ids.

    /// <summary>
    /// Reads the identity of one .msix package: OpenPackage, then ReadPackageIdentity, then
    /// ClosePackage.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    [System.Runtime.InteropServices.Guid("E151E82E-DB2C-4926-ACEB-BBAF39334D68")]
    public interface ISMsixPackage
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void OpenPackage([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPackagePath);

        /// <summary>
        /// Name, version, publisher and processor architecture ("x86", "x64", "ARM", "ARM64" or
        /// "Neutral") of the open package.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void ReadPackageIdentity([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string sPackageName,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string sPackageVersion,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string sPublisherName,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string sPackageArchitecture);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void ClosePackage();
    }

    /// <summary>
    /// Collects packages with AddMsixPackage and writes them as one bundle with BuildBundle.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    [System.Runtime.InteropServices.Guid("522C91F7-F63F-4E3D-8262-8B4496277111")]
    public interface ISMsixBundle
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void AddMsixPackage([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPackagePath);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void BuildBundle([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sBundlePath,
            [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sBundleVersion);
    }

    /// <summary>
    /// Signs a package or bundle with a certificate file, its password and a time stamp URL.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    [System.Runtime.InteropServices.Guid("633E7EC3-175D-4FFB-AA2E-E09C8054A988")]
    public interface ISMsixSign
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void SignPackage([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPackagePath,
            [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCertificate,
            [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPassword,
            [System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTimeStampURL,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string sBundleGUID);
    }
}
