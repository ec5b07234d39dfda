/*
 * Describes, for COM interop, a settings object whose implementation lives in native code. The
 * interface has no managed bodies, so each property access or method call is forwarded by the
 * runtime to the COM object that was obtained elsewhere and cast to this type. Strings cross the
 * boundary as BSTRs, booleans use the COM interop default, and enumeration arguments travel as
 * their integer values. Members that take an argument are declared as get_ and set_ methods,
 * because C# cannot declare named parameterized properties. No managed state is kept here, so
 * every value read comes from the COM object at the time of the call.
 */
namespace ZenveRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID must match the native interface ID, or casting a COM object to this type fails with
    /// an InvalidCastException. There is no InterfaceType attribute, so the interface is treated as
    /// dual and early-bound calls go through vtable slots in declaration order. Members must
    /// therefore not be reordered, inserted or removed, and each DispId must stay as the type
    /// library defines it for late-bound callers.
    /// </summary>
    [ComImport()]
    [Guid("EB14EF1C-1DD1-4770-BEF5-70CA0FF3AB05")]
    [TypeLibType(4160)]
    public interface ILocalSettings2023R1 : ILocalSettingsXena
    {
        
        /// <summary>
        /// Only a getter is declared, so assigning this property does not compile. No member here
        /// uses PreserveSig, so a failing HRESULT is thrown as an exception rather than returned as
        /// a null string.
        /// </summary>
        [DispId(1)]
        string UpdateURL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1)]
            get;
        }
        
        /// <summary>
        /// Unlike the neighbouring URL values, this one has a setter. The new string is marshalled
        /// in as a BSTR, and a null reference arrives on the native side as a null BSTR.
        /// </summary>
        [DispId(2)]
        string DateUpdated
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The boolean is marshalled with the COM default, VARIANT_BOOL, so the native side sees
        /// true as -1 and false as 0.
        /// </summary>
        [DispId(3)]
        bool AutoUpdate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Read-only, like the two flags below it, so managed code can query what these report but
        /// cannot change it through this interface.
        /// </summary>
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
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(9)]
        string DotNetRegasmExePath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(9)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(10)]
        string DotNetInstallUtilLibDllPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(10)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(11)]
        string UpdateServiceRegistrationURL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(11)]
            get;
        }
        
        /// <summary>
        /// Returned as a raw IntPtr, which the interop layer does not convert. The caller must know
        /// what the native pointer refers to and who is responsible for releasing it.
        /// </summary>
        [DispId(12)]
        System.IntPtr InstalledLanguages
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
        }
        
        [DispId(13)]
        string DotNet11FrameworkVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(13)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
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
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(15)]
            get;
        }
        
        /// <summary>
        /// The value crosses as an IUnknown pointer. On get, the runtime wraps it in a runtime
        /// callable wrapper typed as object; on set, a managed object is exposed to native code
        /// through a COM callable wrapper. Cast the result to the expected COM interface before
        /// use, because a failed QueryInterface throws InvalidCastException.
        /// </summary>
        [DispId(16)]
        object Agent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [DispId(16)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
        
        [DispId(17)]
        string SupportCentralUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(17)]
            get;
        }
        
        [DispId(18)]
        string ReleaseNotesUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(18)]
            get;
        }
        
        [DispId(19)]
        string FeedbackUrl
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(19)]
            get;
        }
        
        /// <summary>
        /// A getter-only indexer with two arguments: C# reads it as settings[company, product],
        /// while IndexerName makes other .NET languages see a property named
        /// ClickOnceUninstallString. Both keys go in as BSTRs, and the result comes back as one.
        /// </summary>
        [IndexerName("ClickOnceUninstallString")]
        [DispId(1610874880)]
        string this[[MarshalAs(UnmanagedType.BStr)] [In()] string bstrCompany, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrProduct]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1610874880)]
            get;
        }
        
        /// <summary>
        /// SpecialName and the get_ prefix mirror a parameterized property getter on the COM side.
        /// C# callers still invoke it as an ordinary method, passing the version string.
        /// </summary>
        [SpecialName()]
        [DispId(1610874881)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_VSNetInstallLocation([MarshalAs(UnmanagedType.BStr)] [In()] string bstrVersion);
        
        [DispId(1610940416)]
        bool UpdateService
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940416)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940416)]
            [param: In()]
            set;
        }
        
        [DispId(1610940418)]
        string RegistryRoot
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1610940418)]
            get;
        }
        
        /// <summary>
        /// Returns the native boolean result directly. Because a failing HRESULT is thrown rather
        /// than mapped to false, a false result means the call succeeded and reported false.
        /// </summary>
        [DispId(1610940419)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool UpgradeToPremier();
        
        /// <summary>
        /// The enum argument is passed as its underlying integer, so a value outside the declared
        /// members still reaches the native code without a runtime check.
        /// </summary>
        [SpecialName()]
        [DispId(1611005952)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_EditionName([In()] ZenveRio.EProductEdition eEdition);
        
        [DispId(1611005953)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowActivationSerialPanel();
        
        [DispId(1611005954)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CleanupActivation();
        
        [DispId(1611071488)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckTechnologyAvailable([In()] ZenveRio.ETechnologyAvailability eTech);
        
        [DispId(1611071489)]
        string DotNet20FrameworkVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611071489)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071489)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A member separate from eVal above, with its own DispId and only a setter. Through this
        /// name it can be assigned but not read back.
        /// </summary>
        [DispId(1611071491)]
        bool eVal_2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071491)]
            [param: In()]
            set;
        }
        
        [DispId(1611071492)]
        string DotNetVersionWithMatchingJSharp
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611071492)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071492)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1611071494)]
        string DotNetMscornsnDllPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611071494)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071494)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This getter is paired by name with set_ISFolderPath further down.
        /// </summary>
        [SpecialName()]
        [DispId(1611137024)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_ISFolderPath([In()] ZenveRio.EnumISFolderId eISFolderId);
        
        [SpecialName()]
        [DispId(1611137025)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_ISFilePath([In()] ZenveRio.EnumISFileId eISFileId);
        
        /// <summary>
        /// Three inputs select the path: a file identifier, a language string passed as a BSTR, and
        /// a processor architecture passed as its integer value. All three are in-only, so nothing
        /// is written back into the arguments.
        /// </summary>
        [SpecialName()]
        [DispId(1611137026)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_ISRedistFilePath([In()] ZenveRio.EnumISFileId eISFileId, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangID, [In()] ZenveRio.EnumProcessorArchitecture eOSArchitecture);
        
        [SpecialName()]
        [DispId(1611137027)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_URL([In()] ZenveRio.EnumUrls eISFolderId);
        
        [DispId(1611137028)]
        string ISEngineVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611137028)]
            get;
        }
        
        /// <summary>
        /// Despite the get_ prefix, C# calls this as a plain method: it takes a DLL name string and
        /// returns the boolean answer.
        /// </summary>
        [SpecialName()]
        [DispId(1611137029)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsBlockedSccDll([MarshalAs(UnmanagedType.BStr)] [In()] string bstrDLL);
        
        [DispId(1611202560)]
        bool IsProductLicenseValid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611202560)]
            get;
        }
        
        [DispId(1611202561)]
        ZenveRio.EnumIDELanguageSKU IDELanguageSKU
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611202561)]
            get;
        }
        
        [DispId(1611268096)]
        string SerialNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611268096)]
            get;
        }
        
        [DispId(1611333632)]
        string DIMSearchPathLocal
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611333632)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333632)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// MSIVersionEx and the Ex members that follow are write-only. Each has its own DispId,
        /// separate from the readable member with a similar name, so assigning one goes through a
        /// different accessor from the other.
        /// </summary>
        [DispId(1611333634)]
        string MSIVersionEx
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333634)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1611333635)]
        string DotNetFrameworkVersionEx
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333635)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1611333636)]
        string DotNetRegasmExePathEx
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333636)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1611333637)]
        string DotNetInstallUtilLibDllPathEx
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333637)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Both language checks take the language name as a BSTR and return a boolean. A null
        /// reference is sent as a null BSTR.
        /// </summary>
        [SpecialName()]
        [DispId(1611333638)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsLanguageInstalled([MarshalAs(UnmanagedType.BStr)] [In()] string bstrLangName);
        
        [SpecialName()]
        [DispId(1611333639)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_IsRTLLanguage([MarshalAs(UnmanagedType.BStr)] [In()] string bstrLangName);
        
        /// <summary>
        /// set_RegistryFlag and get_RegistryFlag share one DispId, which makes them the put and get
        /// halves of a single COM property indexed by EnumRegistryValue. The same pairing holds for
        /// set_RegistryValue and get_RegistryValue below, which carry strings instead of booleans.
        /// </summary>
        [SpecialName()]
        [DispId(1611399168)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_RegistryFlag([In()] ZenveRio.EnumRegistryValue enumValue, [In()] bool pvbVal);
        
        [SpecialName()]
        [DispId(1611399168)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool get_RegistryFlag([In()] ZenveRio.EnumRegistryValue enumValue);
        
        [SpecialName()]
        [DispId(1611399170)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_RegistryValue([In()] ZenveRio.EnumRegistryValue enumValue, [MarshalAs(UnmanagedType.BStr)] [In()] string pvbVal);
        
        /// <summary>
        /// To read back a string stored with set_RegistryValue, call this method, not
        /// get_RegistryFlag, which belongs to a different DispId.
        /// </summary>
        [SpecialName()]
        [DispId(1611399170)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_RegistryValue([In()] ZenveRio.EnumRegistryValue enumValue);
        
        [DispId(1611464704)]
        string PrerequisiteSearchPathLocal
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611464704)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464704)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The 64 members form a set separate from the unsuffixed path properties above, each with
        /// its own DispId. Setting one does not assign the other through this interface.
        /// </summary>
        [DispId(1611464706)]
        string DotNetInstallUtilLibDllPath64
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611464706)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464706)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1611464708)]
        string DotNetInstallUtilLibDllPath64Ex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464708)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1611464709)]
        string DotNetRegasmExePath64Ex
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464709)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1611464710)]
        string DotNetRegasmExePath64
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611464710)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464710)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Both licence queries return the native boolean. An error HRESULT is raised as an
        /// exception, so callers who want false on failure must catch it themselves.
        /// </summary>
        [DispId(1611530240)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsTSLicensedBorrowed();
        
        [DispId(1611530241)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsBorrowingPossible();
        
        [DispId(1611595776)]
        string SubscriptionSKU
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611595776)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611595776)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1611661312)]
        string FontName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611661312)]
            get;
        }
        
        [DispId(1611661313)]
        int FontSize
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611661313)]
            get;
        }
        
        /// <summary>
        /// Returns a struct by value, so the runtime copies the native structure into a new managed
        /// TASKPANELSETTINGS, and changing that copy does not alter the COM object. ComAliasName
        /// only records the type library alias and does not change marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611661314)]
        [return: ComAliasName("ZenveRio.TASKPANELSETTINGS")]
        ZenveRio.TASKPANELSETTINGS GetIniConfigStructure();
        
        /// <summary>
        /// Looks up a value by section and key, both passed as BSTRs. The result is a new managed
        /// string copied from the returned BSTR, which the marshaller frees after copying.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611661315)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValueFromSection([MarshalAs(UnmanagedType.BStr)] [In()] string sectionVal, [MarshalAs(UnmanagedType.BStr)] [In()] string bstrKey);
        
        [DispId(1611661316)]
        int ViewListState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611661316)]
            get;
        }
        
        [DispId(1611661317)]
        string ProductEdition
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611661317)]
            get;
        }
        
        /// <summary>
        /// The flag is passed in-only as a VARIANT_BOOL, and nothing comes back except a possible
        /// exception.
        /// </summary>
        [DispId(1611726848)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnableCheckForEval([In()] bool vbEnable);
        
        /// <summary>
        /// Both results come back through out parameters, marshalled as an int and a VARIANT_BOOL,
        /// and must be read after the call returns. If the call fails, the HRESULT is thrown before
        /// either value can be used.
        /// </summary>
        [DispId(1611792384)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AcquireCmdBuildLicense(out int pCheckOutError, out bool pLicServer);
        
        [DispId(1611857920)]
        string ISCLSFixedURL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611857920)]
            get;
        }
        
        /// <summary>
        /// Sets the folder path for an identifier. It has a different DispId from get_ISFolderPath,
        /// so late-bound clients treat the two as separate members even though their names pair up.
        /// </summary>
        [SpecialName()]
        [DispId(1611923456)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_ISFolderPath([In()] ZenveRio.EnumISFolderId eISFolderId, [MarshalAs(UnmanagedType.BStr)] [In()] string p1);
        
        /// <summary>
        /// Read-only flag. Like the other getters, it reports whatever the COM object returns at
        /// the moment of the call.
        /// </summary>
        [DispId(1611988992)]
        bool ProjectTemplateLanguagesCopyResDlls
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611988992)]
            get;
        }
    }
}
