/*
 * Declares the managed view of a COM settings object: no member has a managed body, so each
 * property access or call is forwarded by the runtime to the COM object behind a runtime-callable
 * wrapper. Strings cross as BSTRs and enums as integers, and a failing HRESULT from any member
 * surfaces as an exception. Declaration order fixes each member's vtable slot, and the DispIds
 * rise by one per accessor, with a getter and setter sharing one ID, so inserting, removing or
 * reordering members sends calls to the wrong native function. Parameterized properties appear as
 * SpecialName get_/set_ methods or as one named indexer.
 */
namespace ZenveRio
{
    /// <summary>
    /// The Guid is the interface ID. Casting a COM object's wrapper to DAppSettings makes the
    /// runtime call QueryInterface with it, and the cast throws InvalidCastException if the object
    /// does not support that ID. ComImport marks the interface as defined in COM, so calls on a
    /// wrapper are routed to the native object. ComConversionLoss records that some type
    /// information was not carried into these declarations. With no InterfaceType attribute the
    /// interface is treated as dual: early-bound C# calls use vtable slots, and the DispIds serve
    /// callers that go through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComConversionLoss()]
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    [System.Runtime.InteropServices.Guid("F8795ABA-7A0F-41B5-9187-521AA48C5F85")]
    public interface DAppSettings
    {
        /// <summary>
        /// First member, so its DispId is the base that every later ID counts up from. Both
        /// accessors share the one ID, and each accessor still takes its own slot, so the next
        /// property, ProgramFolder, lands two higher at 1610743810.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743808)]
        string InstallLocation
        {
            // InternalCall together with ComImport means the accessor has no IL body. The runtime
            // supplies a stub that calls the native slot and turns the returned BSTR into a
            // managed string. The native string is freed by the marshaler after the copy, so
            // callers never handle native memory.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743808)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // In marks the value as one-way: the managed string is copied into a temporary BSTR
            // for the duration of the call, and nothing the server does to it comes back. A null
            // string crosses as a null BSTR, and how the server treats that is outside this
            // declaration.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743808)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ProgramFolder follows the same read-write string pattern at 1610743810. The getter is
        /// declared before the setter, and that order decides which of its two slots each accessor
        /// calls, so the accessors must not be swapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743810)]
        string ProgramFolder
        {
            // With no PreserveSig attribute, the native HRESULT is checked after the call: a
            // failure code is thrown as an exception, and the string seen here is the native
            // out-value.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743810)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743810)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// MSIVersion sits two above ProgramFolder (1610743810 + 2 = 1610743812). Its type is a
        /// plain string, so any ordering or comparison of its value is left to the caller. The
        /// setter accepts whatever text is passed, with no format check on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743812)]
        string MSIVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743812)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743812)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ProductCode is read-write at 1610743814. A value assigned here is passed through
        /// unchanged as a BSTR, so any validation of its form has to happen before the assignment.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743814)]
        string ProductCode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743814)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743814)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// MMCatalog and MMCatalogPRJ occupy neighbouring read-write positions, 1610743816 and
        /// 1610743818, each consuming two slots for its getter and setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743816)]
        string MMCatalog
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743816)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743816)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// 1610743816 + 2 = 1610743818. Because MMCatalogPRJ also has a setter, the next member
        /// starts two further on, at 1610743820.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743818)]
        string MMCatalogPRJ
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743818)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743818)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This is the first read-only property: it declares only a getter, so assigning it from C#
        /// does not compile. It also takes only one slot, which is why SupportLocalizedLocation
        /// follows at 1610743821 rather than 1610743822.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743820)]
        string SupportRootLocation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743820)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Read-only and one slot wide, so the step to the indexer below is a single ID: 1610743821
        /// → 1610743822.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743821)]
        string SupportLocalizedLocation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743821)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A parameterized COM property that takes one string, declared as a C# indexer and used as
        /// settings[platform]. IndexerName makes its metadata and COM-visible name ModulesLocation
        /// instead of the default Item. C# requires every indexer in a type to share one
        /// IndexerName, so the other parameterized properties in this interface can only be
        /// declared as explicit get_/set_ methods.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("ModulesLocation")]
        [System.Runtime.InteropServices.DispId(1610743822)]
        string this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPlatform]
        {
            // The indexer is get-only, so settings[platform] = value does not compile. sPlatform
            // is marshaled in as a BSTR, and the result comes back through the same BSTR-to-string
            // conversion as the plain string getters.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743822)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A two-argument parameterized property written as a method. SpecialName keeps the get_
        /// name recognised as an accessor by tools that look for it. sLanguage has a declared
        /// default: when a caller omits it, the C# compiler copies that default into the caller's
        /// own call site, so changing the default here has no effect until callers are recompiled.
        /// The DispId is 1610743823, one above the indexer's single getter slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1610743823)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_RedistLocation([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPlatform, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sLanguage = "");

        /// <summary>
        /// SystemFolder is read-only at 1610743824, one step after get_RedistLocation, which counts
        /// as a single slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743824)]
        string SystemFolder
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743824)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// RegOwner is read-write at 1610743825. Its two accessors push RegCompany to 1610743827.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743825)]
        string RegOwner
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743825)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743825)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// RegCompany, ProductID and ProductSKU continue the read-write run: 1610743827, 1610743829
        /// and 1610743831, two IDs apart because each has a getter and a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743827)]
        string RegCompany
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743827)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743827)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ProductID takes 1610743829. An assigned string crosses as a BSTR with no length or
        /// format check in this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743829)]
        string ProductID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743829)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743829)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ProductSKU takes 1610743831 and its setter the matching slot, so Edition begins at
        /// 1610743833.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743831)]
        string ProductSKU
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743831)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743831)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Edition is read-only and typed as the EProductEdition enum, which crosses as its
        /// underlying integer. A C# enum can hold values that match none of its named members, so a
        /// switch on Edition should keep a default branch for any number the server returns that is
        /// not named. The property takes one slot, so Version follows at 1610743834.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743833)]
        EProductEdition Edition
        {
            // Enum and bool getters carry no MarshalAs, so their default COM marshaling applies,
            // and the value arrives through the same HRESULT-checked path as the string getters.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743833)]
            get;
        }

        /// <summary>
        /// Version is a read-only string at 1610743834. No parsing happens here, so callers that
        /// compare versions must split or parse the text themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743834)]
        string Version
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743834)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// A one-argument parameterized property exposed as a method, at 1610743835. Unlike the
        /// indexer above it cannot be written as settings[...], because that syntax is already
        /// taken by ModulesLocation. MsmGuid is passed as a BSTR exactly as given, with no format
        /// check on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1610743835)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ObjectDesigner([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string MsmGuid);

        /// <summary>
        /// A plain method, not SpecialName, at 1610743836. It takes no arguments, and its bool
        /// result is the native out-value converted from COM's boolean form. A failing HRESULT
        /// throws rather than returning false, so false and an error cannot be confused.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743836)]
        bool CheckForExcessiveIESecurity();

        /// <summary>
        /// ProductName, ScriptLocation and ScriptDialogsLocation are three read-only strings at
        /// 1610743837, 1610743838 and 1610743839, each one slot wide.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743837)]
        string ProductName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743837)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// ScriptLocation has only a getter; the lack of a setter is what keeps its neighbours one
        /// ID apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743838)]
        string ScriptLocation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743838)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// ScriptDialogsLocation at 1610743839 ends a run of single-slot members; MPIndicator after
        /// it returns to the two-slot read-write pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743839)]
        string ScriptDialogsLocation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743839)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// MPIndicator is read-write at 1610743840, so the read-only MSInfoPath that follows starts
        /// at 1610743842.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743840)]
        string MPIndicator
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743840)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743840)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// MSInfoPath, IDELangID and ApplicationNameExtra are read-only strings at consecutive IDs
        /// 1610743842–1610743844.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743842)]
        string MSInfoPath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743842)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// IDELangID is typed as a string, not a number, so callers that need a numeric value must
        /// convert the text themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743843)]
        string IDELangID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743843)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// ApplicationNameExtra at 1610743844 is followed by ProductFreeEdition at 1610743845, both
        /// one slot wide.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743844)]
        string ApplicationNameExtra
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743844)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// ProductFreeEdition is a read-only enum at 1610743845. As with Edition, values outside
        /// the named members of EProductEdition's sibling type EProductFreeEdition can still
        /// arrive, so code that branches on it should handle unnamed values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743845)]
        EProductFreeEdition ProductFreeEdition
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743845)]
            get;
        }

        /// <summary>
        /// MMSearchPathLocal is read-write at 1610743846 and is a separate property from
        /// MMSearchPath further down, with its own slots; writing one does nothing to the other in
        /// this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743846)]
        string MMSearchPathLocal
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743846)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743846)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ViewListNav is a read-write string at 1610743848, two above MMSearchPathLocal because
        /// that property has a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743848)]
        string ViewListNav
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743848)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743848)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ProjectTemplateLanguagesUpToDate is a read-write bool at 1610743850. A bool without
        /// MarshalAs uses the COM default form (VARIANT_BOOL) in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743850)]
        bool ProjectTemplateLanguagesUpToDate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743850)]
            get;
            // The setter's value parameter is marked In, so the bool is passed by value and not
            // read back after the call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743850)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// InstalledLanguagePacks is a read-only enum at 1610743852. Its type,
        /// EInstalledLanguagePacks, is the same one used as the key for the serial-number accessors
        /// that follow.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743852)]
        EInstalledLanguagePacks InstalledLanguagePacks
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743852)]
            get;
        }

        /// <summary>
        /// One parameterized property split into two methods that share DispId 1610743853. Here the
        /// setter is declared before the getter, the reverse of every other pair in this interface;
        /// declaration order fixes which slot each calls, so this order must be kept as written.
        /// Together the pair takes two slots, so DefaultLanguage follows at 1610743855.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1610743853)]
        void set_LanguagePackSerialNumber([System.Runtime.InteropServices.In()] EInstalledLanguagePacks eilpLanguagePack, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSerialNum);

        /// <summary>
        /// The getter takes the same enum key as the setter above and returns the stored string as
        /// a managed copy; passing a key that the server does not accept surfaces as an exception
        /// from the HRESULT check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1610743853)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_LanguagePackSerialNumber([System.Runtime.InteropServices.In()] EInstalledLanguagePacks eilpLanguagePack);

        /// <summary>
        /// DefaultLanguage is read-only at 1610743855, two past the serial-number pair because that
        /// pair has both a setter and a getter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743855)]
        string DefaultLanguage
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743855)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// IsBetaVersion is a read-only bool at 1610743856, one slot after DefaultLanguage.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743856)]
        bool IsBetaVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743856)]
            get;
        }

        /// <summary>
        /// MMFileSearchExclusion is a read-write string at 1610743857, so LanguagesLocation comes
        /// at 1610743859.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743857)]
        string MMFileSearchExclusion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743857)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743857)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// LanguagesLocation and EvalVersionExpires are read-only, at 1610743859 and 1610743860.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743859)]
        string LanguagesLocation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743859)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// EvalVersionExpires has only a getter, so it cannot be changed through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743860)]
        bool EvalVersionExpires
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743860)]
            get;
        }

        /// <summary>
        /// A one-argument parameterized property written as a method, at 1610743861. The error code
        /// travels as a string (BSTR), not as a number, so numeric codes must be converted to text
        /// by the caller before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1610743861)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ISErrorCentralURL([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrErrorCode);

        /// <summary>
        /// UpdateURL is a read-only string at 1610743862; DateUpdated follows at 1610743863.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743862)]
        string UpdateURL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743862)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// DateUpdated is read-write and typed as a string, so no date conversion or validation
        /// happens here; callers parse and format the text themselves. Its two accessors push
        /// AutoUpdate to 1610743865.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743863)]
        string DateUpdated
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743863)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743863)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// AutoUpdate is a read-write bool at 1610743865; the next three bool properties are
        /// read-only and each take a single ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743865)]
        bool AutoUpdate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743865)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743865)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// DotNetFrameworkPresent, ISDotNetUpdatePresent and
        /// NoWarningIfProjectMissingFrameworkRedist are read-only bools at 1610743867, 1610743868
        /// and 1610743869.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743867)]
        bool DotNetFrameworkPresent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743867)]
            get;
        }

        /// <summary>
        /// ISDotNetUpdatePresent declares only a getter; assigning it does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743868)]
        bool ISDotNetUpdatePresent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743868)]
            get;
        }

        /// <summary>
        /// NoWarningIfProjectMissingFrameworkRedist is read-only here even though several other
        /// bool settings are writable; only a getter is declared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743869)]
        bool NoWarningIfProjectMissingFrameworkRedist
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743869)]
            get;
        }

        /// <summary>
        /// DotNetFrameworkVersion, DotNetRegasmExePath and DotNetInstallUtilLibDllPath are
        /// read-write strings at 1610743870, 1610743872 and 1610743874, two apart because each has
        /// a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743870)]
        string DotNetFrameworkVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743870)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743870)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The setter passes the path string through as a BSTR; this declaration neither checks
        /// that the path exists nor normalises it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743872)]
        string DotNetRegasmExePath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743872)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743872)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DotNetInstallUtilLibDllPath uses the last of this run of two-slot IDs;
        /// UpdateServiceRegistrationURL follows at 1610743876.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743874)]
        string DotNetInstallUtilLibDllPath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743874)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743874)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// UpdateServiceRegistrationURL is a read-only string at 1610743876, one slot wide.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743876)]
        string UpdateServiceRegistrationURL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743876)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The only member typed as a raw System.IntPtr: the pointer value is handed back with no
        /// marshaling, so the runtime neither reads nor frees what it points to. Using it needs
        /// Marshal methods plus knowledge of the layout and ownership of that memory, none of which
        /// this declaration supplies. Read-only at 1610743877.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743877)]
        System.IntPtr InstalledLanguages
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743877)]
            get;
        }

        /// <summary>
        /// DotNet11FrameworkVersion is a read-write string at 1610743878 and is distinct from
        /// DotNetFrameworkVersion above, with its own slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743878)]
        string DotNet11FrameworkVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743878)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743878)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// eVal is a read-only bool at 1610743880, two past DotNet11FrameworkVersion because that
        /// property has a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743880)]
        bool eVal
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743880)]
            get;
        }

        /// <summary>
        /// SkinsLocation is a read-only string at 1610743881.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743881)]
        string SkinsLocation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743881)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Agent is typed as object and marshaled as a bare IUnknown at 1610743882. The getter
        /// wraps the returned interface pointer, so callers must cast it to a specific COM
        /// interface, and that cast does its own QueryInterface. The setter passes the given
        /// object's IUnknown; a managed object gets a COM-callable wrapper, and null passes a null
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743882)]
        object Agent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743882)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743882)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            set;
        }

        /// <summary>
        /// BestPracticesHelp, DefaultISToday and HelpOnTop are read-write at 1610743884, 1610743886
        /// and 1610743888.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743884)]
        bool BestPracticesHelp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743884)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743884)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// DefaultISToday is a read-write EISTodayScreen enum. The setter sends the enum's integer
        /// value unchanged, including a value that matches no named member, so a cast from an
        /// arbitrary int reaches the server as is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743886)]
        EISTodayScreen DefaultISToday
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743886)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743886)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// HelpOnTop is a read-write bool at 1610743888; ProjectLocation follows at 1610743890.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743888)]
        bool HelpOnTop
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743888)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743888)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ProjectLocation is a read-write string at 1610743890.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743890)]
        string ProjectLocation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743890)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743890)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// IDEHeight, IDELeft, IDETop and IDEWidth are four read-write 32-bit ints at 1610743892,
        /// 1610743894, 1610743896 and 1610743898. No range check exists on this side, so negative
        /// or very large values are passed to the server unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743892)]
        int IDEHeight
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743892)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743892)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IDELeft takes the slot pair right after IDEHeight; reordering these four would swap
        /// which native accessor each name reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743894)]
        int IDELeft
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743894)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743894)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IDETop at 1610743896 follows the same int marshaling as its neighbours: the value
        /// crosses as a plain 32-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743896)]
        int IDETop
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743896)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743896)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// IDEWidth closes the group of four at 1610743898.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743898)]
        int IDEWidth
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743898)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743898)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// PathVariables is a read-write int at 1610743900, the first ID in this interface whose
        /// last three digits wrap from 8xx to 9xx, which is just arithmetic on the running count.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743900)]
        int PathVariables
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743900)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743900)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// MMSearchPath is a read-write string at 1610743902, separate from MMSearchPathLocal
        /// above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743902)]
        string MMSearchPath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743902)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743902)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// RecentFiles is read-only and marshaled as an interface pointer at 1610743904. The
        /// returned pointer is wrapped and exposed as IRecentFiles, so the server object must
        /// support that interface's ID or the call fails.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743904)]
        IRecentFiles RecentFiles
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743904)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Indexed get, at 1610743905, shared with the setter below. lIndex is a plain 32-bit int
        /// passed by value. No bounds check happens here, so an index the server rejects surfaces
        /// as an exception from the HRESULT check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1610743905)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_MMFilePath([System.Runtime.InteropServices.In()] int lIndex);

        /// <summary>
        /// The setter of the same indexed property, declared after its getter as in most pairs
        /// here. The pair consumes two slots, so DialogsLocation follows at 1610743907.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispId(1610743905)]
        void set_MMFilePath([System.Runtime.InteropServices.In()] int lIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);

        /// <summary>
        /// DialogsLocation and MMLocation are read-only strings at 1610743907 and 1610743908.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743907)]
        string DialogsLocation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743907)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// MMLocation is one slot wide, so GetUIState follows at 1610743909.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743908)]
        string MMLocation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743908)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// An ordinary method, not a SpecialName accessor, at 1610743909. Unlike get_MMFilePath and
        /// set_MMFilePath, which share 1610743905, GetUIState and PutUIState each get their own ID
        /// (1610743909 and 1610743910). defValue has a declared default that the C# compiler copies
        /// into each call site that omits it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743909)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUIState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WorkspaceID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WindowID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string defValue = "");

        /// <summary>
        /// PutUIState takes the same two identifying strings in the same order as GetUIState, plus
        /// the value to store. All three go in as BSTRs, and the method returns nothing beyond the
        /// HRESULT check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743910)]
        void PutUIState([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WorkspaceID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WindowID, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newValue);

        /// <summary>
        /// ShowKeepChangesMsgBox starts a long run of read-write bool settings, each taking two
        /// IDs: this one at 1610743911, the next at 1610743913.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743911)]
        bool ShowKeepChangesMsgBox
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743911)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743911)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// PromptForFeatAndCompCreation at 1610743913 follows the same two-accessor pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743913)]
        bool PromptForFeatAndCompCreation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743913)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743913)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// PromptOnComponentDel is at 1610743915.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743915)]
        bool PromptOnComponentDel
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743915)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743915)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// StopAtFirstErr is at 1610743917. Each setter in this run takes the bool by value as an
        /// In parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743917)]
        bool StopAtFirstErr
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743917)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743917)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ISSetAllUsersGen is at 1610743919.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743919)]
        bool ISSetAllUsersGen
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743919)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743919)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// MMFindMatchFileVersion and MMFindMatchFileDest are two separate read-write bools at
        /// 1610743921 and 1610743923.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743921)]
        bool MMFindMatchFileVersion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743921)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743921)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// MMFindMatchFileDest is at 1610743923; the SCC group begins two IDs later.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743923)]
        bool MMFindMatchFileDest
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743923)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743923)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// SCCPromptForCheckout opens a group of seven SCC settings at 1610743925; six are bools
        /// and SCCLogin is a string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743925)]
        bool SCCPromptForCheckout
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743925)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743925)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// SCCGetWhenOpeningProject is at 1610743927.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743927)]
        bool SCCGetWhenOpeningProject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743927)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743927)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// SCCCheckinWhenClosingProject is at 1610743929.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743929)]
        bool SCCCheckinWhenClosingProject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743929)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743929)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// SCCCheckoutWhenEdited is at 1610743931.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743931)]
        bool SCCCheckoutWhenEdited
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743931)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743931)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// SCCAddNewProjects is at 1610743933.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743933)]
        bool SCCAddNewProjects
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743933)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743933)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// SCCLogin is the only string in the SCC group, at 1610743935. The setter copies the text
        /// into a temporary BSTR; no masking or other treatment happens on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743935)]
        string SCCLogin
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743935)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743935)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// SCCSaveAutomatically is at 1610743937 and closes the SCC group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743937)]
        bool SCCSaveAutomatically
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743937)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743937)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ViewStyle is a read-write EViewStyle enum at 1610743939. The setter passes the integer
        /// value, and the getter may return integers that the enum does not name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743939)]
        EViewStyle ViewStyle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743939)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743939)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ShowStringIds, ShowDirectoryIds, ShowInstallDirAsPredefined and CleanupEmptyDirectories
        /// are read-write bools at 1610743941, 1610743943, 1610743945 and 1610743947.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743941)]
        bool ShowStringIds
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743941)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743941)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ShowDirectoryIds is at 1610743943.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743943)]
        bool ShowDirectoryIds
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743943)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743943)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ShowInstallDirAsPredefined is at 1610743945.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743945)]
        bool ShowInstallDirAsPredefined
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743945)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743945)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// CleanupEmptyDirectories is at 1610743947.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743947)]
        bool CleanupEmptyDirectories
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743947)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743947)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ResourceCompilerLocation, ResourceCompilerCmdLine, ResourceLinkerLocation and
        /// ResourceLinkerCmdLine are four read-write strings at 1610743949, 1610743951, 1610743953
        /// and 1610743955.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743949)]
        string ResourceCompilerLocation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743949)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743949)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The command-line text is passed as one BSTR; this declaration does no quoting, splitting
        /// or escaping of it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743951)]
        string ResourceCompilerCmdLine
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743951)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743951)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ResourceLinkerLocation is at 1610743953.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743953)]
        string ResourceLinkerLocation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743953)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743953)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ResourceLinkerCmdLine is at 1610743955 and, like its compiler counterpart, is stored and
        /// returned as a single string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743955)]
        string ResourceLinkerCmdLine
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743955)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743955)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// NewProjectTemplate is a read-write string at 1610743957.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743957)]
        string NewProjectTemplate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743957)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743957)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ProductIntroDialog is a read-write bool at 1610743959.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743959)]
        bool ProductIntroDialog
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743959)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743959)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// FileItemsCount is a read-write 32-bit int at 1610743961. Despite being a count it is
        /// signed, and nothing here stops a negative value from being set.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743961)]
        int FileItemsCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743961)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743961)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// MMDependencyLangOverride is a read-write string at 1610743963.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743963)]
        string MMDependencyLangOverride
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743963)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743963)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ISDotNetScanAtBuild is a read-write EISDotNetScanAtBuild enum at 1610743965. A property
        /// and its enum type share a name here; in C# the property type and the property name
        /// resolve separately, so both can be used without qualification inside this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743965)]
        EISDotNetScanAtBuild ISDotNetScanAtBuild
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743965)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743965)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ISDotNetJIT is a read-write bool at 1610743967.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743967)]
        bool ISDotNetJIT
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743967)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743967)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// PromptForDirIdLowerCaseWarning is at 1610743969.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743969)]
        bool PromptForDirIdLowerCaseWarning
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743969)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743969)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// EnableActivationMenu is at 1610743971.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743971)]
        bool EnableActivationMenu
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743971)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743971)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// PromptMMBrowseInform is at 1610743973.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743973)]
        bool PromptMMBrowseInform
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743973)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743973)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// PEFileExtensions is a read-write string at 1610743975. Any list inside it is kept as a
        /// single string here, so splitting and joining are up to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743975)]
        string PEFileExtensions
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743975)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743975)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// ValidateAtBuild is a read-write bool at 1610743977.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743977)]
        bool ValidateAtBuild
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743977)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743977)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// DialogSearchPath is a read-write string at 1610743979.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743979)]
        string DialogSearchPath
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743979)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743979)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// RecentCubFiles is read-only and returned as an IRecentCubFiles interface pointer at
        /// 1610743981. Having one slot, it is followed by DefaultBuildCub at 1610743982.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743981)]
        IRecentCubFiles RecentCubFiles
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743981)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DefaultBuildCub and DefaultMMBuildCub are read-write strings at 1610743982 and
        /// 1610743984.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743982)]
        string DefaultBuildCub
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743982)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743982)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DefaultMMBuildCub has its own slot pair, separate from DefaultBuildCub.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743984)]
        string DefaultMMBuildCub
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743984)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743984)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// PromptTryDFL is a read-write bool at 1610743986.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743986)]
        bool PromptTryDFL
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743986)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743986)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// SelfRegistrationMethod is a read-write ESelfRegistrationMethod enum at 1610743988,
        /// crossing as its integer value in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743988)]
        ESelfRegistrationMethod SelfRegistrationMethod
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743988)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743988)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// UninstallOnRun is a read-write bool at 1610743990.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743990)]
        bool UninstallOnRun
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743990)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743990)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// NewPrjDefaultTab is a read-write int at 1610743992. It carries a plain number, not an
        /// enum, so valid values are not described by any type here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743992)]
        int NewPrjDefaultTab
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743992)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743992)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// NewPrjShowListDetails is a read-write bool at 1610743994.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743994)]
        bool NewPrjShowListDetails
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743994)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743994)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// UserType is a read-write int at 1610743996 with no enum attached, so its accepted values
        /// are not expressed in this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743996)]
        int UserType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743996)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743996)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ShowDirectoryNodesIndividually is a read-write bool at 1610743998.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610743998)]
        bool ShowDirectoryNodesIndividually
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743998)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610743998)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// MaintainReferentialIntegrity is at 1610744000; adding two to 1610743998 carries into the
        /// next thousand, which is ordinary arithmetic and not a new range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744000)]
        bool MaintainReferentialIntegrity
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744000)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744000)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// AutoSelectBestFeatureOrComp is a read-write bool at 1610744002.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744002)]
        bool AutoSelectBestFeatureOrComp
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744002)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744002)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ComExtractionTiming is a read-write EComExtractionTiming enum at 1610744004.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744004)]
        EComExtractionTiming ComExtractionTiming
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744004)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744004)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ScriptLexiconConversion and PromptForScriptLexiconConversion are separate read-write
        /// bools at 1610744006 and 1610744008; setting one does not set the other in this
        /// declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744006)]
        bool ScriptLexiconConversion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744006)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744006)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// PromptForScriptLexiconConversion is at 1610744008.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744008)]
        bool PromptForScriptLexiconConversion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744008)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744008)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ShowInstallScriptMSI is a read-write bool at 1610744010.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744010)]
        bool ShowInstallScriptMSI
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744010)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744010)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ScriptToProConversion and PromptForScriptToProConversion form another pair of
        /// independent bools, at 1610744012 and 1610744014.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744012)]
        bool ScriptToProConversion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744012)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744012)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// PromptForScriptToProConversion is at 1610744014.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744014)]
        bool PromptForScriptToProConversion
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744014)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744014)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// ShowExportComponentWizWelcome is a read-write bool at 1610744016.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744016)]
        bool ShowExportComponentWizWelcome
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744016)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744016)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// RemindCEIP and MemberCEIP are read-write bools at 1610744018 and 1610744020.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744018)]
        bool RemindCEIP
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744018)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744018)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// MemberCEIP is at 1610744020; LogCEIP follows two IDs later because MemberCEIP has a
        /// setter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744020)]
        bool MemberCEIP
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744020)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744020)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// An ordinary method at 1610744022 taking two strings and a value. UnmanagedType.Struct
        /// marshals vValue as a VARIANT, so an int, bool, string or other value becomes the
        /// matching VARIANT type and null becomes an empty VARIANT; a type with no VARIANT form
        /// makes the call throw before it reaches the server. Being a method, it takes one slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610744022)]
        void LogCEIP([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCategory, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vValue);

        /// <summary>
        /// CreateInFldForNewPrj is a read-write bool at 1610744023, one past LogCEIP.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744023)]
        bool CreateInFldForNewPrj
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744023)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744023)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// SaveAsCreateInFldForNewPrj is at 1610744025 and is independent of CreateInFldForNewPrj,
        /// with its own slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744025)]
        bool SaveAsCreateInFldForNewPrj
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744025)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744025)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// SaveAsNewGUIDs is a read-write bool at 1610744027.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744027)]
        bool SaveAsNewGUIDs
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744027)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744027)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// SaveAsUpdSettings is the last member, at 1610744029. Following the pattern, a member
        /// added after it would need the next free ID, 1610744031, and must match the native
        /// interface's next slot; adding it anywhere else would shift every later slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610744029)]
        bool SaveAsUpdSettings
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744029)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispId(1610744029)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
}
