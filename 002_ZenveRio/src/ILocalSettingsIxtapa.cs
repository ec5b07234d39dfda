/*
 * Declares the managed view of an existing dual COM interface for reading and changing local
 * settings: addresses, update flags, framework versions and tool paths, installed languages, and
 * edition and activation calls. Nothing here has a body. A caller casts a COM object to this type,
 * the runtime queries that object for the GUID, and each call then goes either through the vtable
 * in declaration order or through IDispatch by its DispId. Both the member order and the DispId
 * numbers are part of the contract with the native side, so members must keep their positions and
 * numbers.
 */
namespace ZenveRio
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with a GUID means the runtime never creates this type; it only binds an existing
    /// COM object, and a cast fails with an InvalidCastException if the object does not answer a
    /// QueryInterface for this GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F2BE5D90-7F6A-445A-9139-6C1CCFA344EA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface ILocalSettingsIxtapa : ILocalSettingsIbiza
    {
        
        /// <summary>
        /// Read-only: the interface gives no setter, so managed code cannot assign it. The BStr
        /// return is copied into a managed string, and the marshaller frees the native BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string UpdateURL
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Getter and setter share one DispId, as COM property get and put do; late-bound callers
        /// tell them apart by invoke flags, not by number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string DateUpdated
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // In marks the value as flowing only to the native side, so nothing is copied back
            // after the call.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A bool with no MarshalAs uses the COM default VARIANT_BOOL, so true crosses as -1 and
        /// false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool AutoUpdate
        {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Getter only, like the two flags after it, so these values can be read here but never set
        /// through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool DotNetFrameworkPresent
        {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool ISDotNetUpdatePresent
        {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool NoWarningIfProjectMissingFrameworkRedist
        {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
        }
        
        /// <summary>
        /// A read-write string: the setter passes a BSTR built from the managed string, and the
        /// getter returns a fresh managed copy each time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string DotNetFrameworkVersion
        {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        string DotNetRegasmExePath
        {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string DotNetInstallUtilLibDllPath
        {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        string UpdateServiceRegistrationURL
        {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// No marshalling is applied to this IntPtr, so the caller receives the raw native pointer
        /// value and must read what it points to with Marshal methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        System.IntPtr InstalledLanguages
        {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        string DotNet11FrameworkVersion
        {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only flag named eVal; it keeps that name as it stands.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool eVal
        {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        string SkinsLocation
        {
            [System.Runtime.InteropServices.DispIdAttribute(15)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Marshalled as a bare IUnknown pointer, so the getter returns a runtime callable wrapper,
        /// or null for a null pointer, and the caller must cast it to a usable interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        object Agent
        {
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
            // The setter passes the object's IUnknown to the native side; any managed object given
            // here is exposed through a COM callable wrapper.
            [System.Runtime.InteropServices.DispIdAttribute(16)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        string SupportCentralUrl
        {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string ReleaseNotesUrl
        {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        string FeedbackUrl
        {
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A property that takes two string arguments can only be written in C# as an indexer.
        /// IndexerName gives that indexer its property name, so a call reads as settings[company,
        /// product] and returns a BSTR copied into a string.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("ClickOnceUninstallString")]
        [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
        string this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCompany, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProduct]
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A parameterized getter that is not the indexer must be written as a plain method; the
        /// get_ prefix keeps the name the COM getter has, and the version string goes in as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874881)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_VSNetInstallLocation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVersion);
        
        /// <summary>
        /// The DispIds from here on come from a later range, and late-bound callers depend on these
        /// exact values, so they must not be renumbered.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
        bool UpdateService
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610940418)]
        string RegistryRoot
        {
            [System.Runtime.InteropServices.DispIdAttribute(1610940418)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT throws a COMException, and the bool is the
        /// method's out-value, not the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940419)]
        bool UpgradeToPremier();
        
        /// <summary>
        /// Like get_VSNetInstallLocation, a parameterized getter written as a method; the enum
        /// crosses as its integer value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005952)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_EditionName([System.Runtime.InteropServices.In()] EProductEdition eEdition);
        
        /// <summary>
        /// Returns the native method's boolean result, marshalled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005953)]
        bool ShowActivationSerialPanel();
        
        /// <summary>
        /// Returns nothing, so the only sign of failure is the COMException raised for a failing
        /// HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005954)]
        void CleanupActivation();
        
        /// <summary>
        /// The enum value is passed by its integer, so the enum's member values must match the
        /// native numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        bool CheckTechnologyAvailable([System.Runtime.InteropServices.In()] ETechnologyAvailability eTech);
        
        [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
        string DotNet20FrameworkVersion
        {
            [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Write-only: only a setter is declared, so managed code can assign eVal_2 through this
        /// interface but cannot read it back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071491)]
        bool eVal_2
        {
            [System.Runtime.InteropServices.DispIdAttribute(1611071491)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
        string DotNetVersionWithMatchingJSharp
        {
            [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The last slot in declaration order; any member added later must go after it so the
        /// earlier vtable positions stay where the native side expects them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
        string DotNetMscornsnDllPath
        {
            [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
