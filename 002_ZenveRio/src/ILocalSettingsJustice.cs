#pragma warning disable CS1591

namespace ZenveRio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// ComImport with this Guid binds the interface to the native interface ID, so changing the
    /// GUID stops the cast from succeeding. The TypeLibType value 4160 is 0x1000 plus 0x40, which
    /// are FDispatchable and FDual in TypeLibTypeFlags. That allows both vtable and IDispatch
    /// calls. Because vtable slots follow source order, reordering, inserting or removing members
    /// shifts every later call onto the wrong native function.
    /// </summary>
    [ComImport()]
    [Guid("B71A580B-3654-4989-99C5-41F2CE3266A6")]
    [TypeLibType(((short)(4160)))]
    public interface ILocalSettingsJustice : ILocalSettingsIvory
    {
        /// <summary>
        /// Get-only, so assigning it does not compile. The marshaler turns the returned BSTR into a
        /// managed string and releases the native copy.
        /// </summary>
        [DispId(1)]
        string UpdateURL
        {
            // InternalCall means the interface has no managed body: the runtime's COM stub
            // forwards the call and turns a failing HRESULT into an exception.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Getter and setter share DispId 2 because IDispatch tells property get from property put
        /// by invoke kind, not by ID.
        /// </summary>
        [DispId(2)]
        string DateUpdated
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // [In] makes the string marshal one way only, so changes the native side makes to the
            // buffer are not copied back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// In a COM interface a bool marshals by default as a two-byte VARIANT_BOOL, where -1 means
        /// true and 0 means false.
        /// </summary>
        [DispId(3)]
        bool AutoUpdate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In]
            set;
        }

        [DispId(4)]
        bool DotNetFrameworkPresent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
        }

        [DispId(5)]
        bool ISDotNetUpdatePresent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
        }

        [DispId(6)]
        bool NoWarningIfProjectMissingFrameworkRedist
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
        }

        [DispId(7)]
        string DotNetFrameworkVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(9)]
        string DotNetRegasmExePath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(10)]
        string DotNetInstallUtilLibDllPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(11)]
        string UpdateServiceRegistrationURL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// IntPtr disables marshaling, so the caller receives the raw native value and must
        /// interpret it itself. This declaration does not say who owns or frees it.
        /// </summary>
        [DispId(12)]
        IntPtr InstalledLanguages
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
        }

        [DispId(13)]
        string DotNet11FrameworkVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Get-only counterpart of eVal_2 further down. The two use different DispIds, so they are
        /// separate members on the native side.
        /// </summary>
        [DispId(14)]
        bool eVal
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            get;
        }

        [DispId(15)]
        string SkinsLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Exchanged as a plain IUnknown. The getter yields a runtime callable wrapper, and the
        /// setter passes the object's IUnknown pointer.
        /// </summary>
        [DispId(16)]
        object Agent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }

        [DispId(17)]
        string SupportCentralUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(18)]
        string ReleaseNotesUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(19)]
        string FeedbackUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// C# callers write settings[company, product]. IndexerName makes the metadata property
        /// ClickOnceUninstallString, so late-bound and other-language callers reach it under that
        /// name with DispId 0x60040000. Both arguments are required, and there is no setter.
        /// </summary>
        [IndexerName("ClickOnceUninstallString")]
        [DispId(((int)(0x60040000)))]
        string this[[MarshalAs(UnmanagedType.BStr)] [In] string bstrCompany, [MarshalAs(UnmanagedType.BStr)] [In] string bstrProduct]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60040000)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A named getter that takes an argument, so it is declared as a method. SpecialName marks
        /// it as an accessor, but C# code calls it directly, for example
        /// get_VSNetInstallLocation(version).
        /// </summary>
        [DispId(((int)(0x60040001)))]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        string get_VSNetInstallLocation([MarshalAs(UnmanagedType.BStr)] [In] string bstrVersion);

        [DispId(((int)(0x60050000)))]
        bool UpdateService
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60050000)))]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60050000)))]
            [param: In]
            set;
        }

        [DispId(((int)(0x60050002)))]
        string RegistryRoot
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60050002)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Without PreserveSig the native HRESULT is hidden: a success code yields this bool, taken
        /// from the retval slot, and a failure code throws instead of returning false.
        /// </summary>
        [DispId(((int)(0x60050003)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool UpgradeToPremier();

        /// <summary>
        /// The enum value passes by value as its underlying integer, so the managed EProductEdition
        /// members must keep the native numbering.
        /// </summary>
        [DispId(((int)(0x60060000)))]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        string get_EditionName([In] EProductEdition eEdition);

        [DispId(((int)(0x60060001)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowActivationSerialPanel();

        /// <summary>
        /// Returns nothing, so the only sign of failure is an exception raised from a failing
        /// HRESULT.
        /// </summary>
        [DispId(((int)(0x60060002)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CleanupActivation();

        [DispId(((int)(0x60070000)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckTechnologyAvailable([In] ETechnologyAvailability eTech);

        [DispId(((int)(0x60070001)))]
        string DotNet20FrameworkVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60070001)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60070001)))]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Set-only: C# can assign eVal_2 but cannot read it back through this interface.
        /// </summary>
        [DispId(((int)(0x60070003)))]
        bool eVal_2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60070003)))]
            [param: In]
            set;
        }

        [DispId(((int)(0x60070004)))]
        string DotNetVersionWithMatchingJSharp
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60070004)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60070004)))]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(((int)(0x60070006)))]
        string DotNetMscornsnDllPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60070006)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60070006)))]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(((int)(0x60080000)))]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        string get_ISFolderPath([In] EnumISFolderId eISFolderId);

        [DispId(((int)(0x60080001)))]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        string get_ISFilePath([In] EnumISFileId eISFileId);

        /// <summary>
        /// Arguments are passed in the order file ID, language string, then architecture enum.
        /// Swapping the two enums would still compile only if their types matched, so the parameter
        /// types guard the order here.
        /// </summary>
        [DispId(((int)(0x60080002)))]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        string get_ISRedistFilePath([In] EnumISFileId eISFileId, [MarshalAs(UnmanagedType.BStr)] [In] string bstrLangID, [In] EnumProcessorArchitecture eOSArchitecture);

        /// <summary>
        /// The parameter is typed EnumUrls, and callers using named arguments refer to it as
        /// eISFolderId.
        /// </summary>
        [DispId(((int)(0x60080003)))]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        string get_URL([In] EnumUrls eISFolderId);

        [DispId(((int)(0x60080004)))]
        string ISEngineVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60080004)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Answers for the DLL name given as bstrDLL, returned as VARIANT_BOOL through the retval
        /// slot like the other bool getters.
        /// </summary>
        [DispId(((int)(0x60080005)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_IsBlockedSccDll([MarshalAs(UnmanagedType.BStr)] [In] string bstrDLL);

        /// <summary>
        /// Read-only. Reading it still makes a native call on every access, so callers that test it
        /// repeatedly may want to cache it.
        /// </summary>
        [DispId(((int)(0x60090000)))]
        bool IsProductLicenseValid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60090000)))]
            get;
        }

        [DispId(((int)(0x60090001)))]
        EnumIDELanguageSKU IDELanguageSKU
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x60090001)))]
            get;
        }

        [DispId(((int)(0x600A0000)))]
        string SerialNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x600A0000)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(((int)(0x600B0000)))]
        string DIMSearchPathLocal
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x600B0000)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x600B0000)))]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This setter and the three Ex setters after it have no getters. Their values can only be
        /// read back, if at all, through other members.
        /// </summary>
        [DispId(((int)(0x600B0002)))]
        string MSIVersionEx
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x600B0002)))]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(((int)(0x600B0003)))]
        string DotNetFrameworkVersionEx
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x600B0003)))]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(((int)(0x600B0004)))]
        string DotNetRegasmExePathEx
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x600B0004)))]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(((int)(0x600B0005)))]
        string DotNetInstallUtilLibDllPathEx
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(((int)(0x600B0005)))]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This and get_IsRTLLanguage both take a language name as a BSTR and return a bool. A
        /// failing native call throws rather than returning false.
        /// </summary>
        [DispId(((int)(0x600B0006)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_IsLanguageInstalled([MarshalAs(UnmanagedType.BStr)] [In] string bstrLangName);

        [DispId(((int)(0x600B0007)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_IsRTLLanguage([MarshalAs(UnmanagedType.BStr)] [In] string bstrLangName);
    }
}
