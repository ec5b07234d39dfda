/*
 * Declares a COM interface that the runtime binds to an existing unmanaged object through its
 * GUID, so no member here has a managed body and every call is forwarded through COM interop.
 * Results are whatever the native object returns: strings cross as BSTRs, enums and bools as plain
 * values, one property carries an IUnknown object and one a raw pointer. With ComImport and no
 * InterfaceType attribute the interface is treated as dual, so early-bound callers depend on
 * declaration order for vtable slots, while late-bound callers use the DispId values.
 * Parameterized COM properties appear as SpecialName get_/set_ methods or a named indexer, because
 * C# cannot declare them as properties.
 */
namespace ZenveRio {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    /// <summary>
    /// Интерфейс ILocalSettingsPunk
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1B238E53-4EB8-41D4-B64D-FDA96D7ED13B")]
    [ComImport()]
    [TypeLibType(4160)]
    public interface ILocalSettingsPunk : ILocalSettingsMajesty {
        
        /// <summary>
        /// Read-only through this interface. The returned BSTR is converted to a managed string and
        /// freed by the marshaler, so callers never release it themselves.
        /// </summary>
        [DispId(1)]
        string UpdateURL {
            // InternalCall marks the accessor body as supplied outside managed code; on a
            // ComImport interface the call goes to the matching slot on the COM object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Getter and setter share DispId 2, which makes them the get and put of one dispatch
        /// member. The value is a plain string, so its format is whatever the native side stores
        /// and returns.
        /// </summary>
        [DispId(2)]
        string DateUpdated {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // For an [In] BStr parameter the marshaler allocates a BSTR for the call and frees it
            // afterwards; a null managed string is passed as a null BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A bool without MarshalAs crosses a COM interface as VARIANT_BOOL, where true is -1 and
        /// false is 0. Adding a MarshalAs with another type would change the size on the wire and
        /// break the call.
        /// </summary>
        [DispId(3)]
        bool AutoUpdate {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Getter-only members such as this one and DispIds 5 and 6 have no setter here, so
        /// assigning them from managed code fails at compile time rather than at run time.
        /// </summary>
        [DispId(4)]
        bool DotNetFrameworkPresent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
        }

        [DispId(5)]
        bool ISDotNetUpdatePresent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
        }

        [DispId(6)]
        bool NoWarningIfProjectMissingFrameworkRedist {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
        }

        [DispId(7)]
        string DotNetFrameworkVersion {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DotNetRegasmExePathEx further down is a separate set-only member with its own DispId, so
        /// writing one is a different call on the native object from writing the other.
        /// </summary>
        [DispId(9)]
        string DotNetRegasmExePath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(10)]
        string DotNetInstallUtilLibDllPath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(11)]
        string UpdateServiceRegistrationURL {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returned as a raw IntPtr with no marshaling, so the runtime neither interprets nor frees
        /// what it points to; reading and releasing it is left to the caller.
        /// </summary>
        [DispId(12)]
        System.IntPtr InstalledLanguages {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
        }
        
        [DispId(13)]
        string DotNet11FrameworkVersion {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Getter-only bool under DispId 14. eVal_2 below has a different DispId and only a setter,
        /// so the two are distinct dispatch members, not the get and put of one property.
        /// </summary>
        [DispId(14)]
        bool eVal {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            get;
        }
        
        [DispId(15)]
        string SkinsLocation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Marshaled as IUnknown both ways: reading yields a runtime callable wrapper for the COM
        /// object held natively, or null, and setting passes the object's IUnknown, creating a COM
        /// callable wrapper for a plain managed object.
        /// </summary>
        [DispId(16)]
        object Agent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
        
        [DispId(17)]
        string SupportCentralUrl {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(18)]
        string ReleaseNotesUrl {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(19)]
        string FeedbackUrl {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// C# allows only one indexer per interface, so this two-string parameterized property
        /// becomes the indexer and IndexerName keeps its name. Callers write settings[company,
        /// product] and get a string back; there is no setter.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("ClickOnceUninstallString")]
        [DispId(1610874880)]
        string this[[In()] [MarshalAs(UnmanagedType.BStr)] string bstrCompany, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrProduct] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610874880)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// SpecialName marks this as the getter of a parameterized property that C# cannot express,
        /// so it is called as an ordinary method with the version string as its key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610874881)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_VSNetInstallLocation([In()] [MarshalAs(UnmanagedType.BStr)] string bstrVersion);
        
        [DispId(1610940416)]
        bool UpdateService {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940416)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940416)]
            [param: In()]
            set;
        }
        
        [DispId(1610940418)]
        string RegistryRoot {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940418)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the native call is thrown as a
        /// COMException, and the bool is the method's retval rather than a status code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940419)]
        bool UpgradeToPremier();
        
        /// <summary>
        /// The enum argument is sent as its underlying integer, so the native side sees only the
        /// number; renumbering EProductEdition members would change which value is sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611005952)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EditionName([In()] EProductEdition eEdition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005953)]
        bool ShowActivationSerialPanel();
        
