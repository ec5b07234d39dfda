/*
 * Declares a COM-imported dual interface through which managed code reads and writes a native
 * object's user settings. There is no managed implementation: the runtime wraps the native object
 * in a runtime callable wrapper, and each getter, setter or method becomes a call through that
 * object's vtable. Strings cross as BSTRs, bools as VARIANT_BOOLs and object values as VARIANTs.
 * Late-bound callers reach the same members through IDispatch by DispId instead of by slot. No
 * member uses PreserveSig, so a failing HRESULT from the native side is raised as an exception
 * rather than returned.
 */
namespace ZenveRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM interface over a native preferences store; member order must match the native vtable,
    /// since early-bound calls go by slot position rather than by name. The interface is dual, so
    /// IDispatch's slots come first; like every user-settings interface it lists its members from
    /// BestPracticesHelp on, the inherited ones included. Inserting, removing or reordering any
    /// member here shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("8F73AA35-5D3D-4764-AFB5-BEA9A8EEFEE2"), TypeLibType(TypeLibTypeFlags.FDual)]
    public interface IUserSettingsTriceSP1 : IUserSettingsRipley
    {
        /// <summary>
        /// Each read-write property takes two adjacent vtable slots, getter first and setter
        /// second, in the order written here. A bool crosses as a VARIANT_BOOL, so the native side
        /// receives -1 for true and 0 for false. The DispId matters only to late-bound IDispatch
        /// callers, which find members by that number rather than by position or name.
        /// </summary>
        [DispId(1)]
        bool BestPracticesHelp { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In] set; }
        /// <summary>
        /// An enum property crosses as its underlying integer. A native value that matches no named
        /// member of EISTodayScreen still comes back as that number instead of failing, so code
        /// that switches on the result needs a default branch.
        /// </summary>
        [DispId(2)]
        EISTodayScreen DefaultISToday { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        [DispId(3)]
        bool HelpOnTop { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        /// <summary>
        /// The setter hands the native side a BSTR built from the managed string. The getter's
        /// returned BSTR is turned into a managed string and released by the marshaller. A null
        /// managed string crosses as a null BSTR, and a null BSTR comes back as null, so callers
        /// must handle null as well as empty.
        /// </summary>
        [DispId(4)]
        string ProjectLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The four IDE geometry values are plain 32-bit ints. The managed side performs no range
        /// or sign check, so any bounds are enforced, if at all, by the native object.
        /// </summary>
        [DispId(5)]
        int IDEHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        [DispId(6)]
        int IDELeft { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [param: In] set; }
        [DispId(7)]
        int IDETop { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }
        [DispId(8)]
        int IDEWidth { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }
        [DispId(9)]
        int PathVariables { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [param: In] set; }
        /// <summary>
        /// This is read-write. MMSearchPathEx further down is a separate setter-only member with
        /// its own slot and DispId, so writing one does not go through the other's vtable entry.
        /// </summary>
        [DispId(10)]
        string MMSearchPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This getter-only property takes a single slot, so the next member's slot comes right
        /// after it. The native interface pointer is wrapped in a runtime callable wrapper typed as
        /// IRecentFiles, and that wrapper's lifetime, not this property's, governs the COM
        /// reference.
        /// </summary>
        [DispId(11)]
        IRecentFiles RecentFiles { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// IndexerName lets C# callers write settings[i], while metadata and other languages see
        /// get_MMFilePath and set_MMFilePath taking lIndex. Both accessors carry DispId 12, so a
        /// late-bound call picks get or put by invocation kind. lIndex is passed through unchecked;
        /// an out-of-range index is left to the native side, and its failing HRESULT surfaces as an
        /// exception.
        /// </summary>
        [IndexerName("MMFilePath"), DispId(12)]
        string this[[In] int lIndex] { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This is getter-only, with no setter slot, so assigning to it does not compile.
        /// </summary>
        [DispId(13)]
        string DialogsLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// As with DialogsLocation, there is one getter slot only, and the returned BSTR is freed
        /// by the marshaller after conversion.
        /// </summary>
        [DispId(14)]
        string MMLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The empty-string default for defValue is compiled into each call site, so GetUIState(ws,
        /// win) still sends three arguments across the boundary. Changing that default here takes
        /// effect only in callers that are rebuilt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUIState([In, MarshalAs(UnmanagedType.BStr)] string WorkspaceID, [In, MarshalAs(UnmanagedType.BStr)] string WindowID, [In, MarshalAs(UnmanagedType.BStr)] string defValue = "");
        /// <summary>
        /// This takes the same two string IDs as GetUIState but has no return value, so a rejected
        /// write shows only as the exception raised from its failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void PutUIState([In, MarshalAs(UnmanagedType.BStr)] string WorkspaceID, [In, MarshalAs(UnmanagedType.BStr)] string WindowID, [In, MarshalAs(UnmanagedType.BStr)] string newValue);
        /// <summary>
        /// DispIds up to this run rise by one per member. Late-bound callers depend on these exact
        /// numbers, not on declaration order, so renumbering breaks them even if the vtable order
        /// is unchanged.
        /// </summary>
        [DispId(0x11)]
        bool ShowKeepChangesMsgBox { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)] [param: In] set; }
        [DispId(0x12)]
        bool PromptForFeatAndCompCreation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [param: In] set; }
        [DispId(0x13)]
        bool PromptOnComponentDel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] [param: In] set; }
        [DispId(0x14)]
        bool StopAtFirstErr { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x14)] [param: In] set; }
        [DispId(0x15)]
        bool ISSetAllUsersGen { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [param: In] set; }
        [DispId(0x16)]
        bool MMFindMatchFileVersion { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] [param: In] set; }
        [DispId(0x17)]
        bool MMFindMatchFileDest { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] [param: In] set; }
        /// <summary>
        /// From here the DispIds sit in a different numeric range and step by two per read-write
        /// property instead of by one. Both the numbers and the positions must stay as they are.
        /// </summary>
        [DispId(0x60010029)]
        bool SCCPromptForCheckout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010029)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010029)] [param: In] set; }
        [DispId(0x6001002b)]
        bool SCCGetWhenOpeningProject { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001002b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001002b)] [param: In] set; }
        [DispId(0x6001002d)]
        bool SCCCheckinWhenClosingProject { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001002d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001002d)] [param: In] set; }
        [DispId(0x6001002f)]
        bool SCCCheckoutWhenEdited { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001002f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001002f)] [param: In] set; }
        [DispId(0x60010031)]
        bool SCCAddNewProjects { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010031)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010031)] [param: In] set; }
        /// <summary>
        /// This is a read-write BSTR property, like the other string settings: null and empty are
        /// distinct values on the way in and on the way out.
        /// </summary>
        [DispId(0x60010033)]
        string SCCLogin { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010033)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010033)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010035)]
        bool SCCSaveAutomatically { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010035)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010035)] [param: In] set; }
        /// <summary>
        /// EViewStyle crosses as its underlying integer, so unnamed values survive the round trip
        /// unchanged.
        /// </summary>
        [DispId(0x60010037)]
        EViewStyle ViewStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010037)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010037)] [param: In] set; }
        [DispId(0x60010039)]
        bool ShowStringIds { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010039)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010039)] [param: In] set; }
        [DispId(0x6001003b)]
        bool ShowDirectoryIds { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001003b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001003b)] [param: In] set; }
        [DispId(0x6001003d)]
        bool ShowInstallDirAsPredefined { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001003d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001003d)] [param: In] set; }
        [DispId(0x6001003f)]
        bool CleanupEmptyDirectories { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001003f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001003f)] [param: In] set; }
        /// <summary>
        /// The compiler and linker each have a location string and a command-line string. Nothing
        /// on the managed side links a location to its command line, so each of the four must be
        /// set separately.
        /// </summary>
        [DispId(0x60010041)]
        string ResourceCompilerLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010041)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010041)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010043)]
        string ResourceCompilerCmdLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010043)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010043)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010045)]
        string ResourceLinkerLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010045)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010045)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010047)]
        string ResourceLinkerCmdLine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010047)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010047)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010049)]
        string NewProjectTemplate { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010049)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010049)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6001004b)]
        bool ProductIntroDialog { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001004b)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001004b)] [param: In] set; }
        /// <summary>
        /// This is a plain int with no managed-side check; negative or very large values go
        /// straight to the native setter.
        /// </summary>
        [DispId(0x6001004d)]
        int FileItemsCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001004d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001004d)] [param: In] set; }
        [DispId(0x6001004f)]
        string MMDependencyLangOverride { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001004f)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001004f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// EISDotNetScanAtBuild crosses as its underlying integer, like the other enum-typed
        /// settings here.
        /// </summary>
        [DispId(0x60010051)]
        EISDotNetScanAtBuild ISDotNetScanAtBuild { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010051)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010051)] [param: In] set; }
        [DispId(0x60010053)]
        bool ISDotNetJIT { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010053)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010053)] [param: In] set; }
        [DispId(0x60010055)]
        bool PromptForDirIdLowerCaseWarning { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010055)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010055)] [param: In] set; }
        [DispId(0x60010057)]
        bool EnableActivationMenu { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010057)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010057)] [param: In] set; }
        [DispId(0x60010059)]
        bool PromptMMBrowseInform { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010059)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010059)] [param: In] set; }
        /// <summary>
        /// This is one BSTR in both directions. Any splitting or parsing of the string is left to
        /// whoever reads it, since the interface passes it through whole.
        /// </summary>
        [DispId(0x6001005b)]
        string PEFileExtensions { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001005b)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001005b)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6001005d)]
        bool ValidateAtBuild { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001005d)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001005d)] [param: In] set; }
        [DispId(0x6001005f)]
        string DialogSearchPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001005f)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001005f)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This getter-only property returns an interface wrapped in a runtime callable wrapper.
        /// The DispId that follows is one higher, not two, where read-write properties above step
        /// by two.
        /// </summary>
        [DispId(0x60010061)]
        IRecentCubFiles RecentCubFiles { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010061)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010062)]
        string DefaultBuildCub { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010062)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010062)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010064)]
        string DefaultMMBuildCub { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010064)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010064)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010066)]
        bool PromptTryDFL { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010066)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010066)] [param: In] set; }
        /// <summary>
        /// ESelfRegistrationMethod crosses as its underlying integer.
        /// </summary>
        [DispId(0x60010068)]
        ESelfRegistrationMethod SelfRegistrationMethod { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010068)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60010068)] [param: In] set; }
        [DispId(0x6001006a)]
        bool UninstallOnRun { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001006a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6001006a)] [param: In] set; }
        /// <summary>
        /// DispIds move to another range here. Members keep their vtable slots by position
        /// regardless of the jump in numbers.
        /// </summary>
        [DispId(0x60020000)]
        int NewPrjDefaultTab { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)] [param: In] set; }
        [DispId(0x60020002)]
        bool NewPrjShowListDetails { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)] [param: In] set; }
        /// <summary>
        /// This is a plain int with no managed-side validation.
        /// </summary>
        [DispId(0x60020004)]
        int UserType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)] [param: In] set; }
        [DispId(0x60020006)]
        bool ShowDirectoryNodesIndividually { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)] [param: In] set; }
        [DispId(0x60020008)]
        bool MaintainReferentialIntegrity { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)] [param: In] set; }
        [DispId(0x6002000a)]
        bool AutoSelectBestFeatureOrComp { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)] [param: In] set; }
        /// <summary>
        /// EComExtractionTiming crosses as its underlying integer.
        /// </summary>
        [DispId(0x6002000c)]
        EComExtractionTiming ComExtractionTiming { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)] [param: In] set; }
        [DispId(0x6002000e)]
        bool ScriptLexiconConversion { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)] [param: In] set; }
        [DispId(0x60020010)]
        bool PromptForScriptLexiconConversion { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020010)] [param: In] set; }
        [DispId(0x60020012)]
        bool ShowInstallScriptMSI { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020012)] [param: In] set; }
        [DispId(0x60020014)]
        bool ScriptToProConversion { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)] [param: In] set; }
        [DispId(0x60020016)]
        bool PromptForScriptToProConversion { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020016)] [param: In] set; }
        [DispId(0x60020018)]
        bool ShowExportComponentWizWelcome { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)] [param: In] set; }
        /// <summary>
        /// RemindCEIP and MemberCEIP are separate bool slots; setting one does not go through the
        /// other's entry.
        /// </summary>
        [DispId(0x6002001a)]
        bool RemindCEIP { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001a)] [param: In] set; }
        [DispId(0x6002001c)]
        bool MemberCEIP { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001c)] [param: In] set; }
        /// <summary>
        /// vValue is marshalled as a VARIANT: a boxed int arrives as VT_I4, a string as VT_BSTR and
        /// null as VT_EMPTY. A managed type with no VARIANT mapping fails in the marshaller before
        /// the native method is reached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001e)]
        void LogCEIP([In, MarshalAs(UnmanagedType.BStr)] string bstrCategory, [In, MarshalAs(UnmanagedType.BStr)] string bstrKey, [In, MarshalAs(UnmanagedType.Struct)] object vValue);
        [DispId(0x6002001f)]
        bool CreateInFldForNewPrj { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001f)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001f)] [param: In] set; }
        [DispId(0x60020021)]
        bool SaveAsCreateInFldForNewPrj { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020021)] [param: In] set; }
        [DispId(0x60020023)]
        bool SaveAsNewGUIDs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)] [param: In] set; }
        [DispId(0x60020025)]
        bool SaveAsUpdSettings { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020025)] [param: In] set; }
        [DispId(0x60020027)]
        bool UseXmlForNewMsiPrjs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020027)] [param: In] set; }
        /// <summary>
        /// This is a bool setting like the others, carried as a VARIANT_BOOL, and it opens its own
        /// DispId range.
        /// </summary>
        [DispId(0x60030000)]
        bool AgreedToEULA { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)] [param: In] set; }
        [DispId(0x60040000)]
        bool ShowFromAllRepos { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040000)] [param: In] set; }
        /// <summary>
        /// This is sent and returned as an ordinary BSTR. The managed side applies no
        /// transformation to the value in either direction.
        /// </summary>
        [DispId(0x60040002)]
        string DrmUserName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040002)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Like DrmUserName, this is a plain BSTR property with no managed-side processing.
        /// </summary>
        [DispId(0x60040004)]
        string DrmPassword { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040004)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040004)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60040006)]
        bool ShowAllCustomActions { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040006)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60040006)] [param: In] set; }
        [DispId(0x60050000)]
        bool ShowRegFreeComWizWelcome { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)] [param: In] set; }
        [DispId(0x60060000)]
        bool UseOldComPlusUniqueKeyMethod { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060000)] [param: In] set; }
        /// <summary>
        /// This is a parameterized property that C# cannot declare by name, so it appears as
        /// SpecialName get_ and set_ methods sharing one DispId and is called as ordinary methods.
        /// The getter is declared first, so its slot precedes the setter's.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60060002)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ExcludedCubIces([In, MarshalAs(UnmanagedType.BStr)] string bstrCubFile);
        /// <summary>
        /// This takes the same bstrCubFile key the getter takes, followed by the new value. The
        /// property-put convention places the value last, so swapping the two parameters would send
        /// the key as the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60060002), SpecialName]
        void set_ExcludedCubIces([In, MarshalAs(UnmanagedType.BStr)] string bstrCubFile, [In, MarshalAs(UnmanagedType.BStr)] string bstrExcludedIces);
        [DispId(0x60070000)]
        bool CreateUniqueSQLCxnProps { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070000)] [param: In] set; }
        [DispId(0x60070002)]
        bool PreserveIsmXmlWhitespaceOnOpen { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070002)] [param: In] set; }
        /// <summary>
        /// Unlike GetUIState, defValue has no default here, so all four arguments must be supplied.
        /// vbDecrypt crosses as a VARIANT_BOOL after the three BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUIStateEx([In, MarshalAs(UnmanagedType.BStr)] string WorkspaceID, [In, MarshalAs(UnmanagedType.BStr)] string WindowID, [In, MarshalAs(UnmanagedType.BStr)] string defValue, [In] bool vbDecrypt);
        /// <summary>
        /// This mirrors GetUIStateEx, with the same two IDs, a value and a trailing VARIANT_BOOL
        /// flag. It returns nothing, so failure appears only as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070005)]
        void PutUIStateEx([In, MarshalAs(UnmanagedType.BStr)] string WorkspaceID, [In, MarshalAs(UnmanagedType.BStr)] string WindowID, [In, MarshalAs(UnmanagedType.BStr)] string newValue, [In] bool vbEncrypt);
        [DispId(0x60070006)]
        bool ExtractTypeLibsToRegistryTable { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070006)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070006)] [param: In] set; }
        /// <summary>
        /// Returns the setting chosen by eUserSetting as a VARIANT converted to object, so the
        /// caller must cast to whatever type the native side returned; a mismatched cast throws
        /// InvalidCastException on the managed side. An empty VARIANT comes back as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60070008)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_UserSetting([In] EnumUserSettingId eUserSetting);
        /// <summary>
        /// pvVal is marshalled as a VARIANT using the same rules as LogCEIP's vValue. The setting
        /// id comes first and the value last, following the property-put convention.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60070008), SpecialName]
        void set_UserSetting([In] EnumUserSettingId eUserSetting, [In, MarshalAs(UnmanagedType.Struct)] object pvVal);
        [DispId(0x60080000)]
        string DIMSearchPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60080000)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60080000)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This is write-only: there is no getter, so reading it does not compile, and it takes a
        /// single slot.
        /// </summary>
        [DispId(0x60080002)]
        string MMSearchPathEx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60080002)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This is setter-only as well, one slot and one DispId. The next DispId is one higher
        /// because there is no getter to account for.
        /// </summary>
        [DispId(0x60080003)]
        bool ValidateAtBuildEx { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60080003)] [param: In] set; }
        /// <summary>
        /// vbPersist is a key parameter, so both accessors take it. In the setter it comes before
        /// the value string, and the getter is declared before the setter, so their slots keep that
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x60090000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PrerequisiteSearchPath([In] bool vbPersist);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60090000), SpecialName]
        void set_PrerequisiteSearchPath([In] bool vbPersist, [In, MarshalAs(UnmanagedType.BStr)] string pVal);
        /// <summary>
        /// The DispIds for this and the next two bools each open a new range. Each remains a
        /// read-write pair of slots.
        /// </summary>
        [DispId(0x600a0000)]
        bool ShowImportFragmentWizWelcome { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600a0000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600a0000)] [param: In] set; }
        [DispId(0x600b0000)]
        bool ShowAllVsProjectOutputs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600b0000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600b0000)] [param: In] set; }
        [DispId(0x600c0000)]
        bool CleanupEmptyComponents { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600c0000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600c0000)] [param: In] set; }
        /// <summary>
        /// This takes no arguments and returns nothing, so callers see no status value; a failing
        /// HRESULT surfaces as an exception. It is the final slot of the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x600d0000)]
        void UploadCEIPTransactions();
    }
}
