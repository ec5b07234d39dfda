/*
 * Declares a COM interface so .NET code can read and change settings held by an external COM
 * object, and call a few operations on it. These settings are mostly strings, flags, paths and
 * URLs. A caller gets this interface by casting a COM object to it, and from then on each property
 * or method call crosses into native code. Strings travel as BSTRs, bools as VARIANT_BOOL, enum
 * arguments as their underlying integer values, and the one object-typed member as an IUnknown
 * pointer. No managed state is kept here: every value read or written lives in the COM object, and
 * a failing HRESULT from any call surfaces as a managed exception.
 */
namespace ZenveRio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ZenveRio;
    
    /// <summary>
    /// The GUID is the interface identifier the runtime asks the COM object for when it is cast to
    /// this type, so it must match the native interface or the cast throws InvalidCastException.
    /// The interface is not marked IDispatch-only, so early-bound calls go through vtable slots in
    /// declaration order. Inserting, removing or reordering members below, including the get/set
    /// order inside a property, shifts every later slot and calls the wrong native function.
    /// </summary>
    [Guid("5A7DC635-F861-4A5D-A1F3-037953E04B51")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface ILocalSettingsQi : ILocalSettingsPunk
    {
        
        #region 0x0001
        /// <summary>
        /// The DispId on a property and on each of its accessors is the member ID used for
        /// late-bound calls through IDispatch; early-bound vtable calls do not use it. With only a
        /// getter, C# code can read this value but not assign it.
        /// </summary>
        [DispId(1)]
        string UpdateURL
        {
            // The native side returns a BSTR, which the marshaller copies into a managed string
            // and then frees. A null BSTR comes back as a null string.
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1)]
            get;
        }
        #endregion
        
        #region 0x0002
        [DispId(2)]
        string DateUpdated
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(2)]
            get;
            // On assignment the marshaller allocates a temporary BSTR for the call and frees it
            // afterwards. [In] means nothing is copied back, and a null string is passed as a null
            // BSTR.
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x0003
        /// <summary>
        /// A bool with no MarshalAs is treated as VARIANT_BOOL in a COM signature, so it is two
        /// bytes wide. True is sent as -1, and any nonzero value returned by the native side reads
        /// as true.
        /// </summary>
        [DispId(3)]
        bool AutoUpdate
        {
            [DispId(3)]
            get;
            [DispId(3)]
            [param: In()]
            set;
        }
        #endregion
        
        #region 0x0004
        /// <summary>
        /// This is a read-only flag, so no setter slot exists for it in the vtable.
        /// </summary>
        [DispId(4)]
        bool DotNetFrameworkPresent
        {
            [DispId(4)]
            get;
        }
        #endregion
        
        #region 0x0005
        [DispId(5)]
        bool ISDotNetUpdatePresent
        {
            [DispId(5)]
            get;
        }
        #endregion
        
        #region 0x0006
        [DispId(6)]
        bool NoWarningIfProjectMissingFrameworkRedist
        {
            [DispId(6)]
            get;
        }
        #endregion
        
        #region 0x0007
        [DispId(7)]
        string DotNetFrameworkVersion
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(7)]
            get;
            [DispId(7)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x0009
        [DispId(9)]
        string DotNetRegasmExePath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(9)]
            get;
            [DispId(9)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x000a
        [DispId(10)]
        string DotNetInstallUtilLibDllPath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(10)]
            get;
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x000b
        [DispId(11)]
        string UpdateServiceRegistrationURL
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(11)]
            get;
        }
        #endregion
        
        #region 0x000c
        /// <summary>
        /// IntPtr is passed through without conversion as a raw pointer-sized value. Nothing here
        /// says what it points at or who releases it, so callers must not treat it as a managed
        /// object.
        /// </summary>
        [DispId(12)]
        System.IntPtr InstalledLanguages
        {
            [DispId(12)]
            get;
        }
        #endregion
        
        #region 0x000d
        [DispId(13)]
        string DotNet11FrameworkVersion
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(13)]
            get;
            [DispId(13)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x000e
        [DispId(14)]
        bool eVal
        {
            [DispId(14)]
            get;
        }
        #endregion
        
        #region 0x000f
        [DispId(15)]
        string SkinsLocation
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(15)]
            get;
        }
        #endregion
        
        #region 0x0010
        /// <summary>
        /// The getter wraps the returned IUnknown pointer in a runtime callable wrapper. The setter
        /// passes the argument's IUnknown, and a managed object is handed over through a
        /// COM-callable wrapper. The order of the attributes on an accessor has no effect.
        /// </summary>
        [DispId(16)]
        object Agent
        {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [DispId(16)]
            get;
            [param: MarshalAs(UnmanagedType.IUnknown)]
            [param: In()]
            [DispId(16)]
            set;
        }
        #endregion
        
        #region 0x0011
        [DispId(17)]
        string SupportCentralUrl
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(17)]
            get;
        }
        #endregion
        
        #region 0x0012
        [DispId(18)]
        string ReleaseNotesUrl
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(18)]
            get;
        }
        #endregion
        
        #region 0x0013
        [DispId(19)]
        string FeedbackUrl
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(19)]
            get;
        }
        #endregion
        
        #region 0x06000100
        /// <summary>
        /// IndexerName changes the metadata name of this two-argument, get-only indexer from Item
        /// to ClickOnceUninstallString. C# callers still write settings[company, product], and both
        /// arguments go across as BSTRs.
        /// </summary>
        [DispId(1610874880)]
        [IndexerName("ClickOnceUninstallString")]
        string this[
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string bstrCompany, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string bstrProduct]
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1610874880)]
            get;
        }
        #endregion
        
        #region 0x06000102
        /// <summary>
        /// C# cannot declare a named property that takes parameters, so this parameterized read is
        /// exposed as an ordinary method. It is called with a version string and returns a
        /// BSTR-marshalled string.
        /// </summary>
        [DispId(1610874881)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_VSNetInstallLocation(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string bstrVersion);
        #endregion
        
        #region 0x0014
        [DispId(1610940416)]
        bool UpdateService
        {
            [DispId(1610940416)]
            get;
            [DispId(1610940416)]
            [param: In()]
            set;
        }
        #endregion
        
        #region 0x0015
        [DispId(1610940418)]
        string RegistryRoot
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1610940418)]
            get;
        }
        #endregion
        
        #region 0x06000104
        /// <summary>
        /// This takes no arguments, and its VARIANT_BOOL result arrives as a managed bool.
        /// </summary>
        [DispId(1610940419)]
        bool UpgradeToPremier();
        #endregion
        
        #region 0x06000106
        /// <summary>
        /// The enum argument is passed by value as its underlying integer, so the native side sees
        /// only the number, not the enum name.
        /// </summary>
        [DispId(1611005952)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EditionName(
            [In()]
            EProductEdition eEdition);
        #endregion
        
        #region 0x06000107
        [DispId(1611005953)]
        bool ShowActivationSerialPanel();
        #endregion
        
        #region 0x06000108
        /// <summary>
        /// This returns nothing. Success is known only because no exception is thrown.
        /// </summary>
        [DispId(1611005954)]
        void CleanupActivation();
        #endregion
        
        #region 0x06000109
        /// <summary>
        /// Each ETechnologyAvailability value is sent as an integer, and the answer comes back as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(1611071488)]
        bool CheckTechnologyAvailable(
            [In()]
            ETechnologyAvailability eTech);
        #endregion
        
        #region 0x0016
        [DispId(1611071489)]
        string DotNet20FrameworkVersion
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611071489)]
            get;
            [DispId(1611071489)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x0017
        /// <summary>
        /// This is write-only and is a separate member from eVal, with its own DispId and slot.
        /// Reading it from C# does not compile.
        /// </summary>
        [DispId(1611071491)]
        bool eVal_2
        {
            [DispId(1611071491)]
            [param: In()]
            set;
        }
        #endregion
        
        #region 0x0018
        [DispId(1611071492)]
        string DotNetVersionWithMatchingJSharp
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611071492)]
            get;
            [DispId(1611071492)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x0019
        [DispId(1611071494)]
        string DotNetMscornsnDllPath
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611071494)]
            get;
            [DispId(1611071494)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x0600010d
        /// <summary>
        /// This is a parameterized read keyed by an enum value and returns a BSTR-marshalled
        /// string. A null BSTR from the native side arrives as null.
        /// </summary>
        [DispId(1611137024)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISFolderPath(
            [In()]
            EnumISFolderId eISFolderId);
        #endregion
        
        #region 0x0600010e
        [DispId(1611137025)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISFilePath(
            [In()]
            EnumISFileId eISFileId);
        #endregion
        
        #region 0x0600010f
        /// <summary>
        /// The three arguments are passed in the order declared. The two enums go as integers and
        /// bstrLangID as a temporary BSTR.
        /// </summary>
        [DispId(1611137026)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISRedistFilePath(
            [In()]
            EnumISFileId eISFileId, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string bstrLangID, 
            [In()]
            EnumProcessorArchitecture eOSArchitecture);
        #endregion
        
        #region 0x06000110
        [DispId(1611137027)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_URL(
            [In()]
            EnumUrls eISFolderId);
        #endregion
        
        #region 0x06000117
        [DispId(1611137028)]
        string ISEngineVersion
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611137028)]
            get;
        }
        #endregion
        
        #region 0x0600011a
        /// <summary>
        /// This is a parameterized boolean read keyed by a DLL name string.
        /// </summary>
        [DispId(1611137029)]
        bool get_IsBlockedSccDll(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string bstrDLL);
        #endregion
        
        #region 0x06000131
        [DispId(1611202560)]
        bool IsProductLicenseValid
        {
            [DispId(1611202560)]
            get;
        }
        #endregion
        
        #region 0x06000132
        [DispId(1611202561)]
        EnumIDELanguageSKU IDELanguageSKU
        {
            [DispId(1611202561)]
            get;
        }
        #endregion
        
        #region 0x00100212
        [DispId(1611268096)]
        string SerialNumber
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611268096)]
            get;
        }
        #endregion
        
        #region 0x00100310
        [DispId(1611333632)]
        string DIMSearchPathLocal
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611333632)]
            get;
            [DispId(1611333632)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x00100312
        /// <summary>
        /// This and the next few Ex members have only setters. C# code can assign them but has no
        /// way to read them back through these members.
        /// </summary>
        [DispId(1611333634)]
        string MSIVersionEx
        {
            [DispId(1611333634)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x00100313
        [DispId(1611333635)]
        string DotNetFrameworkVersionEx
        {
            [DispId(1611333635)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x00100314
        [DispId(1611333636)]
        string DotNetRegasmExePathEx
        {
            [DispId(1611333636)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x00100315
        [DispId(1611333637)]
        string DotNetInstallUtilLibDllPathEx
        {
            [DispId(1611333637)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x06000138
        [DispId(1611333638)]
        bool get_IsLanguageInstalled(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string bstrLangName);
        #endregion
        
        #region 0x06000139
        [DispId(1611333639)]
        bool get_IsRTLLanguage(
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string bstrLangName);
        #endregion
        
        #region 0x06000137
        /// <summary>
        /// set_RegistryFlag and get_RegistryFlag share one DispId, so through IDispatch they act as
        /// the put and get of one member keyed by enumValue. Through the vtable they are two
        /// separate slots, in the order declared here.
        /// </summary>
        [DispId(1611399168)]
        void set_RegistryFlag(
            [In()]
            EnumRegistryValue enumValue, 
            [In()]
            bool pvbVal);
        #endregion
        
        #region 0x06000138
        /// <summary>
        /// This reads the flag that the method just above writes for the same EnumRegistryValue
        /// key.
        /// </summary>
        [DispId(1611399168)]
        bool get_RegistryFlag(
            [In()]
            EnumRegistryValue enumValue);
        #endregion
        
        #region 0x06000139
        /// <summary>
        /// This is the string counterpart of the flag pair above, and it shares its DispId with
        /// get_RegistryValue in the same way. The value goes across as a temporary BSTR.
        /// </summary>
        [DispId(1611399170)]
        void set_RegistryValue(
            [In()]
            EnumRegistryValue enumValue, 
            [In()]
            [MarshalAs(UnmanagedType.BStr)]
            string pvbVal);
        #endregion
        
        #region 0x0600013a
        /// <summary>
        /// This reads the string stored for enumValue. A null BSTR from the native side comes back
        /// as null.
        /// </summary>
        [DispId(1611399170)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RegistryValue(
            [In()]
            EnumRegistryValue enumValue);
        #endregion
        
        #region 0x00200017
        /// <summary>
        /// This is a read-write string, so it occupies a getter slot followed by a setter slot.
        /// </summary>
        [DispId(1611464704)]
        string PrerequisiteSearchPathLocal
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611464704)]
            get;
            [DispId(1611464704)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x00200018
        /// <summary>
        /// This is a read-write path. Its Ex counterpart further down has only a setter.
        /// </summary>
        [DispId(1611464706)]
        string DotNetInstallUtilLibDllPath64
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611464706)]
            get;
            [DispId(1611464706)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x00200019
        /// <summary>
        /// This is write-only. Assigning it sends a BSTR, and no value is returned.
        /// </summary>
        [DispId(1611464708)]
        string DotNetInstallUtilLibDllPath64Ex
        {
            [DispId(1611464708)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x0020001a
        [DispId(1611464709)]
        string DotNetRegasmExePath64Ex
        {
            [DispId(1611464709)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x0020001b
        [DispId(1611464710)]
        string DotNetRegasmExePath64
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611464710)]
            get;
            [DispId(1611464710)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
        
        #region 0x0600013d
        /// <summary>
        /// This takes no arguments and has a VARIANT_BOOL result.
        /// </summary>
        [DispId(1611530240)]
        bool IsTSLicensedBorrowed();
        #endregion
        
        #region 0x0600013e
        [DispId(1611530241)]
        bool IsBorrowingPossible();
        #endregion
        
        #region 0x00200112
        /// <summary>
        /// This is the last declared member, so its getter and setter hold the final two vtable
        /// slots of the interface. Any member added later must go after it to keep all earlier
        /// slots in place.
        /// </summary>
        [DispId(1611595776)]
        string SubscriptionSKU
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1611595776)]
            get;
            [DispId(1611595776)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        #endregion
    }
}
