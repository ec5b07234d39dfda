namespace ZenveRio
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ILocalSettingsWolverine Interface
    /// </summary>
    [Guid("182472BA-27EA-4063-BFEE-45BE82E9A102")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ILocalSettingsWolverine : ILocalSettingsVamosR3 {
        
        /// <summary>
        /// Gets the UpdateURL property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [DispId(1)]
        string UpdateURL {
            // The interface is ComImport and dual, so the order in which members are declared
            // fixes their vtable slots, after those of ILocalSettingsVamosR3. Moving, inserting or
            // removing any accessor shifts every later slot, and early-bound calls would then
            // reach the wrong native method.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Gets or sets the DateUpdated property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(2)]
        string DateUpdated {
            // The getter and setter share DispId 2. Late-bound callers tell them apart only by
            // invoke kind (get or put), so both accessors must keep the same id.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The BSTR for the incoming string is built for the call and passed in only. Changes
            // the callee makes to it are not copied back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets or sets the AutoUpdate property value.
        /// </summary>    
        /// <value>[in] VARIANT_BOOL pVal</value>
        [DispId(3)]
        bool AutoUpdate {
            // In a COM interface declaration, bool marshals as VARIANT_BOOL by default, matching
            // the [in] VARIANT_BOOL in the type library. Giving it a different MarshalAs would
            // change the width of the value on the wire.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            // The new value is passed in only and is converted from managed bool to VARIANT_BOOL
            // (-1 or 0) before the call.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param : In()]
            set;
        }
        
        /// <summary>
        /// Gets the DotNetFrameworkPresent property value.
        /// </summary>    
        /// <value>[out, retval] VARIANT_BOOL pVal</value>
        [DispId(4)]
        bool DotNetFrameworkPresent {
            // This property is read-only. The interface declares no setter, so assigning to it
            // does not compile rather than failing at run time.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
        }
        
        /// <summary>
        /// Gets the ISDotNetUpdatePresent property value.
        /// </summary>    
        /// <value>[out, retval] VARIANT_BOOL pVal</value>
        [DispId(5)]
        bool ISDotNetUpdatePresent {
            // This is a read-only VARIANT_BOOL result. A failing HRESULT from the native side is
            // raised as a COMException and is not turned into false.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
        }
        
        /// <summary>
        /// Gets the NoWarningIfProjectMissingFrameworkRedist property value.
        /// </summary>    
        /// <value>[out, retval] VARIANT_BOOL pVal</value>
        [DispId(6)]
        bool NoWarningIfProjectMissingFrameworkRedist {
            // The interface exposes this only for reading. Any change to the underlying setting
            // has to be made through other members, such as the registry flag accessors.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
        }
        
        /// <summary>
        /// Gets or sets the DotNetFrameworkVersion property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(7)]
        string DotNetFrameworkVersion {
            // The returned BSTR is converted to a managed string and then freed by the marshaller.
            // A null BSTR comes back as a null string, not an empty one.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // This property also has a write-only Ex variant under a different DispId. Setting one
            // does not go through the other's dispatch id.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets or sets the DotNetRegasmExePath property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(9)]
        string DotNetRegasmExePath {
            // The getter and setter share DispId 9. DispId 8 is not used by this interface, so do
            // not assume the ids run without gaps.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // There is also a write-only DotNetRegasmExePathEx member under a separate DispId, and
            // the 64-bit paths have their own members.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets or sets the DotNetInstallUtilLibDllPath property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(10)]
        string DotNetInstallUtilLibDllPath {
            // This value is paired with DotNetInstallUtilLibDllPath64, and separate write-only Ex
            // members also exist. Each is a distinct COM member.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The incoming string is marshalled as a BSTR and passed in only.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets the UpdateServiceRegistrationURL property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [DispId(11)]
        string UpdateServiceRegistrationURL {
            // This property is read-only and returns a BSTR that is converted to a managed string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Gets the InstalledLanguages property value.
        /// </summary>    
        /// <value>[out, retval] LONG* pVal</value>
        [DispId(12)]
        IntPtr InstalledLanguages {
            // The returned value is a raw unmanaged address, not a managed array. The marshaller
            // copies nothing behind it, so callers must read it with Marshal methods and must not
            // treat it as owned by the runtime.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            get;
        }
        
        /// <summary>
        /// Gets or sets the DotNet11FrameworkVersion property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(13)]
        string DotNet11FrameworkVersion {
            // The getter and setter share DispId 13.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The value is passed in only as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets the eVal property value.
        /// </summary>    
        /// <value>[out, retval] VARIANT_BOOL pVal</value>
        [DispId(14)]
        bool eVal {
            // This getter and the write-only eVal_2 are separate COM members with different
            // dispatch ids. Setting eVal_2 does not go through DispId 14, so code that reads and
            // writes this flag has to use both properties.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            get;
        }
        
        /// <summary>
        /// Gets the SkinsLocation property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [DispId(15)]
        string SkinsLocation {
            // This property is read-only. A null BSTR from the native side arrives as null.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(15)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Gets or sets the Agent property value.
        /// </summary>    
        /// <value>[in] IUnknown* pVal</value>
        [DispId(16)]
        object Agent {
            // The object comes back as an IUnknown wrapped in a runtime callable wrapper. Callers
            // must cast it to a specific interface before use.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            // Any managed object passed here is exposed to the native side as IUnknown, so it must
            // be COM-visible.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(16)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
        
        /// <summary>
        /// Gets the SupportCentralUrl property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [DispId(17)]
        string SupportCentralUrl {
            // This property is read-only and returns its value as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Gets the ReleaseNotesUrl property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [DispId(18)]
        string ReleaseNotesUrl {
            // This property is read-only and returns its value as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Gets the FeedbackUrl property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [DispId(19)]
        string FeedbackUrl {
            // This property is read-only and returns its value as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Gets the ClickOnceUninstallString property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [IndexerName("ClickOnceUninstallString")]
        [DispId(1610874880)]
        string this[[In()] [MarshalAs(UnmanagedType.BStr)] string bstrCompany, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrProduct] {
            // Both the company and the product strings must be given. In C# this member is reached
            // through the indexer, obj[company, product], and it has no setter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610874880)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Gets the VSNetInstallLocation property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1610874881)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_VSNetInstallLocation([In()] [MarshalAs(UnmanagedType.BStr)] string bstrVersion);
        
        /// <summary>
        /// Gets or sets the UpdateService property value.
        /// </summary>    
        /// <value>[in] VARIANT_BOOL pVal</value>
        [DispId(1610940416)]
        bool UpdateService {
            // The getter and setter share the dispatch id 1610940416. Id 1610940417 is not
            // declared here.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940416)]
            get;
            // The value is passed in as VARIANT_BOOL and is not copied back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940416)]
            [param : In()]
            set;
        }
        
        /// <summary>
        /// Gets the RegistryRoot property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [DispId(1610940418)]
        string RegistryRoot {
            // This property is read-only and returns its value as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940418)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Upgrades the product to the Premier edition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610940419)]
        bool UpgradeToPremier();
        
        /// <summary>
        /// Gets the EditionName property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611005952)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_EditionName([In()] EProductEdition eEdition);
        
        /// <summary>
        /// Shows the activation serial panel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005953)]
        bool ShowActivationSerialPanel();
        
        /// <summary>
        /// Cleans up the activation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611005954)]
        void CleanupActivation();
        
        /// <summary>
        /// Gets the CheckTechnologyAvailable property value.
        /// </summary>    
        /// <value>[out, retval] VARIANT_BOOL pVal</value>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611071488)]
        bool CheckTechnologyAvailable([In()] ETechnologyAvailability eTech);
        
        /// <summary>
        /// Gets or sets the DotNet20FrameworkVersion property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611071489)]
        string DotNet20FrameworkVersion {
            // The getter and setter share one dispatch id. This property is separate from
            // DotNetFrameworkVersion and DotNet11FrameworkVersion.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071489)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The value is passed in only as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071489)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Sets the eVal property value.
        /// </summary>    
        /// <value>[in] VARIANT_BOOL pVal</value>
        [DispId(1611071491)]
        bool eVal_2 {
            // This is write-only and has no getter under this id. Reading the flag goes through
            // eVal (DispId 14), so adding a getter here would declare a slot the COM object does
            // not expose.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071491)]
            [param : In()]
            set;
        }
        
        /// <summary>
        /// Gets or sets the DotNetVersionWithMatchingJSharp property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611071492)]
        string DotNetVersionWithMatchingJSharp {
            // The getter and setter share DispId 1611071492.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071492)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The value is passed in only as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071492)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets or sets the DotNetMscornsnDllPath property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611071494)]
        string DotNetMscornsnDllPath {
            // The getter and setter share one dispatch id.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071494)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The value is passed in only as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071494)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets the ISFolderPath property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611137024)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISFolderPath([In()] EnumISFolderId eISFolderId);
        
        /// <summary>
        /// Gets the ISFilePath property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611137025)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISFilePath([In()] EnumISFileId eISFileId);

        /// <summary>
        /// Gets the ISRedistFilePath property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611137026)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ISRedistFilePath([In()] EnumISFileId eISFileId, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangID, [In()] EnumProcessorArchitecture eOSArchitecture);
        
        /// <summary>
        /// Gets the URL property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611137027)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_URL([In()] EnumUrls eISFolderId);
        
        /// <summary>
        /// Gets the ISEngineVersion property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [DispId(1611137028)]
        string ISEngineVersion {
            // This property is read-only and returns a string, not a parsed version. Comparing two
            // values needs explicit parsing.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611137028)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Gets the IsBlockedSccDll property value.
        /// </summary>    
        /// <value>[out, retval] VARIANT_BOOL pVal</value>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611137029)]
        bool get_IsBlockedSccDll([In()] [MarshalAs(UnmanagedType.BStr)] string bstrDLL);
        
        /// <summary>
        /// Gets the IsProductLicenseValid property value.
        /// </summary>    
        /// <value>[out, retval] VARIANT_BOOL pVal</value>
        [DispId(1611202560)]
        bool IsProductLicenseValid {
            // This property is read-only. A failing HRESULT is raised as a COMException and does
            // not read as false.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611202560)]
            get;
        }
        
        /// <summary>
        /// Gets the IDELanguageSKU property value.
        /// </summary>    
        /// <value>[out, retval] EnumIDELanguageSKU* pVal</value>
        [DispId(1611202561)]
        EnumIDELanguageSKU IDELanguageSKU {
            // The value is returned directly as the enum, so numbers not defined in
            // EnumIDELanguageSKU can still appear.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611202561)]
            get;
        }
        
        /// <summary>
        /// Gets the SerialNumber property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [DispId(1611268096)]
        string SerialNumber {
            // This property is read-only and returns its value as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611268096)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Gets or sets the DIMSearchPathLocal property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611333632)]
        string DIMSearchPathLocal {
            // The getter and setter share one dispatch id.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333632)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The value is passed in only as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333632)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Sets the MSIVersionEx property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611333634)]
        string MSIVersionEx {
            // This property is write-only. No getter exists under this id.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333634)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Sets the DotNetFrameworkVersionEx property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611333635)]
        string DotNetFrameworkVersionEx {
            // This property is write-only. The readable version is DotNetFrameworkVersion.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333635)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Sets the DotNetRegasmExePathEx property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611333636)]
        string DotNetRegasmExePathEx {
            // This property is write-only. The readable path is DotNetRegasmExePath.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333636)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Sets the DotNetInstallUtilLibDllPathEx property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611333637)]
        string DotNetInstallUtilLibDllPathEx {
            // This property is write-only. The readable path is DotNetInstallUtilLibDllPath.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611333637)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets the IsLanguageInstalled property value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611333638)]
        bool get_IsLanguageInstalled([In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangName);
        
        /// <summary>
        /// Gets the IsRTLLanguage property value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611333639)]
        bool get_IsRTLLanguage([In()] [MarshalAs(UnmanagedType.BStr)] string bstrLangName);
        
        /// <summary>
        /// Sets the RegistryFlag property value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611399168)]
        void set_RegistryFlag([In()] EnumRegistryValue enumValue, [In()] bool pvbVal);
        
        /// <summary>
        /// Gets the RegistryFlag property value.
        /// </summary>    
        /// <value>[out, retval] VARIANT_BOOL pVal</value>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611399168)]
        bool get_RegistryFlag([In()] EnumRegistryValue enumValue);
        
        /// <summary>
        /// Sets the RegistryValue property value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611399170)]
        void set_RegistryValue([In()] EnumRegistryValue enumValue, [In()] [MarshalAs(UnmanagedType.BStr)] string pvbVal);
        
        /// <summary>
        /// Gets the RegistryValue property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611399170)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_RegistryValue([In()] EnumRegistryValue enumValue);
        
        /// <summary>
        /// Gets or sets the PrerequisiteSearchPathLocal property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611464704)]
        string PrerequisiteSearchPathLocal {
            // The getter and setter share one dispatch id.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464704)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The value is passed in only as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464704)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets or sets the DotNetInstallUtilLibDllPath64 property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611464706)]
        string DotNetInstallUtilLibDllPath64 {
            // The getter and setter share one dispatch id. The 32-bit path is a separate member.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464706)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The value is passed in only as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464706)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Sets the DotNetInstallUtilLibDllPath64Ex property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611464708)]
        string DotNetInstallUtilLibDllPath64Ex {
            // This property is write-only. The readable path is DotNetInstallUtilLibDllPath64.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464708)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Sets the DotNetRegasmExePath64Ex property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611464709)]
        string DotNetRegasmExePath64Ex {
            // This property is write-only. The readable path is DotNetRegasmExePath64.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464709)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets or sets the DotNetRegasmExePath64 property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611464710)]
        string DotNetRegasmExePath64 {
            // The getter and setter share one dispatch id.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464710)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The value is passed in only as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611464710)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Checks whether the license is borrowed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611530240)]
        bool IsTSLicensedBorrowed();
        
        /// <summary>
        /// Checks whether borrowing a license is possible.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611530241)]
        bool IsBorrowingPossible();
        
        /// <summary>
        /// Gets or sets the SubscriptionSKU property value.
        /// </summary>    
        /// <value>[in] BSTR pVal</value>
        [DispId(1611595776)]
        string SubscriptionSKU {
            // The getter and setter share one dispatch id.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611595776)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The value is passed in only as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611595776)]
            [param : In()]
            [param : MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Gets the FontName property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [DispId(1611661312)]
        string FontName {
            // This property is read-only and returns its value as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611661312)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Gets the FontSize property value.
        /// </summary>    
        /// <value>[out, retval] INT* pVal</value>
        [DispId(1611661313)]
        int FontSize {
            // The value is returned as a plain 32-bit int.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611661313)]
            get;
        }
        
        /// <summary>
        /// Gets the task panel settings read from the configuration file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611661314)]
        [return: ComAliasName("ZenveRio.TASKPANELSETTINGS")]
        TASKPANELSETTINGS GetIniConfigStructure();
        
        /// <summary>
        /// Gets a value of a key from a configuration section.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611661315)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValueFromSection([In()] [MarshalAs(UnmanagedType.BStr)] string sectionVal, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKey);
        
        /// <summary>
        /// Gets the ViewListState property value.
        /// </summary>    
        /// <value>[out, retval] EISViewListState* pVal</value>
        [DispId(1611661316)]
        int ViewListState {
            // The type library declares EISViewListState, but this interface surfaces it as int.
            // Callers must cast the value themselves.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611661316)]
            get;
        }
        
        /// <summary>
        /// Gets the ProductEdition property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [DispId(1611661317)]
        string ProductEdition {
            // This property returns a string. The per-edition names come from get_EditionName
            // instead.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611661317)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Enables or disables the check for an evaluation version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611726848)]
        void EnableCheckForEval([In()] bool vbEnable);
        
        /// <summary>
        /// Acquires a license for command-line builds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611792384)]
        void AcquireCmdBuildLicense(out int pCheckOutError, out bool pLicServer);
        
        /// <summary>
        /// Gets the ISCLSFixedURL property value.
        /// </summary>    
        /// <value>[out, retval] BSTR pVal</value>
        [DispId(1611857920)]
        string ISCLSFixedURL {
            // This property is read-only and returns its value as a BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611857920)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
