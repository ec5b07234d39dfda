/*
 * Declares a COM interface through which managed code reads and writes settings held by a native
 * object. The runtime binds each member to a slot of the object's IUnknown-based vtable in the
 * order declared here, while the DispId on each member serves callers that bind late through
 * IDispatch. Most settings are properties whose getter and setter share one DispId; three
 * parameterized settings appear instead as explicit get_/set_ method pairs. Strings cross the
 * boundary as BSTRs, bools as VARIANT_BOOL, enums as their underlying integers and object
 * arguments as VARIANTs. Because no member is marked PreserveSig, a failing HRESULT from the
 * native side is thrown as an exception instead of being returned.
 */
namespace ZenveRio {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImportAttribute means no managed class implements this interface. An instance comes from
    /// casting a COM object, which makes the runtime call QueryInterface with the GUID below. If
    /// the object does not support it, the cast throws InvalidCastException. InterfaceIsIUnknown
    /// binds calls through the vtable, so inserting, removing or reordering members shifts every
    /// later slot and sends calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("C3D82F6B-B487-4ED4-99D1-6CFFB01F249D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IUserSettingsUdupiSP1 : ZenveRio.IUserSettingsTriceSP1 {
        
        /// <summary>
        /// The getter and setter share this DispId, so late-bound callers see one property.
        /// Early-bound calls use two consecutive vtable slots, getter first, and that order must be
        /// kept. The value crosses as VARIANT_BOOL, where any nonzero value read back becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool BestPracticesHelp {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
            // InAttribute marks the value as flowing only from caller to native code, with nothing
            // copied back. Every setter in this interface carries the same marking.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }

        /// <summary>
        /// The enum crosses as its underlying integer, so each EISTodayScreen member must equal the
        /// number the native object expects. The interop layer does not check range, so an
        /// undefined value cast to the enum is passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        ZenveRio.EISTodayScreen DefaultISToday {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// A plain bool property that occupies two vtable slots, getter then setter. Like the other
        /// bool members it carries no managed-side default; the getter reports whatever the native
        /// object holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool HelpOnTop {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }

        /// <summary>
        /// The getter's BSTR is converted into a new managed string, and the marshaler then frees
        /// the native copy. The setter allocates a temporary BSTR from the caller's string for the
        /// length of the call only. A null string is passed as a null BSTR rather than being
        /// rejected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string ProjectLocation {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// IDEHeight, IDELeft, IDETop and IDEWidth are separate 32-bit int properties, and no
        /// member updates them together. Changing both position and size therefore takes up to four
        /// separate calls, each able to fail on its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int IDEHeight {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Setting this property alone leaves IDETop, IDEWidth and IDEHeight untouched on the
        /// native side. Any int value, negative included, is forwarded without a managed-side
        /// check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int IDELeft {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Reading this property costs one cross-boundary call, like every getter here. Callers
        /// needing all four values make four calls with no snapshot between them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int IDETop {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Any int value is forwarded as is; no managed-side check limits the width.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int IDEWidth {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }

        /// <summary>
        /// PathVariables is a plain int property. The interop layer imposes no meaning or range on
        /// it, so any value the caller sets reaches the native object unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int PathVariables {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }

        /// <summary>
        /// MMSearchPath is read-write here. MMSearchPathEx further down is a separate set-only
        /// member with its own DispId, so late-bound callers see them as two distinct entries.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string MMSearchPath {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Get-only, so it takes a single vtable slot. UnmanagedType.Interface returns the native
        /// pointer wrapped in a runtime callable wrapper. A caller that wants the native reference
        /// dropped before garbage collection can pass the object to Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        ZenveRio.IRecentFiles RecentFiles {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IndexerNameAttribute emits this indexer as get_MMFilePath and set_MMFilePath, so C# code
        /// reaches it as settings[n] while other languages see MMFilePath. lIndex is forwarded as
        /// any int, negative included, with bounds left to the native object.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("MMFilePath")]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        string this[[System.Runtime.InteropServices.InAttribute()] int lIndex] {
            // The getter takes the index and returns a BSTR that becomes a fresh managed string.
            // It occupies the slot just before the setter's.
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The index comes first and the new string is the implicit final argument, matching
            // the COM rule that a property put passes its value after any index arguments.
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-only string property with one slot. No setter exists, so callers cannot change it
        /// through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        string DialogsLocation {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only like DialogsLocation. Each read marshals a new managed string, so callers
        /// comparing repeated reads should compare by value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        string MMLocation {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Takes two string identifiers and a default string and returns a string. It pairs with
        /// PutUIState, which takes the same two identifiers. The default of defValue is compiled
        /// into each calling site, so callers that omit it send an empty BSTR, and changing that
        /// default only affects callers after they are rebuilt.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUIState([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WorkspaceID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WindowID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string defValue= "");
        
