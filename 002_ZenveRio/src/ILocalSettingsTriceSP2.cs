#pragma warning disable CS1591

namespace ZenveRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with the Guid tells the runtime that this interface is defined outside .NET and is
    /// matched by that identifier when a COM object is cast to it. For an imported interface, the
    /// order in which members are declared fixes their vtable slots, so adding, removing or
    /// reordering members changes which native function each call reaches.
    /// </summary>
    [ComImport()]
    [Guid("C49D95C4-49AD-46DF-87F2-9CEEF06FCC01")]
    [TypeLibType(4160)]
    public interface ILocalSettingsTriceSP2 : ILocalSettingsQi
    {
        /// <summary>
        /// A property and both of its accessors carry the same DispId. Late-bound callers therefore
        /// reach the getter and the setter through one dispatch ID plus the kind of access.
        /// </summary>
        [DispId(1)]
        string UpdateURL
        {
            // The BSTR is allocated on the COM side, and the marshaler converts it to a managed
            // string and then frees it; a null BSTR comes back as null.
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2)]
        string DateUpdated
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // [In] limits marshaling to the direction from caller to callee, so the string is
            // copied into a BSTR for the call and nothing is copied back.
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(3)]
        bool AutoUpdate
        {
            // No MarshalAs is given for this bool, so the default for COM interface signatures
            // applies: VARIANT_BOOL, where true is -1 and false is 0.
            [DispId(3)]
            get;
            [DispId(3)]
            [param: In()]
            set;
        }

        [DispId(4)]
        bool DotNetFrameworkPresent
        {
            [DispId(4)]
            get;
        }

        /// <summary>
        /// This property has only a getter, so it cannot be assigned through this interface.
        /// </summary>
        [DispId(5)]
        bool ISDotNetUpdatePresent
        {
            [DispId(5)]
            get;
        }

        [DispId(6)]
        bool NoWarningIfProjectMissingFrameworkRedist
        {
            [DispId(6)]
            get;
        }

        [DispId(7)]
        string DotNetFrameworkVersion
        {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(7)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(9)]
        string DotNetRegasmExePath
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(9)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(10)]
        string DotNetInstallUtilLibDllPath
        {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(11)]
        string UpdateServiceRegistrationURL
        {
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The value is handed over as a raw IntPtr with no marshaling. The caller receives the
        /// native pointer unchanged and must know from the COM side what it points to and who
        /// releases it.
        /// </summary>
        [DispId(12)]
        IntPtr InstalledLanguages
        {
            [DispId(12)]
            get;
        }

        [DispId(13)]
        string DotNet11FrameworkVersion
        {
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(13)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(14)]
        bool eVal
        {
            [DispId(14)]
            get;
        }

        [DispId(15)]
        string SkinsLocation
        {
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// IUnknown marshaling wraps a returned object in a runtime-callable wrapper. A managed
        /// object passed to the setter is exposed to the COM side through its IUnknown.
        /// </summary>
        [DispId(16)]
        object Agent
        {
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [DispId(16)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }

        [DispId(17)]
        string SupportCentralUrl
        {
            [DispId(17)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(18)]
        string ReleaseNotesUrl
        {
            [DispId(18)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(19)]
        string FeedbackUrl
        {
            [DispId(19)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// C# allows only indexers as parameterized properties, so this two-key value is read as
        /// settings[company, product]. IndexerName sets its metadata name, so its accessor is
        /// emitted as get_ClickOnceUninstallString rather than get_Item. It has no setter.
        /// </summary>
        [IndexerName("ClickOnceUninstallString")]
        [DispId(1610874880)]
        string this[[In()] [MarshalAs(UnmanagedType.BStr)] string bstrCompany, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrProduct]
        {
            [DispId(1610874880)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A parameterized read-only value declared as a plain method; the get_ prefix is only part
        /// of the name, so C# callers invoke it like any other method.
        /// </summary>
        [DispId(1610874881)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_VSNetInstallLocation([In()] [MarshalAs(UnmanagedType.BStr)] string bstrVersion);

        [DispId(1610940416)]
        bool UpdateService
        {
            [DispId(1610940416)]
            get;
            [DispId(1610940416)]
            [param: In()]
            set;
        }

        [DispId(1610940418)]
        string RegistryRoot
        {
            [DispId(1610940418)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// There is no PreserveSig, so the native method returns an HRESULT and this bool is its
        /// out-retval parameter. A failing HRESULT is thrown as an exception instead of being
        /// returned.
        /// </summary>
        [DispId(1610940419)]
        bool UpgradeToPremier();

        /// <summary>
        /// Enum arguments like this one are passed as their underlying integer. The managed side
        /// does not check that the value belongs to the enumeration.
        /// </summary>
        [DispId(1611005952)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EditionName([In()] EProductEdition eEdition);

        [DispId(1611005953)]
        bool ShowActivationSerialPanel();

        /// <summary>
        /// A void return still maps to an HRESULT under the default signature transformation, so a
        /// failure surfaces as a COM exception.
        /// </summary>
        [DispId(1611005954)]
        void CleanupActivation();

        [DispId(1611071488)]
        bool CheckTechnologyAvailable([In()] ETechnologyAvailability eTech);

        [DispId(1611071489)]
        string DotNet20FrameworkVersion
        {
            [DispId(1611071489)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1611071489)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Only a setter is declared, so managed code can write this value but cannot read it back
        /// through this interface. MSIVersionEx and the Ex path properties below follow the same
        /// pattern.
        /// </summary>
        [DispId(1611071491)]
        bool eVal_2
        {
            [DispId(1611071491)]
            [param: In()]
            set;
        }

        [DispId(1611071492)]
        string DotNetVersionWithMatchingJSharp
        {
            [DispId(1611071492)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1611071492)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611071494)]
        string DotNetMscornsnDllPath
        {
            [DispId(1611071494)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1611071494)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611137024)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISFolderPath([In()] EnumISFolderId eISFolderId);

        [DispId(1611137025)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISFilePath([In()] EnumISFileId eISFileId);

        [DispId(1611137026)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISRedistFilePath([In()] EnumISFileId eISFileId, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangID, [In()] EnumProcessorArchitecture eOSArchitecture);

        [DispId(1611137027)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_URL([In()] EnumUrls eISFolderId);

        [DispId(1611137028)]
        string ISEngineVersion
        {
            [DispId(1611137028)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1611137029)]
        bool get_IsBlockedSccDll([In()] [MarshalAs(UnmanagedType.BStr)] string bstrDLL);

        [DispId(1611202560)]
        bool IsProductLicenseValid
        {
            [DispId(1611202560)]
            get;
        }

        [DispId(1611202561)]
        EnumIDELanguageSKU IDELanguageSKU
        {
            [DispId(1611202561)]
            get;
        }

        [DispId(1611268096)]
        string SerialNumber
        {
            [DispId(1611268096)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1611333632)]
        string DIMSearchPathLocal
        {
            [DispId(1611333632)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1611333632)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Being write-only, this cannot be used to read the current MSI version; only assignment
        /// is forwarded.
        /// </summary>
        [DispId(1611333634)]
        string MSIVersionEx
        {
            [DispId(1611333634)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611333635)]
        string DotNetFrameworkVersionEx
        {
            [DispId(1611333635)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611333636)]
        string DotNetRegasmExePathEx
        {
            [DispId(1611333636)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611333637)]
        string DotNetInstallUtilLibDllPathEx
        {
            [DispId(1611333637)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611333638)]
        bool get_IsLanguageInstalled([In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangName);

        [DispId(1611333639)]
        bool get_IsRTLLanguage([In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangName);

        /// <summary>
        /// set_RegistryFlag and get_RegistryFlag share one DispId because together they form a
        /// single parameterized property keyed by the enum value. The setter takes the key first
        /// and the new value last, following the COM convention that the assigned value is the
        /// final argument.
        /// </summary>
        [DispId(1611399168)]
        void set_RegistryFlag([In()] EnumRegistryValue enumValue, [In()] bool pvbVal);

        /// <summary>
        /// The getter takes only the key and returns the flag as the retval; passing the same enum
        /// value to both methods addresses the same flag.
        /// </summary>
        [DispId(1611399168)]
        bool get_RegistryFlag([In()] EnumRegistryValue enumValue);

        /// <summary>
        /// This is the string counterpart of the flag pair above. Getter and setter share a DispId,
        /// and the BSTR value comes after the key.
        /// </summary>
        [DispId(1611399170)]
        void set_RegistryValue([In()] EnumRegistryValue enumValue, [In()] [MarshalAs(UnmanagedType.BStr)] string pvbVal);

        [DispId(1611399170)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RegistryValue([In()] EnumRegistryValue enumValue);

        [DispId(1611464704)]
        string PrerequisiteSearchPathLocal
        {
            [DispId(1611464704)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1611464704)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611464706)]
        string DotNetInstallUtilLibDllPath64
        {
            [DispId(1611464706)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1611464706)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611464708)]
        string DotNetInstallUtilLibDllPath64Ex
        {
            [DispId(1611464708)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611464709)]
        string DotNetRegasmExePath64Ex
        {
            [DispId(1611464709)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611464710)]
        string DotNetRegasmExePath64
        {
            [DispId(1611464710)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1611464710)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611530240)]
        bool IsTSLicensedBorrowed();

        [DispId(1611530241)]
        bool IsBorrowingPossible();

        [DispId(1611595776)]
        string SubscriptionSKU
        {
            [DispId(1611595776)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1611595776)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611661312)]
        string FontName
        {
            [DispId(1611661312)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1611661313)]
        int FontSize
        {
            [DispId(1611661313)]
            get;
        }

        /// <summary>
        /// ComAliasName only records the type-library alias of the return type. How the returned
        /// structure is marshaled is governed by the TASKPANELSETTINGS declaration itself.
        /// </summary>
        [DispId(1611661314)]
        [return: ComAliasName("ZenveRio.TASKPANELSETTINGS")]
        TASKPANELSETTINGS GetIniConfigStructure();

        /// <summary>
        /// Both arguments are BSTRs in section-then-key order. Swapping them would still compile
        /// because both are strings, so callers must keep this order.
        /// </summary>
        [DispId(1611661315)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValueFromSection([In()] [MarshalAs(UnmanagedType.BStr)] string sectionVal, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKey);

        /// <summary>
        /// A plain int crosses the boundary as a 32-bit integer with no conversion.
        /// </summary>
        [DispId(1611661316)]
        int ViewListState
        {
            [DispId(1611661316)]
            get;
        }

        /// <summary>
        /// This member occupies the last vtable slot of the interface. Anything appended after it
        /// takes the next slot, so a new member is only reachable if the native interface has a
        /// matching function in that position.
        /// </summary>
        [DispId(1611661317)]
        string ProductEdition
        {
            [DispId(1611661317)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}

#pragma warning restore CS1591