        /// <summary>
        /// Returns nothing, so the only way a failure reaches managed code is the exception raised
        /// from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005954)]
        void CleanupActivation();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611071488)]
        bool CheckTechnologyAvailable([In()] ETechnologyAvailability eTech);
        
        [DispId(1611071489)]
        string DotNet20FrameworkVersion {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071489)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071489)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Set-only: no getter exists on this interface, so a value written here cannot be read
        /// back through this member.
        /// </summary>
        [DispId(1611071491)]
        bool eVal_2 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071491)]
            [param: In()]
            set;
        }
        
        [DispId(1611071492)]
        string DotNetVersionWithMatchingJSharp {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071492)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071492)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1611071494)]
        string DotNetMscornsnDllPath {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071494)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071494)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Each of these SpecialName getters takes an enum selector and returns a path string; as
        /// with the other enums, only the numeric value reaches the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611137024)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISFolderPath([In()] EnumISFolderId eISFolderId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611137025)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISFilePath([In()] EnumISFileId eISFileId);
        
        /// <summary>
        /// Takes three inputs, a file selector, a language string and a processor architecture, all
        /// passed by value as [In]; the returned BSTR is converted and freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611137026)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISRedistFilePath([In()] EnumISFileId eISFileId, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangID, [In()] EnumProcessorArchitecture eOSArchitecture);
        
        /// <summary>
        /// Only the EnumUrls value is sent; in an early-bound call the parameter name plays no
        /// part.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611137027)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_URL([In()] EnumUrls eISFolderId);
        
        [DispId(1611137028)]
        string ISEngineVersion {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611137028)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A bool return here is also the VARIANT_BOOL retval, so the DLL name string is the lookup
        /// key and true or false is the native answer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611137029)]
        bool get_IsBlockedSccDll([In()] [MarshalAs(UnmanagedType.BStr)] string bstrDLL);
        
        [DispId(1611202560)]
        bool IsProductLicenseValid {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611202560)]
            get;
        }
        
        [DispId(1611202561)]
        EnumIDELanguageSKU IDELanguageSKU {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611202561)]
            get;
        }
        
        [DispId(1611268096)]
        string SerialNumber {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611268096)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1611333632)]
        string DIMSearchPathLocal {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333632)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333632)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This member and the other Ex members below have only setters, so managed code cannot
        /// read the stored values back through them.
        /// </summary>
        [DispId(1611333634)]
        string MSIVersionEx {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333634)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611333635)]
        string DotNetFrameworkVersionEx {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333635)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611333636)]
        string DotNetRegasmExePathEx {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333636)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1611333637)]
        string DotNetInstallUtilLibDllPathEx {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333637)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Both language checks take the language as a BSTR name rather than an enum, so the
        /// accepted spellings are decided by the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611333638)]
        bool get_IsLanguageInstalled([In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611333639)]
        bool get_IsRTLLanguage([In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangName);
        
        /// <summary>
        /// set_RegistryFlag and get_RegistryFlag share DispId 1611399168, so they form the put and
        /// get of one parameterized property keyed by EnumRegistryValue. Their order, setter first,
        /// fixes their vtable slots and must not change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611399168)]
        void set_RegistryFlag([In()] EnumRegistryValue enumValue, [In()] bool pvbVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611399168)]
        bool get_RegistryFlag([In()] EnumRegistryValue enumValue);
        
        /// <summary>
        /// Same pattern for string values: the setter and getter share DispId 1611399170, and the
        /// setter's position ahead of the getter is part of the slot layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611399170)]
        void set_RegistryValue([In()] EnumRegistryValue enumValue, [In()] [MarshalAs(UnmanagedType.BStr)] string pvbVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611399170)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RegistryValue([In()] EnumRegistryValue enumValue);
        
        [DispId(1611464704)]
        string PrerequisiteSearchPathLocal {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464704)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464704)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The 64 variants are separate members with their own DispIds, so setting
        /// DotNetInstallUtilLibDllPath does not go through this member or the reverse.
        /// </summary>
        [DispId(1611464706)]
        string DotNetInstallUtilLibDllPath64 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464706)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464706)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1611464708)]
        string DotNetInstallUtilLibDllPath64Ex {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464708)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1611464709)]
        string DotNetRegasmExePath64Ex {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464709)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(1611464710)]
        string DotNetRegasmExePath64 {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464710)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464710)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Takes no arguments and returns the native VARIANT_BOOL result; a failing HRESULT arrives
        /// as an exception, not as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611530240)]
        bool IsTSLicensedBorrowed();
        
        /// <summary>
        /// Last slot of the interface: new members belong after it, because inserting one earlier
        /// shifts every later vtable slot and breaks early-bound calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611530241)]
        bool IsBorrowingPossible();
    }
}
