/*
 * Declares a .NET view of an existing COM interface, identified by the GUID below, so managed code
 * can read and write installer-related settings held by a native object. Because of ComImport, the
 * runtime never implements this interface itself. Casting a COM object to it asks that object for
 * this GUID, and each member call then goes to the native implementation. Strings cross the
 * boundary as BSTRs, the Agent property crosses as an IUnknown pointer, and enum-typed arguments
 * pass as their underlying integer values. Lookups that take arguments appear either as the single
 * named indexer or as get_-prefixed methods, because C# allows parameters only on indexers.
 * Declaration order and DispIds must match the native definition, so members cannot be reordered,
 * inserted or renumbered.
 */
namespace ZenveRio {
    /// <summary>ILocalSettingsIndore</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("952DCCA2-E570-4F10-850B-5D5286715E33")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface ILocalSettingsIndore : ILocalSettingsIxtapa {
        
        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string UpdateURL {
            // No setter is declared, so callers can read this value but cannot assign it through
            // this interface. The marshaler turns the returned BSTR into a managed string and then
            // frees the native buffer.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string DateUpdated {
            // The date comes back as plain text, not a DateTime, so marshaling does no date
            // conversion. Callers who need a DateTime must parse the string themselves.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // On set, the marshaler makes a temporary BSTR copy of the managed string for the
            // length of the call and frees it afterwards. A null string is passed as a null BSTR.
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <returns>Boolean.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool AutoUpdate { get; set; }

        /// <returns>Boolean.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool DotNetFrameworkPresent { get; }

        /// <returns>Boolean.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool ISDotNetUpdatePresent { get; }

        /// <returns>Boolean.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool NoWarningIfProjectMissingFrameworkRedist { get; }

        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string DotNetFrameworkVersion {
            // The version is held as text rather than as a Version, so any comparison is up to the
            // caller. An ordinal string compare would put "10.0" before "2.0".
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        string DotNetRegasmExePath {
            // The path is exchanged as a BSTR, and nothing on the managed side validates or
            // normalizes it. The native object receives exactly the text that is assigned.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string DotNetInstallUtilLibDllPath {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        string UpdateServiceRegistrationURL {
            // Read-only like UpdateURL. If the native getter returns a null BSTR, the managed
            // result is null rather than an empty string.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <returns>IntPtr.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        System.IntPtr InstalledLanguages { get; }

        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        string DotNet11FrameworkVersion {
            // This value is separate from DotNetFrameworkVersion at DispId 7 and from
            // DotNet20FrameworkVersion. The interface keeps no state of its own, so any link
            // between these values lives only in the native object.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <returns>Boolean.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        bool eVal { get; }

        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        string SkinsLocation {
            // Read-only location string. Whether it is a folder path or some other text is decided
            // by the native implementation, not by this declaration.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <returns>Object.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        object Agent {
            // Marshaled as a raw IUnknown pointer rather than as IDispatch or a VARIANT. A
            // returned pointer is wrapped in a runtime callable wrapper, and a null pointer
            // becomes null.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
            // On set, a plain managed object is exposed to native code through a COM callable
            // wrapper, while an object that is already a COM wrapper passes its underlying
            // IUnknown. From then on, its lifetime also depends on native reference counting.
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            set;
        }
        
        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        string SupportCentralUrl {
            // This property and the next two are read-only URL strings with no setter, and all
            // three use the same BSTR-to-string conversion.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        string ReleaseNotesUrl {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        string FeedbackUrl {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <param name="bstrCompany">[in] BSTR bstrCompany</param>
        /// <param name="bstrProduct">[in] BSTR bstrProduct</param>
        /// <returns>String.</returns>
        [System.Runtime.CompilerServices.IndexerName("ClickOnceUninstallString")]
        [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
        string this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCompany, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProduct] {
            // The getter repeats the indexer's DispId, so late-bound IDispatch calls and
            // early-bound vtable calls reach the same member. In C# it is read as
            // settings[company, product], and IndexerName makes ClickOnceUninstallString, rather
            // than Item, the property name in metadata.
            [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <param name="bstrVersion">[in] BSTR* bstrVersion</param>
        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610874881)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_VSNetInstallLocation([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrVersion);
        
        /// <returns>Boolean.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
        bool UpdateService { get; set; }

        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610940418)]
        string RegistryRoot {
            // Read-only root string. Callers that build registry key paths from it must add their
            // own separators.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <returns>Boolean.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1610940419)]
        bool UpgradeToPremier();
        
        /// <param name="eEdition">[in] EProductEdition eEdition</param>
        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1611005952)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_EditionName([System.Runtime.InteropServices.InAttribute()] EProductEdition eEdition);
        
        /// <returns>Boolean.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1611005953)]
        bool ShowActivationSerialPanel();
        
        /// <summary>
        /// No member here sets PreserveSig. So a failing HRESULT from this call, as from every
        /// other member, is thrown as an exception rather than returned, and void only means the
        /// native method has no retval.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005954)]
        void CleanupActivation();
        
        /// <param name="eTech">[in] ETechnologyAvailability eTech</param>
        /// <returns>Boolean.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        bool CheckTechnologyAvailable([System.Runtime.InteropServices.InAttribute()] ETechnologyAvailability eTech);
        
        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1611071489)]
        string DotNet20FrameworkVersion {
            // This is the third version string alongside the ones at DispIds 7 and 13. As with
            // those, setting it changes nothing on the managed side beyond the single native call.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Write-only, because only a setter is declared. The value can be assigned but not read
        /// back through this interface, unlike eVal at DispId 14, which is read-only and cannot be
        /// assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071491)]
        bool eVal_2 { set; }

        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
        string DotNetVersionWithMatchingJSharp {
            // A read-write version string. The pairing it describes is held and interpreted by the
            // native object, and this declaration only passes the text through.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
        string DotNetMscornsnDllPath {
            // A read-write file path passed as a BSTR in both directions, with the same
            // copy-and-free handling as the other string setters.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <param name="eISFolderId">[in] EnumISFolderId eISFolderId</param>
        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1611137024)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ISFolderPath([System.Runtime.InteropServices.InAttribute()] EnumISFolderId eISFolderId);
        
        /// <param name="eISFileId">[in] EnumISFileId eISFileId</param>
        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1611137025)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ISFilePath([System.Runtime.InteropServices.InAttribute()] EnumISFileId eISFileId);
        
        /// <param name="eISFileId">[in] EnumISFileId eISFileId</param>
        /// <param name="bstrLangID">[in] BSTR* bstrLangID</param>
        /// <param name="eOSArchitecture">[in] EnumProcessorArchitecture eOSArchitecture</param>
        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1611137026)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ISRedistFilePath([System.Runtime.InteropServices.InAttribute()] EnumISFileId eISFileId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLangID, [System.Runtime.InteropServices.InAttribute()] EnumProcessorArchitecture eOSArchitecture);
        
        /// <param name="eISFolderId">[in] EnumUrls eISFolderId</param>
        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1611137027)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_URL([System.Runtime.InteropServices.InAttribute()] EnumUrls eISFolderId);
        
        /// <returns>String.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1611137028)]
        string ISEngineVersion {
            // Read-only version text. Order version values by their numeric parts, not as strings,
            // for the same reason given for DotNetFrameworkVersion.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <param name="bstrDLL">[in] BSTR* bstrDLL</param>
        /// <returns>Boolean.</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1611137029)]
        bool get_IsBlockedSccDll([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDLL);
    }
}