        /// <summary>
        /// Mirrors GetUIState: the same WorkspaceID and WindowID pair addresses the entry, and
        /// newValue comes last. It returns nothing, so any failure shows up only as a thrown
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void PutUIState([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WorkspaceID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WindowID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newValue);
        
        /// <summary>
        /// Bool property that crosses as VARIANT_BOOL. Setting true sends the VARIANT_BOOL true
        /// value, and the getter maps any nonzero native value back to true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        bool ShowKeepChangesMsgBox {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool with getter and setter on adjacent slots under one DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        bool PromptForFeatAndCompCreation {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool. Like every property here, its value lives only in the native object, so
        /// reading it again after a set goes back across the boundary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        bool PromptOnComponentDel {
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool; the getter's slot comes before the setter's and the pair must stay in
        /// that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool StopAtFirstErr {
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool with the same VARIANT_BOOL marshaling as the other flags.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool ISSetAllUsersGen {
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }

        /// <summary>
        /// MMFindMatchFileVersion and MMFindMatchFileDest below are independent bool properties
        /// with no combined setter, so they are changed in two calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool MMFindMatchFileVersion {
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Set separately from MMFindMatchFileVersion; either setter can fail without the other
        /// having run.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        bool MMFindMatchFileDest {
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// From here the DispIds are large values. Late-bound lookups match these exact numbers, so
        /// each must stay as declared and must not be renumbered into sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678313)]
        bool SCCPromptForCheckout {
            [System.Runtime.InteropServices.DispIdAttribute(1610678313)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678313)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool sharing one DispId across its getter and setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678315)]
        bool SCCGetWhenOpeningProject {
            [System.Runtime.InteropServices.DispIdAttribute(1610678315)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678315)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool; like its neighbours it carries no default on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678317)]
        bool SCCCheckinWhenClosingProject {
            [System.Runtime.InteropServices.DispIdAttribute(1610678317)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678317)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool with the standard getter-then-setter slot order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678319)]
        bool SCCCheckoutWhenEdited {
            [System.Runtime.InteropServices.DispIdAttribute(1610678319)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678319)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool, marshaled as VARIANT_BOOL in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678321)]
        bool SCCAddNewProjects {
            [System.Runtime.InteropServices.DispIdAttribute(1610678321)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678321)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }

        /// <summary>
        /// A string property marshaled as a BSTR both ways. The getter's result is a new managed
        /// string on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678323)]
        string SCCLogin {
            [System.Runtime.InteropServices.DispIdAttribute(1610678323)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678323)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-write bool; each read is a fresh call to the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678325)]
        bool SCCSaveAutomatically {
            [System.Runtime.InteropServices.DispIdAttribute(1610678325)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678325)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// The enum crosses as its integer. EViewStyle members must therefore match the native
        /// numbering, and an undefined value is passed through without checking.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678327)]
        ZenveRio.EViewStyle ViewStyle {
            [System.Runtime.InteropServices.DispIdAttribute(1610678327)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678327)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// ShowStringIds, ShowDirectoryIds and ShowInstallDirAsPredefined are separate read-write
        /// bools, each on its own pair of slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678329)]
        bool ShowStringIds {
            [System.Runtime.InteropServices.DispIdAttribute(1610678329)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678329)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678331)]
        bool ShowDirectoryIds {
            [System.Runtime.InteropServices.DispIdAttribute(1610678331)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678331)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool; changing it does not touch the two neighbouring Show flags.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678333)]
        bool ShowInstallDirAsPredefined {
            [System.Runtime.InteropServices.DispIdAttribute(1610678333)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678333)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool, marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678335)]
        bool CleanupEmptyDirectories {
            [System.Runtime.InteropServices.DispIdAttribute(1610678335)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678335)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// ResourceCompilerLocation, ResourceCompilerCmdLine, ResourceLinkerLocation and
        /// ResourceLinkerCmdLine are four independent BSTR properties. A caller changing a location
        /// and its command line together makes two calls with no grouping between them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678337)]
        string ResourceCompilerLocation {
            [System.Runtime.InteropServices.DispIdAttribute(1610678337)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678337)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// String property. The setter copies the caller's text into a temporary BSTR for the call
        /// only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678339)]
        string ResourceCompilerCmdLine {
            [System.Runtime.InteropServices.DispIdAttribute(1610678339)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678339)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// String property marshaled as a BSTR both ways; a null string is sent as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678341)]
        string ResourceLinkerLocation {
            [System.Runtime.InteropServices.DispIdAttribute(1610678341)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678341)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// String property, independent of ResourceLinkerLocation on the native interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678343)]
        string ResourceLinkerCmdLine {
            [System.Runtime.InteropServices.DispIdAttribute(1610678343)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678343)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// String property; each get returns a new managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678345)]
        string NewProjectTemplate {
            [System.Runtime.InteropServices.DispIdAttribute(1610678345)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678345)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678347)]
        bool ProductIntroDialog {
            [System.Runtime.InteropServices.DispIdAttribute(1610678347)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678347)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// A settable 32-bit int. Values are forwarded unchecked, so a negative or very large count
        /// reaches the native object as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678349)]
        int FileItemsCount {
            [System.Runtime.InteropServices.DispIdAttribute(1610678349)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678349)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// String property marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678351)]
        string MMDependencyLangOverride {
            [System.Runtime.InteropServices.DispIdAttribute(1610678351)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678351)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The enum crosses as its integer, so EISDotNetScanAtBuild members must keep the native
        /// numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678353)]
        ZenveRio.EISDotNetScanAtBuild ISDotNetScanAtBuild {
            [System.Runtime.InteropServices.DispIdAttribute(1610678353)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678353)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678355)]
        bool ISDotNetJIT {
            [System.Runtime.InteropServices.DispIdAttribute(1610678355)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678355)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678357)]
        bool PromptForDirIdLowerCaseWarning {
            [System.Runtime.InteropServices.DispIdAttribute(1610678357)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678357)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678359)]
        bool EnableActivationMenu {
            [System.Runtime.InteropServices.DispIdAttribute(1610678359)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678359)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678361)]
        bool PromptMMBrowseInform {
            [System.Runtime.InteropServices.DispIdAttribute(1610678361)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678361)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }

        /// <summary>
        /// A single BSTR property. Any list structure inside the string is left to the native side,
        /// since the interop layer passes the text unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678363)]
        string PEFileExtensions {
            [System.Runtime.InteropServices.DispIdAttribute(1610678363)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678363)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-write ValidateAtBuild. ValidateAtBuildEx further down is a separate set-only member
        /// with its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678365)]
        bool ValidateAtBuild {
            [System.Runtime.InteropServices.DispIdAttribute(1610678365)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678365)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }

        /// <summary>
        /// String property marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678367)]
        string DialogSearchPath {
            [System.Runtime.InteropServices.DispIdAttribute(1610678367)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678367)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Get-only, returning an interface wrapped in a runtime callable wrapper. As with
        /// RecentFiles, callers can release it early through Marshal.ReleaseComObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678369)]
        ZenveRio.IRecentCubFiles RecentCubFiles {
            [System.Runtime.InteropServices.DispIdAttribute(1610678369)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DefaultBuildCub and DefaultMMBuildCub are separate BSTR properties, each with its own
        /// getter and setter slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678370)]
        string DefaultBuildCub {
            [System.Runtime.InteropServices.DispIdAttribute(1610678370)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678370)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// String property, independent of DefaultBuildCub.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678372)]
        string DefaultMMBuildCub {
            [System.Runtime.InteropServices.DispIdAttribute(1610678372)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678372)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678374)]
        bool PromptTryDFL {
            [System.Runtime.InteropServices.DispIdAttribute(1610678374)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678374)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// The enum crosses as its integer, so ESelfRegistrationMethod members must match the
        /// native values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678376)]
        ZenveRio.ESelfRegistrationMethod SelfRegistrationMethod {
            [System.Runtime.InteropServices.DispIdAttribute(1610678376)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678376)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678378)]
        bool UninstallOnRun {
            [System.Runtime.InteropServices.DispIdAttribute(1610678378)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678378)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// A plain int with no range check on this side; any int is forwarded.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        int NewPrjDefaultTab {
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        bool NewPrjShowListDetails {
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Declared as int, not an enum, so callers pass raw numbers and the compiler cannot check
        /// them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        int UserType {
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        bool ShowDirectoryNodesIndividually {
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        bool MaintainReferentialIntegrity {
            [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool AutoSelectBestFeatureOrComp {
            [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// The enum crosses as its integer, so EComExtractionTiming members must keep the native
        /// numbering.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        ZenveRio.EComExtractionTiming ComExtractionTiming {
            [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// ScriptLexiconConversion and PromptForScriptLexiconConversion are separate bools, set and
        /// read independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        bool ScriptLexiconConversion {
            [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        bool PromptForScriptLexiconConversion {
            [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }

        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        bool ShowInstallScriptMSI {
            [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// ScriptToProConversion and PromptForScriptToProConversion below are independent bools,
        /// changed in separate calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        bool ScriptToProConversion {
            [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        bool PromptForScriptToProConversion {
            [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        bool ShowExportComponentWizWelcome {
            [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }

        /// <summary>
        /// RemindCEIP and MemberCEIP are separate read-write bools.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        bool RemindCEIP {
            [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        bool MemberCEIP {
            [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// vValue is marshaled as a VARIANT whose type follows the boxed value: an int becomes
        /// VT_I4, a string VT_BSTR, a bool VT_BOOL and null VT_EMPTY. A managed type with no
        /// VARIANT mapping fails before the native method runs. The two category and key strings go
        /// across as BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        void LogCEIP([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCategory, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vValue);
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        bool CreateInFldForNewPrj {
            [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        bool SaveAsCreateInFldForNewPrj {
            [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        bool SaveAsNewGUIDs {
            [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        bool SaveAsUpdSettings {
            [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        bool UseXmlForNewMsiPrjs {
            [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        bool AgreedToEULA {
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
        bool ShowFromAllRepos {
            [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// String property marshaled as a BSTR. The setter's copy exists only for the call, and
        /// nothing is cached on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874882)]
        string DrmUserName {
            [System.Runtime.InteropServices.DispIdAttribute(1610874882)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610874882)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// String property marshaled like the others. The getter returns a new managed string,
        /// which stays in managed memory until it is collected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874884)]
        string DrmPassword {
            [System.Runtime.InteropServices.DispIdAttribute(1610874884)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610874884)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874886)]
        bool ShowAllCustomActions {
            [System.Runtime.InteropServices.DispIdAttribute(1610874886)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610874886)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
        bool ShowRegFreeComWizWelcome {
            [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }

        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005952)]
        bool UseOldComPlusUniqueKeyMethod {
            [System.Runtime.InteropServices.DispIdAttribute(1611005952)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611005952)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// C# properties cannot take arguments except through indexers, so this parameterized
        /// property appears as a getter method and a setter method sharing one DispId. They must
        /// stay adjacent and in get-then-set order to land on the native getter and setter slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005954)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ExcludedCubIces([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCubFile);
        
        /// <summary>
        /// bstrCubFile selects the entry and bstrExcludedIces carries the new value in the last
        /// position, as a property put requires. Both are passed in as BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005954)]
        void set_ExcludedCubIces([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCubFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExcludedIces);
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        bool CreateUniqueSQLCxnProps {
            [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071490)]
        bool PreserveIsmXmlWhitespaceOnOpen {
            [System.Runtime.InteropServices.DispIdAttribute(1611071490)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611071490)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Like GetUIState, but with an extra bool passed as VARIANT_BOOL. defValue has no default
        /// here, so every caller must supply all four arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUIStateEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WorkspaceID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WindowID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string defValue, [System.Runtime.InteropServices.InAttribute()] bool vbDecrypt);
        
        /// <summary>
        /// Counterpart of GetUIStateEx, with the bool flag after newValue. Mixing the plain and Ex
        /// forms for the same identifiers is left to the native object to reconcile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071493)]
        void PutUIStateEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WorkspaceID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string WindowID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newValue, [System.Runtime.InteropServices.InAttribute()] bool vbEncrypt);
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
        bool ExtractTypeLibsToRegistryTable {
            [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// The result comes back as a VARIANT converted to a boxed managed value whose type follows
        /// its VT. Callers must cast to the type the chosen setting holds, and an empty VARIANT
        /// arrives as null. eUserSetting crosses as its enum integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071496)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_UserSetting([System.Runtime.InteropServices.InAttribute()] ZenveRio.EnumUserSettingId eUserSetting);
        
        /// <summary>
        /// pvVal is wrapped in a VARIANT by the same rules as LogCEIP's vValue. It comes after
        /// eUserSetting, which selects the entry, because a property put takes its value last.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071496)]
        void set_UserSetting([System.Runtime.InteropServices.InAttribute()] ZenveRio.EnumUserSettingId eUserSetting, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pvVal);
        
        /// <summary>
        /// String property marshaled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611137024)]
        string DIMSearchPath {
            [System.Runtime.InteropServices.DispIdAttribute(1611137024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611137024)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Set-only, so it has a single vtable slot and cannot be read back through this member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611137026)]
        string MMSearchPathEx {
            [System.Runtime.InteropServices.DispIdAttribute(1611137026)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Set-only bool with one slot. It shares nothing with ValidateAtBuild at the interop
        /// level, since the two have different DispIds and slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611137027)]
        bool ValidateAtBuildEx {
            [System.Runtime.InteropServices.DispIdAttribute(1611137027)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// vbPersist is an input VARIANT_BOOL that forms part of the property's argument. The
        /// getter therefore takes it and returns the path string as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611202560)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_PrerequisiteSearchPath([System.Runtime.InteropServices.InAttribute()] bool vbPersist);
        
        /// <summary>
        /// vbPersist comes first and pVal last, following the property-put convention. This method
        /// must stay directly after its getter to keep slot order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611202560)]
        void set_PrerequisiteSearchPath([System.Runtime.InteropServices.InAttribute()] bool vbPersist, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611268096)]
        bool ShowImportFragmentWizWelcome {
            [System.Runtime.InteropServices.DispIdAttribute(1611268096)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611268096)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611333632)]
        bool ShowAllVsProjectOutputs {
            [System.Runtime.InteropServices.DispIdAttribute(1611333632)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611333632)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611399168)]
        bool CleanupEmptyComponents {
            [System.Runtime.InteropServices.DispIdAttribute(1611399168)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611399168)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing to managed code. A failing HRESULT is thrown as
        /// an exception, so callers that must carry on after a failure need to catch it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611464704)]
        void UploadCEIPTransactions();
        
        /// <summary>
        /// Last member, so its two slots end the vtable. Members added later must go after it to
        /// leave earlier slots in place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611530240)]
        bool CheckForBrokenReference {
            [System.Runtime.InteropServices.DispIdAttribute(1611530240)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611530240)]
            [param: System.Runtime.InteropServices.InAttribute()] set;
        }
    }
}
