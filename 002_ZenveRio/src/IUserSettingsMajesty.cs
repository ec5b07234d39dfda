/*
 * Declares a COM interface through which managed code reads and writes a long list of options held
 * by an unmanaged object, with no managed implementation anywhere. Each property or method is a
 * slot that the runtime forwards to that object, marshaling strings as BSTR, enums as their
 * underlying integers, bools as VARIANT_BOOL and objects as VARIANTs. Callers get an instance by
 * casting an existing COM object to this type, which queries it for the interface GUID. They can
 * then call the inherited IUserSettingsJustice members and the members declared here in any order.
 * The declaration order of members fixes their slot positions, so it must match the unmanaged
 * layout exactly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenveRio
{
    /// <summary>
    /// ComImport plus InterfaceIsIUnknown means calls go through the vtable, with the base
    /// interface's slots first and then each member here in source order, getter before setter.
    /// Inserting, removing or reordering a member shifts every later slot and makes calls land on
    /// the wrong native method. If the object does not answer QueryInterface for this GUID, the
    /// cast to this type fails with InvalidCastException. FDispatchable and the DispId values
    /// describe the dispatch view of the interface; vtable calls do not consult the DispIds, but
    /// they should stay as declared so both views agree.
    /// </summary>
    [ComImport]
    [Guid("3729aea5-ffe9-4518-9bbd-5151f7bff61a")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IUserSettingsMajesty : IUserSettingsJustice
    {
        /// <summary>
        /// Each bool accessor here marshals as a two-byte VARIANT_BOOL, the COM-interop default for
        /// System.Boolean, so a native true of -1 arrives as true. The [param: In] on the setter
        /// means the value is only passed to the object, never copied back.
        /// </summary>
        bool BestPracticesHelp { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Enum-typed properties cross the boundary as their underlying integer. The runtime does
        /// not check that a returned value is a defined member, so a caller switching on it should
        /// allow for an unnamed value.
        /// </summary>
        EISTodayScreen DefaultISToday { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool HelpOnTop { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The property-level DispId repeats the accessor DispIds; changing one without the others
        /// gives the getter, setter and property different dispatch identities.
        /// </summary>
        [DispId(4)]
        string ProjectLocation { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// These int settings are plain 32-bit signed values with no range checks on the managed
        /// side; any limits or clamping are applied, if at all, by the unmanaged object.
        /// </summary>
        int IDEHeight { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        int IDELeft { [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        int IDETop { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        int IDEWidth { [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        int PathVariables { [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(10)]
        string MMSearchPath { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Read-only, so no setter slot follows the getter. The returned interface pointer is
        /// wrapped in a runtime callable wrapper, and each call may yield a wrapper the caller
        /// should not assume is new or shared.
        /// </summary>
        [DispId(11)]
        IRecentFiles RecentFiles { [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// IndexerName renames the C# indexer's accessors, so C# callers write settings[i], while
        /// languages that see the metadata name call MMFilePath. The lIndex argument is passed
        /// unchecked; how an index outside the object's range is handled depends on the
        /// implementing object.
        /// </summary>
        [IndexerName("MMFilePath")]
        [DispId(12)]
        string this[[In] int lIndex] { [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(12), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Getter only: there is no set slot here, so this value cannot be changed through this
        /// interface. The same applies to MMLocation below.
        /// </summary>
        [DispId(13)]
        string DialogsLocation { [DispId(13), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(14)]
        string MMLocation { [DispId(14), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// defValue is optional for C# callers; when omitted, the compiler passes the empty string
        /// from DefaultParameterValue. The return value comes from the unmanaged object, which
        /// decides when defValue is what comes back.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUIState([In][MarshalAs(UnmanagedType.BStr)] string WorkspaceID, [In][MarshalAs(UnmanagedType.BStr)] string WindowID, [Optional][DefaultParameterValue("")][In][MarshalAs(UnmanagedType.BStr)] string defValue);

        /// <summary>
        /// Pairs with GetUIState through the same two identifying strings. All three arguments are
        /// input-only BSTRs, and a null string marshals as a null BSTR.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutUIState([In][MarshalAs(UnmanagedType.BStr)] string WorkspaceID, [In][MarshalAs(UnmanagedType.BStr)] string WindowID, [In][MarshalAs(UnmanagedType.BStr)] string newValue);
        bool ShowKeepChangesMsgBox { [DispId(17), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(17), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool PromptForFeatAndCompCreation { [DispId(18), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(18), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool PromptOnComponentDel { [DispId(19), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(19), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool StopAtFirstErr { [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool ISSetAllUsersGen { [DispId(21), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(21), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// DispId 0x16 is 22 written in hex, so the numbering continues straight on from the
        /// previous entry at 21; only the notation changes.
        /// </summary>
        bool MMFindMatchFileVersion { [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool MMFindMatchFileDest { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// From here the DispIds jump to large values and step by two, leaving the odd or even
        /// neighbour of each property unused in this declaration. They only affect dispatch, not
        /// the vtable slot order that managed calls use.
        /// </summary>
        bool SCCPromptForCheckout { [DispId(0x60010029), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60010029), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool SCCGetWhenOpeningProject { [DispId(0x6001002b), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6001002b), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool SCCCheckinWhenClosingProject { [DispId(0x6001002d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6001002d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool SCCCheckoutWhenEdited { [DispId(0x6001002f), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6001002f), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool SCCAddNewProjects { [DispId(0x60010031), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60010031), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60010033)]
        string SCCLogin { [DispId(0x60010033), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60010033), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        bool SCCSaveAutomatically { [DispId(0x60010035), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60010035), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ViewStyle is an enum carried as its underlying integer, like the other enum-typed
        /// settings.
        /// </summary>
        EViewStyle ViewStyle { [DispId(0x60010037), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60010037), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool ShowStringIds { [DispId(0x60010039), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60010039), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool ShowDirectoryIds { [DispId(0x6001003b), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6001003b), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool ShowInstallDirAsPredefined { [DispId(0x6001003d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6001003d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool CleanupEmptyDirectories { [DispId(0x6001003f), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6001003f), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60010041)]
        string ResourceCompilerLocation { [DispId(0x60010041), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60010041), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010043)]
        string ResourceCompilerCmdLine { [DispId(0x60010043), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60010043), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010045)]
        string ResourceLinkerLocation { [DispId(0x60010045), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60010045), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010047)]
        string ResourceLinkerCmdLine { [DispId(0x60010047), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60010047), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010049)]
        string NewProjectTemplate { [DispId(0x60010049), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60010049), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        bool ProductIntroDialog { [DispId(0x6001004b), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6001004b), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Settable count stored by the object; writing it does not resize anything on the managed
        /// side, and no bound is enforced here.
        /// </summary>
        int FileItemsCount { [DispId(0x6001004d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6001004d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x6001004f)]
        string MMDependencyLangOverride { [DispId(0x6001004f), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6001004f), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        EISDotNetScanAtBuild ISDotNetScanAtBuild { [DispId(0x60010051), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60010051), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool ISDotNetJIT { [DispId(0x60010053), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60010053), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool PromptForDirIdLowerCaseWarning { [DispId(0x60010055), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60010055), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool EnableActivationMenu { [DispId(0x60010057), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60010057), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool PromptMMBrowseInform { [DispId(0x60010059), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60010059), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x6001005b)]
        string PEFileExtensions { [DispId(0x6001005b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6001005b), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        bool ValidateAtBuild { [DispId(0x6001005d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6001005d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x6001005f)]
        string DialogSearchPath { [DispId(0x6001005f), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6001005f), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Read-only interface property, exposed the same way as RecentFiles; the caller receives a
        /// wrapper around whatever object the native side returns.
        /// </summary>
        [DispId(0x60010061)]
        IRecentCubFiles RecentCubFiles { [DispId(0x60010061), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60010062)]
        string DefaultBuildCub { [DispId(0x60010062), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60010062), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010064)]
        string DefaultMMBuildCub { [DispId(0x60010064), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60010064), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        bool PromptTryDFL { [DispId(0x60010066), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60010066), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        ESelfRegistrationMethod SelfRegistrationMethod { [DispId(0x60010068), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60010068), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool UninstallOnRun { [DispId(0x6001006a), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6001006a), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The DispIds move to a new high range at this point; the vtable order still simply
        /// follows source order, so new members must keep being appended in place.
        /// </summary>
        int NewPrjDefaultTab { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool NewPrjShowListDetails { [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        int UserType { [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool ShowDirectoryNodesIndividually { [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool MaintainReferentialIntegrity { [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool AutoSelectBestFeatureOrComp { [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        EComExtractionTiming ComExtractionTiming { [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool ScriptLexiconConversion { [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool PromptForScriptLexiconConversion { [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool ShowInstallScriptMSI { [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool ScriptToProConversion { [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020014), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool PromptForScriptToProConversion { [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool ShowExportComponentWizWelcome { [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool RemindCEIP { [DispId(0x6002001a), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6002001a), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool MemberCEIP { [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// vValue is marshaled as a VARIANT, so it must be a type the interop marshaler can turn
        /// into one (numbers, strings, bools, COM objects and similar); other types throw when the
        /// call is made. No value is returned.
        /// </summary>
        [DispId(0x6002001e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LogCEIP([In][MarshalAs(UnmanagedType.BStr)] string bstrCategory, [In][MarshalAs(UnmanagedType.BStr)] string bstrKey, [In][MarshalAs(UnmanagedType.Struct)] object vValue);

        bool CreateInFldForNewPrj { [DispId(0x6002001f), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6002001f), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool SaveAsCreateInFldForNewPrj { [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool SaveAsNewGUIDs { [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020023), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool SaveAsUpdSettings { [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool UseXmlForNewMsiPrjs { [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool AgreedToEULA { [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60030000), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool ShowFromAllRepos { [DispId(0x60040000), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60040000), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60040002)]
        string DrmUserName { [DispId(0x60040002), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60040002), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60040004)]
        string DrmPassword { [DispId(0x60040004), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60040004), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        bool ShowAllCustomActions { [DispId(0x60040006), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60040006), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool ShowRegFreeComWizWelcome { [DispId(0x60050000), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60050000), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool UseOldComPlusUniqueKeyMethod { [DispId(0x60060000), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60060000), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Two SpecialName methods sharing one DispId form a parameterized property: the getter
        /// takes the key argument, and the setter takes the same key followed by the new value. C#
        /// cannot declare such a property, so callers invoke get_ExcludedCubIces and
        /// set_ExcludedCubIces directly. The two slots must stay adjacent and in this order.
        /// </summary>
        [DispId(0x60060002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ExcludedCubIces([In][MarshalAs(UnmanagedType.BStr)] string bstrCubFile);

        /// <summary>
        /// The value argument comes after the key, matching the COM convention that the property
        /// value is the last parameter of a put accessor.
        /// </summary>
        [DispId(0x60060002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_ExcludedCubIces([In][MarshalAs(UnmanagedType.BStr)] string bstrCubFile, [In][MarshalAs(UnmanagedType.BStr)] string bstrExcludedIces);
        bool CreateUniqueSQLCxnProps { [DispId(0x60070000), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60070000), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        bool PreserveIsmXmlWhitespaceOnOpen { [DispId(0x60070002), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60070002), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Same two identifying strings as GetUIState, but defValue is mandatory here and an extra
        /// bool is passed through unchanged. What that flag does to the stored value is decided by
        /// the implementing object.
        /// </summary>
        [DispId(0x60070004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUIStateEx([In][MarshalAs(UnmanagedType.BStr)] string WorkspaceID, [In][MarshalAs(UnmanagedType.BStr)] string WindowID, [In][MarshalAs(UnmanagedType.BStr)] string defValue, [In] bool vbDecrypt);
        
        /// <summary>
        /// Counterpart of GetUIStateEx. The bool is marshaled like the other bools, and the interop
        /// layer adds no processing of its own to newValue.
        /// </summary>
        [DispId(0x60070005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutUIStateEx([In][MarshalAs(UnmanagedType.BStr)] string WorkspaceID, [In][MarshalAs(UnmanagedType.BStr)] string WindowID, [In][MarshalAs(UnmanagedType.BStr)] string newValue, [In] bool vbEncrypt);

        bool ExtractTypeLibsToRegistryTable { [DispId(0x60070006), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60070006), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// The result is a VARIANT unboxed to object, so its runtime type depends on which setting
        /// eUserSetting names and on what the native side returns. Callers must cast or convert it,
        /// and it may be null for an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60070008)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_UserSetting([In] EnumUserSettingId eUserSetting);

        /// <summary>
        /// Setter half of the UserSetting parameterized property; pvVal is converted to a VARIANT
        /// under the same rules as LogCEIP's vValue.
        /// </summary>
        [DispId(0x60070008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_UserSetting([In] EnumUserSettingId eUserSetting, [In][MarshalAs(UnmanagedType.Struct)] object pvVal);
        [DispId(0x60080000)]
        string DIMSearchPath { [DispId(0x60080000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60080000), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Write-only: only a set slot exists, so the value cannot be read back through this
        /// member. The managed side does nothing to make later reads of any other property reflect
        /// the write.
        /// </summary>
        [DispId(0x60080002)]
        string MMSearchPathEx { [DispId(0x60080002), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Also write-only, occupying a single set slot; a getter must not be added here, because
        /// it would add a slot and shift every later member.
        /// </summary>
        bool ValidateAtBuildEx { [DispId(0x60080003), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Parameterized getter keyed by a bool rather than a string; vbPersist is passed to the
        /// object as-is, and its effect on the returned path lies with the object.
        /// </summary>
        [DispId(0x60090000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PrerequisiteSearchPath([In] bool vbPersist);

        /// <summary>
        /// Setter for the same parameterized property, taking the same bool key first and the new
        /// BSTR value last, and sharing the getter's DispId.
        /// </summary>
        [DispId(0x60090000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_PrerequisiteSearchPath([In] bool vbPersist, [In][MarshalAs(UnmanagedType.BStr)] string pVal);
    }
}
