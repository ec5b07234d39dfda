/*
 * Declares the managed view of a COM settings interface, so .NET code can read and change values
 * that a native object holds and computes. The runtime matches a COM object to
 * ILocalSettingsMajesty by the interface GUID and forwards each member call to native code.
 * Strings cross as BSTRs, bools as COM booleans and ZenveRio enums as their integer values. Most
 * members are string or bool properties, some read-only and some write-only. The rest are
 * get_/set_ methods that act as properties taking an enum, an id or a name. No field or state
 * lives on the managed side, so every read is a fresh call into the COM object.
 */
namespace ZenveRio {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the runtime never supplies an implementation. An instance comes from casting
    /// a COM object's wrapper to this type, which makes the runtime query the object for the GUID
    /// below, and the cast throws InvalidCastException if the object lacks it. Calls through this
    /// interface are laid out by member declaration order, so adding, removing or reordering
    /// members changes which native slot each call reaches. Keep the GUID, DispIds and order
    /// exactly as they are unless the native side changes with them.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BF1D48D4-4B40-4C16-8378-0985DA943B61")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ILocalSettingsMajesty : ILocalSettingsLoyalty {
        
        /// <summary>
        /// Only a getter is declared, so UpdateURL can be read but assigning it does not compile.
        /// DispId 1 on the property and on its getter is the id that late-bound IDispatch callers
        /// use, and both must stay equal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string UpdateURL {
            // InternalCall gives the accessor no managed body; the runtime routes it to the COM
            // object. The BStr return marshalling turns the native BSTR into a managed string and
            // frees the native copy, so callers never touch the BSTR.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Kept as text, not as a DateTime, so the caller parses whatever format the COM side
        /// returns and must send back a string in a format the COM side accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string DateUpdated {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // In plus BStr copies the managed string into a new BSTR for the duration of the call,
            // and nothing is copied back into the caller's string afterwards.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A bool without MarshalAs in a COM interface crosses as a VARIANT_BOOL. Setting true
        /// sends -1 and false sends 0, and when reading, any nonzero value comes back as true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool AutoUpdate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Read-only, so the managed side can observe this flag but has no way to change it through
        /// this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool DotNetFrameworkPresent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }

