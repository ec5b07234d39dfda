/*
 * Describes how managed code talks to a native settings object through COM. A caller casts an
 * existing COM object to ILocalSettingsVamosR3, and from then on every property access or method
 * call is forwarded by the runtime to the native implementation. Along the way the runtime
 * converts strings to and from BSTRs and booleans to and from VARIANT_BOOL. No managed code or
 * state lives here, so each read or write reaches the native object on every call. The interface
 * builds on ILocalSettingsVamos and adds read-only, write-only and read-write properties,
 * parameterized getters and setters, and a few actions, each bound to a fixed DispId.
 */
namespace ZenveRio {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport tells the runtime that no managed class implements this type. It only works on an
    /// object created through COM, and the Guid below is the interface ID the runtime asks for with
    /// QueryInterface when the cast is made. The TypeLibType flags mark it dual and dispatchable,
    /// so members are reachable both through the vtable and through IDispatch, using the DispIds
    /// declared on each member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D9D15622-A532-4688-B51F-DED6ECE6B519")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface ILocalSettingsVamosR3 : ILocalSettingsVamos {
        
        /// <summary>
        /// Early-bound calls on a ComImport interface are bound by the order in which members are
        /// declared. Inserting, removing or reordering members therefore shifts every later slot
        /// and sends calls to the wrong native entry, while late-bound IDispatch callers go by
        /// DispId instead. UpdateURL has only a getter, and a failing HRESULT from the native side
        /// surfaces as a managed exception rather than a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string UpdateURL {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// DateUpdated is read-write, and its getter and setter share DispId 2, because IDispatch
        /// tells a read from a write by the invoke kind, not by the number. On set, the managed
        /// string is converted to a BSTR for the duration of the call, and a null string goes
        /// across as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string DateUpdated {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A bool with no MarshalAs in a COM interface is marshaled as a VARIANT_BOOL, so a managed
        /// true is sent as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool AutoUpdate {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DotNetFrameworkPresent and the two read-only booleans after it expose only getters, so
        /// nothing in this interface lets a managed caller change them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool DotNetFrameworkPresent {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool ISDotNetUpdatePresent {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool NoWarningIfProjectMissingFrameworkRedist {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
        }
        
        /// <summary>
        /// DotNetFrameworkVersion is read-write. DotNetFrameworkVersionEx further down is a
        /// separate write-only member with its own DispId and slot, so a call on one never goes
        /// through the other's entry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string DotNetFrameworkVersion {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DotNetRegasmExePath and DotNetInstallUtilLibDllPath below follow the same read-write
        /// BSTR pattern. Setting either passes the string in only, and nothing is copied back to
        /// the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        string DotNetRegasmExePath {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string DotNetInstallUtilLibDllPath {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// UpdateServiceRegistrationURL has a getter only, so it can be read but not assigned from
        /// managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        string UpdateServiceRegistrationURL {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// No MarshalAs is applied, so the getter returns a raw native-sized address as IntPtr
        /// instead of a marshaled object. The runtime does not interpret or release whatever it
        /// points to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        System.IntPtr InstalledLanguages {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
        }
        
        /// <summary>
        /// DotNet11FrameworkVersion is read-write under its own DispId, independent of the other
        /// framework-version members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        string DotNet11FrameworkVersion {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// eVal is read-only here. The separately numbered eVal_2 below has only a setter, so
        /// neither name offers both reading and writing through a single member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool eVal {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            get;
        }
        
        /// <summary>
        /// SkinsLocation and the three Url properties after it are read-only BSTR getters. Each
        /// read is a fresh call into the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        string SkinsLocation {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Agent is marshaled as IUnknown. A read hands back a runtime callable wrapper around
        /// whatever COM object the native side returns, and a set passes the managed object's
        /// IUnknown pointer in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        object Agent {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        string SupportCentralUrl {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string ReleaseNotesUrl {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        string FeedbackUrl {
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// IndexerName sets the metadata name of this two-argument indexer, so its accessor is
        /// emitted as get_ClickOnceUninstallString and late-bound callers see a parameterized
        /// property. Arguments go in the order bstrCompany then bstrProduct. For example,
        /// settings[a, b] sends a as the first BSTR and b as the second. There is no setter.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("ClickOnceUninstallString")]
        [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
        string this[
        [System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string bstrCompany, 
        [System.Runtime.InteropServices.InAttribute()]
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string bstrProduct] {
            [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// C# cannot declare a named property that takes arguments, so this getter appears as a
        /// plain method that takes a version string and returns the BSTR result as a managed
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874881)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_VSNetInstallLocation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVersion);
        
        /// <summary>
        /// UpdateService is a read-write VARIANT_BOOL, and both accessors share one DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
        bool UpdateService {
            [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610940418)]
        string RegistryRoot {
            [System.Runtime.InteropServices.DispIdAttribute(1610940418)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Without PreserveSig the native method's HRESULT is checked by the runtime, and its
        /// retval becomes the bool returned here. A failing HRESULT throws instead of returning
        /// false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940419)]
        bool UpgradeToPremier();
        
        /// <summary>
        /// Enum arguments are passed as their underlying integer. The runtime does not check that a
        /// cast value such as (EProductEdition)99 is a defined member before sending it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005952)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_EditionName([System.Runtime.InteropServices.InAttribute()] EProductEdition eEdition);
        
        /// <summary>
        /// ShowActivationSerialPanel returns a VARIANT_BOOL result, while CleanupActivation below
        /// returns nothing. For the void method, an exception is the only sign of native failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005953)]
        bool ShowActivationSerialPanel();
        
        [System.Runtime.InteropServices.DispIdAttribute(1611005954)]
        void CleanupActivation();
        
        /// <summary>
        /// CheckTechnologyAvailable sends the ETechnologyAvailability value as an integer and
        /// returns the native VARIANT_BOOL answer as a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        bool CheckTechnologyAvailable([System.Runtime.InteropServices.InAttribute()] ETechnologyAvailability eTech);
        
        /// <summary>
        /// DotNet20FrameworkVersion is read-write under its own DispId and does not share a slot
        /// with the other version properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
        string DotNet20FrameworkVersion {
            [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// eVal_2 declares only a setter, so any attempt to read it from C# fails at compile time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071491)]
        bool eVal_2 {
            [System.Runtime.InteropServices.DispIdAttribute(1611071491)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DotNetVersionWithMatchingJSharp and DotNetMscornsnDllPath are both read-write BSTR
        /// properties with one shared DispId per getter and setter pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
        string DotNetVersionWithMatchingJSharp {
            [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
        string DotNetMscornsnDllPath {
            [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// get_ISFolderPath and get_ISFilePath each take one enum id, passed as an integer, and
        /// return the native BSTR as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611137024)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ISFolderPath([System.Runtime.InteropServices.InAttribute()] EnumISFolderId eISFolderId);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611137025)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ISFilePath([System.Runtime.InteropServices.InAttribute()] EnumISFileId eISFileId);
        
        /// <summary>
        /// Arguments are positional and must stay in this order: the EnumISFileId, the language
        /// string, then the EnumProcessorArchitecture value. Swapping the two enums in a call would
        /// still compile, since both are integers in native terms, only if they are cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611137026)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ISRedistFilePath([System.Runtime.InteropServices.InAttribute()] EnumISFileId eISFileId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLangID, [System.Runtime.InteropServices.InAttribute()] EnumProcessorArchitecture eOSArchitecture);
        
        /// <summary>
        /// get_URL takes an EnumUrls value, passed as an integer, and returns the matching BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611137027)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_URL([System.Runtime.InteropServices.InAttribute()] EnumUrls eISFolderId);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611137028)]
        string ISEngineVersion {
            [System.Runtime.InteropServices.DispIdAttribute(1611137028)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// get_IsBlockedSccDll sends the DLL name as a BSTR and returns a VARIANT_BOOL mapped to
        /// bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611137029)]
        bool get_IsBlockedSccDll([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDLL);
        
        /// <summary>
        /// IsProductLicenseValid and IDELanguageSKU are read-only. IDELanguageSKU comes back as its
        /// enum type, converted from the native integer without any range check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611202560)]
        bool IsProductLicenseValid {
            [System.Runtime.InteropServices.DispIdAttribute(1611202560)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1611202561)]
        EnumIDELanguageSKU IDELanguageSKU {
            [System.Runtime.InteropServices.DispIdAttribute(1611202561)]
            get;
        }
        
        /// <summary>
        /// SerialNumber is a getter-only BSTR property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611268096)]
        string SerialNumber {
            [System.Runtime.InteropServices.DispIdAttribute(1611268096)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// DIMSearchPathLocal is read-write. Assigning null sends a null BSTR rather than an empty
        /// one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611333632)]
        string DIMSearchPathLocal {
            [System.Runtime.InteropServices.DispIdAttribute(1611333632)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611333632)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// MSIVersionEx and the other setter-only Ex properties that follow can be assigned but
        /// never read through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611333634)]
        string MSIVersionEx {
            [System.Runtime.InteropServices.DispIdAttribute(1611333634)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1611333635)]
        string DotNetFrameworkVersionEx {
            [System.Runtime.InteropServices.DispIdAttribute(1611333635)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1611333636)]
        string DotNetRegasmExePathEx {
            [System.Runtime.InteropServices.DispIdAttribute(1611333636)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1611333637)]
        string DotNetInstallUtilLibDllPathEx {
            [System.Runtime.InteropServices.DispIdAttribute(1611333637)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// get_IsLanguageInstalled and get_IsRTLLanguage both take a language name as a BSTR and
        /// return VARIANT_BOOL answers. The two are independent calls with separate DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611333638)]
        bool get_IsLanguageInstalled([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLangName);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611333639)]
        bool get_IsRTLLanguage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLangName);
        
        /// <summary>
        /// set_RegistryFlag and get_RegistryFlag share one DispId, so late-bound callers see a
        /// single indexed property keyed by EnumRegistryValue, told apart by invoke kind.
        /// Early-bound, each is its own slot in declaration order, setter first, so swapping these
        /// two declarations would swap which native entry each reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611399168)]
        void set_RegistryFlag([System.Runtime.InteropServices.InAttribute()] EnumRegistryValue enumValue, [System.Runtime.InteropServices.InAttribute()] bool pvbVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611399168)]
        bool get_RegistryFlag([System.Runtime.InteropServices.InAttribute()] EnumRegistryValue enumValue);
        
        /// <summary>
        /// The RegistryValue pair follows the same pattern with BSTR values. The setter's second
        /// argument is the string to store, and the getter returns the string for the same enum
        /// key.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611399170)]
        void set_RegistryValue([System.Runtime.InteropServices.InAttribute()] EnumRegistryValue enumValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pvbVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611399170)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_RegistryValue([System.Runtime.InteropServices.InAttribute()] EnumRegistryValue enumValue);
        
        /// <summary>
        /// PrerequisiteSearchPathLocal is read-write with a shared DispId for both accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611464704)]
        string PrerequisiteSearchPathLocal {
            [System.Runtime.InteropServices.DispIdAttribute(1611464704)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611464704)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The 64-suffixed paths come in two forms: a read-write property, and a separate
        /// setter-only Ex property with its own slot. Writing one does not go through the other's
        /// entry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611464706)]
        string DotNetInstallUtilLibDllPath64 {
            [System.Runtime.InteropServices.DispIdAttribute(1611464706)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611464706)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1611464708)]
        string DotNetInstallUtilLibDllPath64Ex {
            [System.Runtime.InteropServices.DispIdAttribute(1611464708)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1611464709)]
        string DotNetRegasmExePath64Ex {
            [System.Runtime.InteropServices.DispIdAttribute(1611464709)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1611464710)]
        string DotNetRegasmExePath64 {
            [System.Runtime.InteropServices.DispIdAttribute(1611464710)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611464710)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// IsTSLicensedBorrowed and IsBorrowingPossible take no arguments and return VARIANT_BOOL
        /// results. A failing HRESULT throws instead of yielding false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611530240)]
        bool IsTSLicensedBorrowed();
        
        [System.Runtime.InteropServices.DispIdAttribute(1611530241)]
        bool IsBorrowingPossible();
        
        /// <summary>
        /// SubscriptionSKU is read-write, and both accessors share one DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611595776)]
        string SubscriptionSKU {
            [System.Runtime.InteropServices.DispIdAttribute(1611595776)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611595776)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1611661312)]
        string FontName {
            [System.Runtime.InteropServices.DispIdAttribute(1611661312)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// FontSize and ViewListState are read-only ints, passed as 32-bit values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611661313)]
        int FontSize {
            [System.Runtime.InteropServices.DispIdAttribute(1611661313)]
            get;
        }
        
        /// <summary>
        /// The native struct is returned as TASKPANELSETTINGS. ComAliasName only records the
        /// type-library name and does not change marshaling, so the managed struct's field layout
        /// must match the native one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611661314)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("ZenveRio.TASKPANELSETTINGS")]
        TASKPANELSETTINGS GetIniConfigStructure();
        
        /// <summary>
        /// Arguments go in the order section, then key, and the result comes back as a managed
        /// string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611661315)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetValueFromSection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sectionVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611661316)]
        int ViewListState {
            [System.Runtime.InteropServices.DispIdAttribute(1611661316)]
            get;
        }
        
        /// <summary>
        /// ProductEdition is a read-only BSTR property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611661317)]
        string ProductEdition {
            [System.Runtime.InteropServices.DispIdAttribute(1611661317)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The flag is sent as a VARIANT_BOOL, and nothing comes back except an exception on
        /// failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611726848)]
        void EnableCheckForEval([System.Runtime.InteropServices.InAttribute()] bool vbEnable);
        
        /// <summary>
        /// Both values are written by the native callee into out parameters, with the bool as a
        /// VARIANT_BOOL. Because the HRESULT is checked, a native failure throws before the caller
        /// can read either out value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611792384)]
        void AcquireCmdBuildLicense(out int pCheckOutError, out bool pLicServer);
    }
}
