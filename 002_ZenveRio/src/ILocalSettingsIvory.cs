/*
 * Declares a COM interface that the runtime binds to a native object, exposing settings, paths,
 * URLs, licensing and activation calls as properties and methods. None of its members has managed
 * code: each accessor is marked as a runtime-implemented internal call, so every call goes through
 * a runtime callable wrapper into the native object. No InterfaceType attribute is given, so the
 * interface is dual: early-bound calls use vtable slots taken from declaration order, and
 * late-bound calls use the DispId numbers. Strings cross as BSTRs. Signatures are not preserved,
 * so a failing HRESULT surfaces as an exception.
 */
namespace ZenveRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime uses this GUID in QueryInterface when a COM object is cast to this type, so it
    /// must equal the native interface's IID or the cast throws InvalidCastException.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("66583730-1094-4A57-B73C-6831A47F97E1")]
    public interface ILocalSettingsIvory : ILocalSettingsIronwood
    {
        /// <summary>
        /// Only a getter is declared, so the native side supplies the value and assigning it does
        /// not compile. Members that declare both accessors share one DispId, which maps to a COM
        /// property get and put pair.
        /// </summary>
        [DispId(1)]
        string UpdateURL { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This is typed as a string rather than a date, so callers parse and format the value
        /// themselves.
        /// </summary>
        [DispId(2)]
        string DateUpdated { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A bool in a COM interface marshals as VARIANT_BOOL by default, where true is -1 and
        /// false is 0. The runtime converts it in both directions.
        /// </summary>
        [DispId(3)]
        bool AutoUpdate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [param: In] set; }
        [DispId(4)]
        bool DotNetFrameworkPresent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; }
        [DispId(5)]
        bool ISDotNetUpdatePresent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)] get; }
        [DispId(6)]
        bool NoWarningIfProjectMissingFrameworkRedist { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)] get; }
        [DispId(7)]
        string DotNetFrameworkVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Like the other path properties here, this is read and written as a plain BSTR with no
        /// path checks on the managed side.
        /// </summary>
        [DispId(9)]
        string DotNetRegasmExePath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(10)]
        string DotNetInstallUtilLibDllPath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(11)]
        string UpdateServiceRegistrationURL { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This is returned as a raw IntPtr with no marshalling. The runtime neither converts nor
        /// frees what it points to, so interpreting and releasing it are left to the caller.
        /// </summary>
        [DispId(12)]
        IntPtr InstalledLanguages { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)] get; }
        [DispId(13)]
        string DotNet11FrameworkVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(14)]
        bool eVal { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)] get; }
        [DispId(15)]
        string SkinsLocation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// This is marshalled as a bare IUnknown. The getter yields a runtime callable wrapper that
        /// callers cast to a specific interface, and the setter passes the given object's IUnknown
        /// to the native side.
        /// </summary>
        [DispId(0x10)]
        object Agent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
        [DispId(0x11)]
        string SupportCentralUrl { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x12)]
        string ReleaseNotesUrl { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x13)]
        string FeedbackUrl { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// IndexerName gives this two-string indexer its COM property name, so C# callers write
        /// settings[company, product]. Only a getter exists.
        /// </summary>
        [IndexerName("ClickOnceUninstallString"), DispId(0x60040000)]
        string this[[In, MarshalAs(UnmanagedType.BStr)] string bstrCompany, [In, MarshalAs(UnmanagedType.BStr)] string bstrProduct] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040000)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// C# allows only one indexer per type, so other parameterized getters such as this one are
        /// declared as ordinary methods. Their position in the declaration still fixes their vtable
        /// slot, so members must not be reordered.
        /// </summary>
        [DispId(0x60040001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_VSNetInstallLocation([In, MarshalAs(UnmanagedType.BStr)] string bstrVersion);
        [DispId(0x60050000)]
        bool UpdateService { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050000)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050000)] [param: In] set; }
        [DispId(0x60050002)]
        string RegistryRoot { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050002)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60050003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool UpgradeToPremier();
        /// <summary>
        /// Enum arguments pass by value as their numeric value, so the enum's members must keep the
        /// numbers the native side expects.
        /// </summary>
        [DispId(0x60060000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_EditionName([In] EProductEdition eEdition);
        /// <summary>
        /// The bool comes back through the COM retval slot. A failing HRESULT throws an exception
        /// rather than returning false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60060001)]
        bool ShowActivationSerialPanel();
        [DispId(0x60060002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CleanupActivation();
        [DispId(0x60070000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool CheckTechnologyAvailable([In] ETechnologyAvailability eTech);
        [DispId(0x60070001)]
        string DotNet20FrameworkVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60070001)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60070001)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Only a setter is declared, so managed code can write this value but cannot read it back
        /// through this interface.
        /// </summary>
        [DispId(0x60070003)]
        bool eVal_2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60070003)] [param: In] set; }
        [DispId(0x60070004)]
        string DotNetVersionWithMatchingJSharp { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60070004)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60070004)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60070006)]
        string DotNetMscornsnDllPath { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60070006)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60070006)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// These lookups all follow one pattern: an enum id goes in, and a path or URL string comes
        /// out.
        /// </summary>
        [DispId(0x60080000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISFolderPath([In] EnumISFolderId eISFolderId);
        [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x60080001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string get_ISFilePath([In] EnumISFileId eISFileId);
        /// <summary>
        /// All three arguments are marked In, so nothing is copied back to the caller. The language
        /// id travels as a BSTR and the architecture as its enum value.
        /// </summary>
        [DispId(0x60080002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISRedistFilePath([In] EnumISFileId eISFileId, [In, MarshalAs(UnmanagedType.BStr)] string bstrLangID, [In] EnumProcessorArchitecture eOSArchitecture);
        [DispId(0x60080003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_URL([In] EnumUrls eISFolderId);
        [DispId(0x60080004)]
        string ISEngineVersion { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60080004)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Despite its get_ prefix, this is a plain method: it takes a DLL name and returns a
        /// VARIANT_BOOL converted to bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60080005)]
        bool get_IsBlockedSccDll([In, MarshalAs(UnmanagedType.BStr)] string bstrDLL);
        [DispId(0x60090000)]
        bool IsProductLicenseValid { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60090000)] get; }
        [DispId(0x60090001)]
        ZenveRio.EnumIDELanguageSKU IDELanguageSKU { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60090001)] get; }
        /// <summary>
        /// This is read-only. The runtime copies the returned BSTR into a managed string and frees
        /// the native copy.
        /// </summary>
        [DispId(0x600A0000)]
        string SerialNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x600A0000)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
