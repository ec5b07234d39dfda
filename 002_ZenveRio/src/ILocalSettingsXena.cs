/*
 * Declares the managed view of a dual COM interface, so that .NET code can read and change the
 * properties and call the methods of a native object through a runtime callable wrapper. The
 * interface extends ILocalSettingsWolverine. The runtime builds its call stubs from the order in
 * which members are declared, so the members here fill the vtable slots that follow those of the
 * base interface. Each member also carries a DispId, so late-bound callers can reach the same
 * operation through IDispatch. No state lives on the managed side: every accessor and method
 * forwards to the COM object. Because no member sets PreserveSig, a failing HRESULT is thrown as
 * an exception, and the declared return value is the native out-retval.
 */
namespace ZenveRio
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.Versioning;
    using System.Security.Permissions;

    /// <summary>
    /// ComImport means there is no managed implementation, and an instance comes only from casting
    /// a COM object. The Guid must equal the native interface ID, otherwise QueryInterface fails
    /// and the cast throws InvalidCastException. The TypeLibType flags record the interface as dual
    /// and dispatchable for type-library tools; they do not change how calls are dispatched.
    /// </summary>
    [ComImport()]
    [GuidAttribute("BA1B1852-38A9-4174-9CE7-7813CC7AE5AD")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILocalSettingsXena : ILocalSettingsWolverine
    {

        /// <summary>
        /// This is a read-only string property. The runtime copies the returned BSTR into a managed
        /// string and frees the native copy, so the caller owns nothing native afterward.
        /// </summary>
        [DispId(1)]
        string UpdateURL
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1)]
            get;
        }

        /// <summary>
        /// Both directions carry a plain string, so no date parsing or formatting happens here;
        /// whatever text the native side stores or accepts is passed through as it is.
        /// </summary>
        [DispId(2)]
        string DateUpdated
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            get;
            // With [In] and BStr, a temporary BSTR is built from the managed string for the call
            // and released after it. Nothing is copied back, and a null string arrives as a null
            // BSTR.
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(2)]
            set;
        }

        /// <summary>
        /// This bool has no MarshalAs. In a COM interface, bool marshals by default as a two-byte
        /// VARIANT_BOOL, the same encoding that the later members request explicitly.
        /// </summary>
        [DispId(3)]
        bool AutoUpdate
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            get;
            [param:In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(3)]
            set;
        }

        /// <summary>
        /// This property has only a getter, so assigning it from C# does not compile, and no setter
        /// slot is reserved for it in the vtable.
        /// </summary>
        [DispId(4)]
        bool DotNetFrameworkPresent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(4)]
            get;
        }

        [DispId(5)]
        bool ISDotNetUpdatePresent
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(5)]
            get;
        }

        /// <summary>
        /// This is also read-only. Each read is a fresh cross-boundary call, so callers that test
        /// it in a loop pay for a COM call each time.
        /// </summary>
        [DispId(6)]
        bool NoWarningIfProjectMissingFrameworkRedist
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(6)]
            get;
        }

        [DispId(7)]
        string DotNetFrameworkVersion
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(7)]
            get;
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(7)]
            set;
        }

        /// <summary>
        /// A read-write path string. DotNetRegasmExePathEx, declared later under its own DispId, is
        /// a separate write-only member, so writing one of them is a different call from writing
        /// the other.
        /// </summary>
        [DispId(9)]
        string DotNetRegasmExePath
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(9)]
            get;
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(9)]
            set;
        }

        [DispId(10)]
        string DotNetInstallUtilLibDllPath
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(10)]
            get;
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(10)]
            set;
        }

        [DispId(11)]
        string UpdateServiceRegistrationURL
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(11)]
            get;
        }

        /// <summary>
        /// The return value is an unmarshaled native pointer. What it points to, how long it stays
        /// valid and whether it must be freed are settled only by the native contract, not by
        /// anything the runtime does here.
        /// </summary>
        [DispId(12)]
        IntPtr InstalledLanguages
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(12)]
            get;
        }

        /// <summary>
        /// This is a read-write string, declared like DotNetFrameworkVersion but under its own
        /// DispId and vtable slot, so the two members are separate calls.
        /// </summary>
        [DispId(13)]
        string DotNet11FrameworkVersion
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(13)]
            get;
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(13)]
            set;
        }

        /// <summary>
        /// This is read-only. The write-only eVal_2 further down uses a different DispId, so
        /// reading and writing go to two distinct native entries.
        /// </summary>
        [DispId(14)]
        bool eVal
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(14)]
            get;
        }

        [DispId(15)]
        string SkinsLocation
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(15)]
            get;
        }

        /// <summary>
        /// Marshaling as IUnknown makes the runtime wrap a returned interface pointer in a runtime
        /// callable wrapper, typed as object. Setting it passes the IUnknown of the value, which
        /// for a managed object is a COM callable wrapper.
        /// </summary>
        [DispId(16)]
        object Agent
        {
            [return:MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(16)]
            get;
            [param:In()]
            [param:MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(16)]
            set;
        }

        [DispId(17)]
        string SupportCentralUrl
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(17)]
            get;
        }

        [DispId(18)]
        string ReleaseNotesUrl
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(18)]
            get;
        }

        [DispId(19)]
        string FeedbackUrl
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(19)]
            get;
        }

        /// <summary>
        /// C# can declare only one parameterized property, the indexer, so it is used here.
        /// IndexerName gives it the metadata name ClickOnceUninstallString, which the runtime
        /// matches to the COM property of that name. Callers write settings[company, product], and
        /// both strings are sent in as BSTRs.
        /// </summary>
        [IndexerName("ClickOnceUninstallString")]
        [DispId(1610874880)]
        string this[[In()] [MarshalAs(UnmanagedType.BStr)] string bstrCompany, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrProduct]
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610874880)]
            get;
        }

        /// <summary>
        /// Only the indexer can be a parameterized property in C#, so this read accessor with an
        /// argument is declared as an ordinary method with an accessor-style name and called as a
        /// method.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610874881)]
        string get_VSNetInstallLocation([In()] [MarshalAs(UnmanagedType.BStr)] string bstrVersion);
        
        /// <summary>
        /// This is a read-write bool. Its getter and setter are separate vtable slots in the order
        /// declared here, getter first.
        /// </summary>
        [DispId(1610940416)]
        bool UpdateService
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610940416)]
            get;
            [param:In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610940416)]
            set;
        }
        
        /// <summary>
        /// This is read-only; the value comes back as a freshly copied managed string on each read.
        /// </summary>
        [DispId(1610940418)]
        string RegistryRoot
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1610940418)]
            get;
        }

        /// <summary>
        /// The bool is the native out-retval, not the HRESULT. A false result means the call
        /// succeeded and reported false, while a failure arrives as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610940419)]
        bool UpgradeToPremier();

        /// <summary>
        /// The enum argument is passed by value as its underlying integer, so the managed enum
        /// values must match the native ones for the right edition to be looked up.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611005952)]
        string get_EditionName(EProductEdition eEdition);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611005953)]
        bool ShowActivationSerialPanel();

        /// <summary>
        /// This returns nothing to the caller; a failure shows up only as an exception raised from
        /// the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611005954)]
        void CleanupActivation();
        
        /// <summary>
        /// Like the other enum arguments, eTech crosses as an integer, and the bool result uses the
        /// default VARIANT_BOOL encoding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611071488)]
        bool CheckTechnologyAvailable(ETechnologyAvailability eTech);
        
        /// <summary>
        /// This read-write string has its own DispId, separate from DotNetFrameworkVersion and
        /// DotNet11FrameworkVersion, so each version string is stored and fetched through a
        /// different call.
        /// </summary>
        [DispId(1611071489)]
        string DotNet20FrameworkVersion
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611071489)]
            get;
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611071489)]
            set;
        }
        
        /// <summary>
        /// This property is write-only, so reading it from C# does not compile. The matching read
        /// is eVal, under another DispId.
        /// </summary>
        [DispId(1611071491)]
        bool eVal_2
        {
            
            [param:In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611071491)]
            set;
        }
        
        [DispId(1611071492)]
        string DotNetVersionWithMatchingJSharp
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611071492)]
            get;
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611071492)]
            set;
        }
        
        /// <summary>
        /// This is a read-write path string; the setter copies the managed string into a temporary
        /// BSTR for the duration of the call.
        /// </summary>
        [DispId(1611071494)]
        string DotNetMscornsnDllPath
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611071494)]
            get;
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611071494)]
            set;
        }
        
        /// <summary>
        /// This is a parameterized getter declared as a method. The setter for the same folder id
        /// is set_ISFolderPath, declared last in the interface under a different DispId.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611137024)]
        string get_ISFolderPath(EnumISFolderId eISFolderId);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611137025)]
        string get_ISFilePath(EnumISFileId eISFileId);
        
        /// <summary>
        /// It takes three inputs: a file id and an architecture, both sent as integers, and a
        /// language id string sent as a BSTR. All three go to the native side, which resolves the
        /// path.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611137026)]
        string get_ISRedistFilePath(EnumISFileId eISFileId, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangID, EnumProcessorArchitecture eOSArchitecture);
        
        /// <summary>
        /// The parameter is named eISFolderId but is typed EnumUrls; the value is sent as that
        /// enum's integer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611137027)]
        string get_URL(EnumUrls eISFolderId);
        
        [DispId(1611137028)]
        string ISEngineVersion
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611137028)]
            get;
        }

        /// <summary>
        /// VariantBool states explicitly the two-byte encoding, where true is -1 and false is 0. It
        /// is the same encoding that the unannotated bool members get by default.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611137029)]
        bool get_IsBlockedSccDll([In()] [MarshalAs(UnmanagedType.BStr)] string bstrDLL);
        
        /// <summary>
        /// This is a read-only bool that is fetched from the native object on every read.
        /// </summary>
        [DispId(1611202560)]
        bool IsProductLicenseValid
        {
            
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611202560)]
            get;
        }
        
        /// <summary>
        /// The enum return is read back as its underlying integer, so a native value with no
        /// matching member still arrives as an unnamed enum value.
        /// </summary>
        [DispId(1611202561)]
        EnumIDELanguageSKU IDELanguageSKU
        {
            
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611202561)]
            get;
        }
        
        [DispId(1611268096)]
        string SerialNumber
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611268096)]
            get;
        }
        
        /// <summary>
        /// This is a read-write string whose getter and setter share one DispId, as usual for a
        /// property.
        /// </summary>
        [DispId(1611333632)]
        string DIMSearchPathLocal
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611333632)]
            get;
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611333632)]
            set;
        }
        
        /// <summary>
        /// This is write-only, the pattern shared by the other members ending in Ex below. There is
        /// no getter to confirm what was stored.
        /// </summary>
        [DispId(1611333634)]
        string MSIVersionEx
        {
            
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611333634)]
            set;
        }
        
        /// <summary>
        /// This is a write-only counterpart whose DispId differs from the read-write
        /// DotNetFrameworkVersion, so writing here does not go through that property's setter.
        /// </summary>
        [DispId(1611333635)]
        string DotNetFrameworkVersionEx
        {
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611333635)]
            set;
        }
        
        /// <summary>
        /// This is write-only; it is separate from DotNetRegasmExePath, which has DispId 9.
        /// </summary>
        [DispId(1611333636)]
        string DotNetRegasmExePathEx
        {
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611333636)]
            set;
        }
        
        /// <summary>
        /// This is write-only; it is separate from the read-write DotNetInstallUtilLibDllPath.
        /// </summary>
        [DispId(1611333637)]
        string DotNetInstallUtilLibDllPathEx
        {
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611333637)]
            set;
        }

        /// <summary>
        /// The language name is sent as a BSTR, and the answer comes back as an explicit
        /// VARIANT_BOOL.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611333638)]
        bool get_IsLanguageInstalled([In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangName);
        
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611333639)]
        bool get_IsRTLLanguage([In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangName);

        /// <summary>
        /// This setter shares its DispId with get_RegistryFlag, so late-bound callers pick between
        /// the two by the invoke kind, not by the id. Early-bound calls go by slot, and this setter
        /// is declared first, so swapping the two declarations would call the other native
        /// function.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611399168)]
        void set_RegistryFlag(EnumRegistryValue enumValue, bool pvbVal);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611399168)]
        bool get_RegistryFlag(EnumRegistryValue enumValue);

        /// <summary>
        /// This pairs with get_RegistryValue under the same DispId, with the setter first,
        /// following the same ordering rule as the RegistryFlag pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611399170)]
        void set_RegistryValue(EnumRegistryValue enumValue, [In()] [MarshalAs(UnmanagedType.BStr)] string pvbVal);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611399170)]
        string get_RegistryValue(EnumRegistryValue enumValue);
        
        /// <summary>
        /// This is a read-write search path string. It is distinct from DIMSearchPathLocal, which
        /// has its own DispId.
        /// </summary>
        [DispId(1611464704)]
        string PrerequisiteSearchPathLocal
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611464704)]
            get;
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611464704)]
            set;
        }
        
        /// <summary>
        /// This is the 64-bit counterpart of DotNetInstallUtilLibDllPath: a separate read-write
        /// member with its own slot and DispId.
        /// </summary>
        [DispId(1611464706)]
        string DotNetInstallUtilLibDllPath64
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611464706)]
            get;
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611464706)]
            set;
        }
        
        /// <summary>
        /// This is write-only; it is separate from the read-write DotNetInstallUtilLibDllPath64.
        /// </summary>
        [DispId(1611464708)]
        string DotNetInstallUtilLibDllPath64Ex
        {
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611464708)]
            set;
        }
        
        [DispId(1611464709)]
        string DotNetRegasmExePath64Ex
        {
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611464709)]
            set;
        }
        
        /// <summary>
        /// This read-write member is declared after its write-only Ex sibling, so its slots follow
        /// that sibling's slots in the vtable.
        /// </summary>
        [DispId(1611464710)]
        string DotNetRegasmExePath64
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611464710)]
            get;
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611464710)]
            set;
        }
        
        /// <summary>
        /// This takes no input, and its result is an explicit VARIANT_BOOL out-retval.
        /// </summary>
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611530240)]
        bool IsTSLicensedBorrowed();
        
        [return: MarshalAs(UnmanagedType.VariantBool)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611530241)]
        bool IsBorrowingPossible();
        
        /// <summary>
        /// This is read-write; the text passes through unchanged in both directions.
        /// </summary>
        [DispId(1611595776)]
        string SubscriptionSKU
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611595776)]
            get;
            [param:In()]
            [param:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611595776)]
            set;
        }
        
        [DispId(1611661312)]
        string FontName
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611661312)]
            get;
        }
        
        /// <summary>
        /// The size comes back as a plain 32-bit integer without any unit conversion.
        /// </summary>
        [DispId(1611661313)]
        int FontSize
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611661313)]
            get;
        }
        
        /// <summary>
        /// The struct is returned by value, so its managed layout must match the native one field
        /// for field. ComAliasName only records the type-library alias name and does not change
        /// marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611661314)]
        [return: ComAliasName("ZenveRio.TASKPANELSETTINGS")]
        TASKPANELSETTINGS GetIniConfigStructure();
        
        /// <summary>
        /// Two BSTR inputs, a section and a key, go to the native side. The result is copied into a
        /// managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611661315)]
        string GetValueFromSection([In()] [MarshalAs(UnmanagedType.BStr)] string sectionVal, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKey);
        
        [DispId(1611661316)]
        int ViewListState
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611661316)]
            get;
        }
        
        [DispId(1611661317)]
        string ProductEdition
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611661317)]
            get;
        }

        /// <summary>
        /// The flag is sent by value in the default bool encoding, and nothing is returned except
        /// through an exception on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611726848)]
        void EnableCheckForEval(bool vbEnable);

        /// <summary>
        /// Both parameters are out, so the runtime passes pointers and copies the native values
        /// back after the call. If the call fails, an exception is thrown and neither value should
        /// be relied on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611792384)]
        void AcquireCmdBuildLicense(out int pCheckOutError, [MarshalAs(UnmanagedType.VariantBool)] out bool pLicServer);
        
        [DispId(1611857920)]
        string ISCLSFixedURL
        {
            [return:MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [DispId(1611857920)]
            get;
        }
        
        /// <summary>
        /// Declared last, this method takes the final vtable slot. Its DispId differs from
        /// get_ISFolderPath, so late-bound reads and writes of a folder path use two different ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1611923456)]
        void set_ISFolderPath(EnumISFolderId eISFolderId, [In()] [MarshalAs(UnmanagedType.BStr)] string p1);
    }
}