        /// <summary>
        /// Read-only flag like the one above; each read is a separate call to the COM object, so
        /// two reads in a row can differ if the native state changes between them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool ISDotNetUpdatePresent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
        }

        /// <summary>
        /// Read-only bool under DispId 6; there is no setter, so changing this behaviour is not
        /// possible through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool NoWarningIfProjectMissingFrameworkRedist {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
        }

        /// <summary>
        /// The version is held as a string, so comparing two values ordinally is not numeric. For
        /// example, "10.0" sorts before "2.0" because '1' is less than '2'. Parse the parts before
        /// comparing versions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string DotNetFrameworkVersion {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter hands the new string to the COM object as an input BSTR; whether it is
            // validated or stored is decided on the native side.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-write path string; the setter passes the path to the COM object and the getter
        /// returns what the COM side reports, so the two need not match if native code rewrites the
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        string DotNetRegasmExePath {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Same read-write string pattern as DotNetRegasmExePath, under its own DispId 10, so it is
        /// an independent COM property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string DotNetInstallUtilLibDllPath {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only URL string; callers that need to change it have no setter here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        string UpdateServiceRegistrationURL {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Returned as a raw IntPtr with no MarshalAs, so the runtime does no conversion or
        /// copying. The caller must know what the pointer refers to and how long it stays valid
        /// before reading through it, for example with the Marshal class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        System.IntPtr InstalledLanguages {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
        }

        /// <summary>
        /// Read-write version string, separate from DotNetFrameworkVersion by DispId 13 versus 7,
        /// so setting one does not go through the other's accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        string DotNet11FrameworkVersion {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only bool under DispId 14. eVal_2 further down is a separate COM member with a
        /// different DispId and only a setter, so writing eVal_2 is not the same call as reading
        /// eVal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool eVal {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            get;
        }

        /// <summary>
        /// Read-only location string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        string SkinsLocation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Typed as object but marshalled as IUnknown. The getter wraps whatever interface pointer
        /// the COM side returns in a runtime callable wrapper, and null stays null. Callers cast
        /// the result to a specific COM interface, which triggers a QueryInterface and throws
        /// InvalidCastException if that interface is absent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        object Agent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
            // On set, the runtime passes the IUnknown of the given object, so a managed object is
            // exposed to native code through a COM callable wrapper and a COM object passes its
            // own pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            set;
        }

        /// <summary>
        /// The three URL properties here are read-only strings, each with its own DispId from 17 to
        /// 19.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        string SupportCentralUrl {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string ReleaseNotesUrl {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        string FeedbackUrl {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// C# can only declare a property with arguments as an indexer, so this two-argument COM
        /// property appears as one. IndexerName gives it the metadata name ClickOnceUninstallString
        /// instead of Item. Call it as settings[company, product]; both strings go in as BSTRs and
        /// one BSTR comes back. Since no setter exists, the indexer is read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("ClickOnceUninstallString")]
        string this[
                [System.Runtime.InteropServices.InAttribute()]
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCompany, 
                [System.Runtime.InteropServices.InAttribute()]
                [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProduct] {
            // The getter shares DispId 1610874880 with the indexer declaration, which is what
            // binds it to the same COM property for late-bound callers.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// SpecialName marks this method as a property accessor in metadata, so together with its
        /// DispId it is the getter of a COM property that takes a version string. C# code cannot
        /// use such a property syntactically, so callers invoke get_VSNetInstallLocation(version)
        /// as an ordinary method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1610874881)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_VSNetInstallLocation(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVersion);

        /// <summary>
        /// Read-write bool under DispId 1610940416; the setter sends a VARIANT_BOOL in the same way
        /// as AutoUpdate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
        bool UpdateService {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Read-only string; its getter shares DispId 1610940418 with the property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940418)]
        string RegistryRoot {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610940418)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// None of the members carries PreserveSig, so the runtime treats each native call as
        /// returning an HRESULT. A failure code is raised as an exception, such as COMException,
        /// instead of being returned. For methods like this one the bool result is the native out
        /// value that arrives only on success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610940419)]
        bool UpgradeToPremier();

        /// <summary>
        /// The edition enum crosses as its integer value with no range check. A value not defined
        /// in EProductEdition, such as one cast from an int, still reaches native code, and the
        /// result for it is decided there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611005952)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_EditionName(
                    [System.Runtime.InteropServices.InAttribute()]
                    ZenveRio.EProductEdition eEdition);

        /// <summary>
        /// Takes no arguments; the returned bool is the only data that comes back, and a native
        /// failure surfaces as an exception rather than false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611005953)]
        bool ShowActivationSerialPanel();

        /// <summary>
        /// Returns void, so the only way a native failure reaches the caller is as an exception; a
        /// normal return means the COM call reported success.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611005954)]
        void CleanupActivation();

        /// <summary>
        /// The ETechnologyAvailability value goes in as its integer and the bool answer comes back,
        /// so undefined enum values are passed through unchecked in the same way as
        /// get_EditionName.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        bool CheckTechnologyAvailable(
                    [System.Runtime.InteropServices.InAttribute()]
                    ZenveRio.ETechnologyAvailability eTech);

        /// <summary>
        /// Read-write version string, a separate COM property from the 1.1 and plain framework
        /// version properties by DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
        string DotNet20FrameworkVersion {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Write-only: only a setter is declared, so reading eVal_2 does not compile and the value
        /// set cannot be checked through this member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071491)]
        bool eVal_2 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611071491)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        /// <summary>
        /// Read-write string under its own DispId; as with the other version strings, compare
        /// values only after parsing them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
        string DotNetVersionWithMatchingJSharp {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-write path string; the setter sends the value as an input BSTR and the getter
        /// returns the COM side's current value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
        string DotNetMscornsnDllPath {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A SpecialName getter of a COM property indexed by EnumISFolderId. Each enum value
        /// selects a folder whose path comes back as a string, and the lookup happens entirely on
        /// the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611137024)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ISFolderPath(
                    [System.Runtime.InteropServices.InAttribute()]
                    ZenveRio.EnumISFolderId eISFolderId);

        /// <summary>
        /// Same pattern as get_ISFolderPath but keyed by EnumISFileId, under its own DispId, so
        /// folder and file lookups are independent COM properties.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611137025)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ISFilePath(
                    [System.Runtime.InteropServices.InAttribute()]
                    ZenveRio.EnumISFileId eISFileId);

        /// <summary>
        /// Takes the same EnumISFileId as get_ISFilePath plus a language id string and a processor
        /// architecture. All three arguments go in by value, and a different DispId makes this a
        /// separate property, not an overload of get_ISFilePath.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611137026)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ISRedistFilePath(
                    [System.Runtime.InteropServices.InAttribute()]
                    ZenveRio.EnumISFileId eISFileId, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLangID, 
                    [System.Runtime.InteropServices.InAttribute()]
                    ZenveRio.EnumProcessorArchitecture eOSArchitecture);

        /// <summary>
        /// The argument is typed EnumUrls even though it is named eISFolderId; the enum type, not
        /// the name, decides which values callers pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611137027)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_URL(
                    [System.Runtime.InteropServices.InAttribute()]
                    ZenveRio.EnumUrls eISFolderId);

        /// <summary>
        /// Read-only string; the getter and property share DispId 1611137028.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611137028)]
        string ISEngineVersion {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611137028)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A bool-valued COM property indexed by a DLL name string. The name crosses as a BSTR, and
        /// how it is matched is decided by the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611137029)]
        bool get_IsBlockedSccDll(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDLL);

        /// <summary>
        /// Read-only, and nothing is cached on the managed side, so each read makes a new call and
        /// reflects the COM object's state at that moment.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611202560)]
        bool IsProductLicenseValid {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611202560)]
            get;
        }

        /// <summary>
        /// Returned as an integer cast to EnumIDELanguageSKU. The result can be a value the enum
        /// does not define, so check it with Enum.IsDefined before switching on it if every case
        /// matters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611202561)]
        ZenveRio.EnumIDELanguageSKU IDELanguageSKU {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611202561)]
            get;
        }

        /// <summary>
        /// Read-only string; there is no way to set it through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611268096)]
        string SerialNumber {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611268096)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-write search path string under DispId 1611333632; the setter passes it as an input
        /// BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611333632)]
        string DIMSearchPathLocal {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611333632)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611333632)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Write-only: only a setter exists, so MSIVersionEx can be assigned but not read back
        /// through this member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611333634)]
        string MSIVersionEx {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611333634)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Write-only string setter; it has its own DispId, so it is a different COM member from
        /// DotNetFrameworkVersion, whose getter and setter remain separate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611333635)]
        string DotNetFrameworkVersionEx {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611333635)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Write-only, like the other Ex members; a value set here cannot be read through
        /// DotNetRegasmExePathEx.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611333636)]
        string DotNetRegasmExePathEx {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611333636)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Write-only string setter under DispId 1611333637, distinct from the read-write
        /// DotNetInstallUtilLibDllPath.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611333637)]
        string DotNetInstallUtilLibDllPathEx {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611333637)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A bool property indexed by a language name string; the name is sent as a BSTR and the
        /// answer comes back as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611333638)]
        bool get_IsLanguageInstalled(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLangName);

        /// <summary>
        /// Same shape as get_IsLanguageInstalled, but a separate COM property under the next
        /// DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611333639)]
        bool get_IsRTLLanguage(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLangName);

        /// <summary>
        /// Shares DispId 1611399168 with get_RegistryFlag below, so the two are the put and get
        /// halves of one COM property indexed by EnumRegistryValue. pvbVal is a plain input bool
        /// despite its name. For example, set_RegistryFlag(v, true) followed by get_RegistryFlag(v)
        /// goes through the same id with the same v.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611399168)]
        void set_RegistryFlag(
                    [System.Runtime.InteropServices.InAttribute()]
                    ZenveRio.EnumRegistryValue enumValue, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool pvbVal);
        
        /// <summary>
        /// The get half of the RegistryFlag pair. Changing its DispId apart from set_RegistryFlag's
        /// would make late-bound callers see two unrelated members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611399168)]
        bool get_RegistryFlag(
                    [System.Runtime.InteropServices.InAttribute()]
                    ZenveRio.EnumRegistryValue enumValue);

        /// <summary>
        /// Shares DispId 1611399170 with get_RegistryValue below, forming a string-valued COM
        /// property indexed by EnumRegistryValue. Here pvbVal is an input string sent as a BSTR,
        /// not a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611399170)]
        void set_RegistryValue(
                    [System.Runtime.InteropServices.InAttribute()]
                    ZenveRio.EnumRegistryValue enumValue, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pvbVal);

        /// <summary>
        /// The get half of the RegistryValue pair; for a given EnumRegistryValue it returns the
        /// string the COM side reports.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611399170)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_RegistryValue(
                    [System.Runtime.InteropServices.InAttribute()]
                    ZenveRio.EnumRegistryValue enumValue);

        /// <summary>
        /// Read-write search path string, separate from DIMSearchPathLocal by DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611464704)]
        string PrerequisiteSearchPathLocal {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611464704)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611464704)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-write path string, distinct from DotNetInstallUtilLibDllPath by DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611464706)]
        string DotNetInstallUtilLibDllPath64 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611464706)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611464706)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Write-only setter; assigning it does not make the value readable through
        /// DotNetInstallUtilLibDllPath64 unless the native side links the two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611464708)]
        string DotNetInstallUtilLibDllPath64Ex {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611464708)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Write-only string setter under DispId 1611464709.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611464709)]
        string DotNetRegasmExePath64Ex {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611464709)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-write path string under DispId 1611464710; its getter and setter must keep that
        /// same id to stay one COM property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611464710)]
        string DotNetRegasmExePath64 {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611464710)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1611464710)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
