/*
 * Declares a COM interface through which managed code reads and writes a native component's
 * settings: update and help URLs, update flags, .NET Framework paths and versions, install
 * locations and an agent object. Each member is an InternalCall stub, so the runtime forwards
 * every call to the wrapped COM object and marshals strings as BSTR. Members come in three forms:
 * dispatch-numbered properties, a two-argument indexer, and plain methods.
 */
namespace ZenveRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid tells the runtime to get the implementation from a COM object that
    /// exposes this interface identifier, so the Guid must match the native side exactly; it also
    /// inherits every member of ILocalSettingsNeptunePDC.
    /// </summary>
    [Guid("8361EC00-04A4-49A6-95A0-9FD08C1FCBE5"), TypeLibType((short) 0x1040)]
    [ComImport]
    public interface ILocalSettingsProteus : ILocalSettingsNeptunePDC
    {
        /// <summary>
        /// Getter-only, so managed code can read this value but has no way to change it through
        /// this interface; the BSTR result arrives as an ordinary managed string.
        /// </summary>
        [DispId(1)]
        string UpdateURL { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The setter sends the managed string to the native side as an input-only BSTR, so nothing
        /// the callee writes back reaches the caller.
        /// </summary>
        [DispId(2)]
        string DateUpdated { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3)]
        bool AutoUpdate { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }

        [DispId(4)]
        bool DotNetFrameworkPresent { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }

        [DispId(5)]
        bool ISDotNetUpdatePresent { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }

        [DispId(6)]
        bool NoWarningIfProjectMissingFrameworkRedist { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }

        [DispId(7)]
        string DotNetFrameworkVersion { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Late-bound callers find members by these DispId numbers, not by name, so renumbering one
        /// breaks those callers even when the name stays the same.
        /// </summary>
        [DispId(9)]
        string DotNetRegasmExePath { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(10)]
        string DotNetInstallUtilLibDllPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(11)]
        string UpdateServiceRegistrationURL { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The value comes back as a raw IntPtr with no marshaling, so the caller receives the
        /// native value unconverted and must interpret it itself.
        /// </summary>
        [DispId(12)]
        IntPtr InstalledLanguages { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; }

        [DispId(13)]
        string DotNet11FrameworkVersion { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(14)]
        bool eVal { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; }

        [DispId(15)]
        string SkinsLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// IUnknown marshaling wraps the returned interface pointer in a runtime object, and the
        /// setter passes the assigned object back as IUnknown.
        /// </summary>
        [DispId(0x10)]
        object Agent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }

        [DispId(0x11)]
        string SupportCentralUrl { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x12)]
        string ReleaseNotesUrl { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x13)]
        string FeedbackUrl { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Read-only indexer keyed by company and product, used as settings[company, product];
        /// IndexerName makes it appear as ClickOnceUninstallString rather than the default Item.
        /// </summary>
        [DispId(0x60040000), IndexerName("ClickOnceUninstallString")]
        string this[[MarshalAs(UnmanagedType.BStr), In] string bstrCompany, [In, MarshalAs(UnmanagedType.BStr)] string bstrProduct] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Declared as a SpecialName get_ method because a C# property can't take an argument here;
        /// callers invoke it directly with a version string.
        /// </summary>
        [DispId(0x60040001), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_VSNetInstallLocation([MarshalAs(UnmanagedType.BStr), In] string bstrVersion);

        [DispId(0x60050000)]
        bool UpdateService { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)] [param: In] set; }

        [DispId(0x60050002)]
        string RegistryRoot { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Takes no arguments, and the native result reaches the caller as a bool.
        /// </summary>
        [DispId(0x60050003), MethodImpl(MethodImplOptions.InternalCall)]
        bool UpgradeToPremier();
    }
}
