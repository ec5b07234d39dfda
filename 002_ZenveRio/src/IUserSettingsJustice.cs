/*
 * Declares the managed view of a native COM interface, identified by its GUID, whose members read
 * and write settings on a COM object: flags, window coordinates, paths, tool command lines, enum
 * choices, a path list reached by index and string values keyed by a workspace and window pair.
 * The runtime supplies every member body, so a call on an object cast to this interface goes
 * straight to the native implementation. Strings travel as BSTR, object values as VARIANT, and
 * list-like results as interface pointers. Nothing is cached on the managed side, so each get or
 * set is a separate round trip. Because calls bind by slot position, the member order and
 * signatures must stay aligned with the native definition.
 */
namespace ZenveRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The value 64 given to TypeLibType is TypeLibTypeFlags.FDual, and the value 1 given to
    /// InterfaceType is ComInterfaceType.InterfaceIsIUnknown. The second makes the runtime call
    /// members through the vtable in the order they are declared, so inserting, removing or
    /// reordering a member shifts every later slot and sends calls to the wrong native function.
    /// ComImport with the Guid makes a cast of a COM object to this type issue QueryInterface for
    /// that IID; if the object refuses it, the cast throws InvalidCastException.
    /// </summary>
    [TypeLibType(((short)(64)))]
    [Guid("CD07CB85-C836-474C-B654-91326D2877C2")]
    [ComImport()]
    [InterfaceType(((short)(1)))]
    public interface IUserSettingsJustice : IUserSettingsIronwood
    {
        /// <summary>
        /// The getter and setter of a property are separate native entries that share one DispId. A
        /// bool here uses the COM interop default, VARIANT_BOOL, so a native true of -1 reads as
        /// true in managed code and false crosses as 0.
        /// </summary>
        [DispId(1)]
        bool BestPracticesHelp
        {
            // InternalCall leaves the accessor body to the runtime, which forwards the call to the
            // COM object; there is no managed code to step into. Because PreserveSig is not set, a
            // failing HRESULT from the native side is rethrown here as a managed exception, not
            // returned.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// An enum-typed property crosses as its underlying integer. C# lets any integer be cast to
        /// the enum, so a value with no named member is passed through unchanged and is not
        /// rejected on the managed side.
        /// </summary>
        [DispId(2)]
        EISTodayScreen DefaultISToday
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In()]
            set;
        }
        
        [DispId(3)]
        bool HelpOnTop
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// BStr on both accessors makes the string cross as a length-prefixed BSTR. A null managed
        /// string crosses as a null BSTR, and a returned null BSTR reads back as null.
        /// </summary>
        [DispId(4)]
        string ProjectLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// IDEHeight, IDELeft, IDETop and IDEWidth are four independent properties. Moving or
        /// resizing therefore takes up to four separate setter calls, and this interface enforces
        /// no order among them and no relation between their values.
        /// </summary>
        [DispId(5)]
        int IDEHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In()]
            set;
        }
        
        [DispId(6)]
        int IDELeft
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In()]
            set;
        }
        
        [DispId(7)]
        int IDETop
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In()]
            set;
        }
        
        [DispId(8)]
        int IDEWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This value is a plain 32-bit int, and any range check is left to the native side.
        /// </summary>
        [DispId(9)]
        int PathVariables
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// MMSearchPath can be both read and written, unlike MMSearchPathEx further down, which
        /// only has a setter.
        /// </summary>
        [DispId(10)]
        string MMSearchPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This property has no setter, so callers can't replace the object it returns through this
        /// interface.
        /// </summary>
        [DispId(11)]
        IRecentFiles RecentFiles
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IndexerName compiles the accessors as get_MMFilePath and set_MMFilePath, which match a
        /// COM property that takes an index. In C# it is still written as settings[i]; for example,
        /// settings[2] = path calls set_MMFilePath with 2 and path. Any bounds check on lIndex
        /// happens natively, and a failing HRESULT surfaces as an exception.
        /// </summary>
        [IndexerName("MMFilePath")]
        [DispId(12)]
        string this[[In()] int lIndex]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DialogsLocation has only a getter, so it can be read through this interface but never
        /// assigned.
        /// </summary>
        [DispId(13)]
        string DialogsLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Like DialogsLocation, MMLocation is a getter-only string.
        /// </summary>
        [DispId(14)]
        string MMLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Reads a string keyed by the pair WorkspaceID and WindowID. defValue is an optional C#
        /// parameter, so the default is compiled into each calling site; changing it here only
        /// affects callers after they are rebuilt. The exact fallback behaviour belongs to the
        /// native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUIState([In()] [MarshalAs(UnmanagedType.BStr)] string WorkspaceID, [In()] [MarshalAs(UnmanagedType.BStr)] string WindowID, [In()] [MarshalAs(UnmanagedType.BStr)] string defValue=@"");
        
        /// <summary>
        /// Writes a string under the same WorkspaceID and WindowID key pair that GetUIState reads.
        /// The arguments are positional strings of the same type, so swapping the two IDs compiles
        /// cleanly but addresses a different entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        void PutUIState([In()] [MarshalAs(UnmanagedType.BStr)] string WorkspaceID, [In()] [MarshalAs(UnmanagedType.BStr)] string WindowID, [In()] [MarshalAs(UnmanagedType.BStr)] string newValue);
        
        /// <summary>
        /// From here on, each bool property follows the same VARIANT_BOOL get and put pattern, each
        /// with its own DispId.
        /// </summary>
        [DispId(17)]
        bool ShowKeepChangesMsgBox
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(17)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The DispIds are sequential so far and must keep matching the native type library for
        /// dispatch-based callers. Vtable calls made through this interface ignore them and rely on
        /// position alone.
        /// </summary>
        [DispId(18)]
        bool PromptForFeatAndCompCreation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(18)]
            [param: In()]
            set;
        }
        
        [DispId(19)]
        bool PromptOnComponentDel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(19)]
            [param: In()]
            set;
        }
        
        [DispId(20)]
        bool StopAtFirstErr
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(20)]
            [param: In()]
            set;
        }
        
        [DispId(21)]
        bool ISSetAllUsersGen
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(21)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(21)]
            [param: In()]
            set;
        }
        
        [DispId(22)]
        bool MMFindMatchFileVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(22)]
            [param: In()]
            set;
        }
        
        [DispId(23)]
        bool MMFindMatchFileDest
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(23)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(23)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The DispIds now change to much larger values. They are copied as they stand; the same
        /// value must appear on the property and on both of its accessors.
        /// </summary>
        [DispId(1610678313)]
        bool SCCPromptForCheckout
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678313)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678313)]
            [param: In()]
            set;
        }
        
        [DispId(1610678315)]
        bool SCCGetWhenOpeningProject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678315)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678315)]
            [param: In()]
            set;
        }
        
        [DispId(1610678317)]
        bool SCCCheckinWhenClosingProject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678317)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678317)]
            [param: In()]
            set;
        }
        
        [DispId(1610678319)]
        bool SCCCheckoutWhenEdited
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678319)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678319)]
            [param: In()]
            set;
        }
        
        [DispId(1610678321)]
        bool SCCAddNewProjects
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678321)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678321)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// SCCLogin is a read-write BSTR string, marshaled the same way as ProjectLocation.
        /// </summary>
        [DispId(1610678323)]
        string SCCLogin
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678323)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678323)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678325)]
        bool SCCSaveAutomatically
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678325)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678325)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Enum-valued setting; as with DefaultISToday, the managed side passes through whatever
        /// integer the enum variable holds.
        /// </summary>
        [DispId(1610678327)]
        EViewStyle ViewStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678327)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678327)]
            [param: In()]
            set;
        }
        
        [DispId(1610678329)]
        bool ShowStringIds
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678329)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678329)]
            [param: In()]
            set;
        }
        
        [DispId(1610678331)]
        bool ShowDirectoryIds
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678331)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678331)]
            [param: In()]
            set;
        }
        
        [DispId(1610678333)]
        bool ShowInstallDirAsPredefined
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678333)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678333)]
            [param: In()]
            set;
        }
        
        [DispId(1610678335)]
        bool CleanupEmptyDirectories
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678335)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678335)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// ResourceCompilerLocation, ResourceCompilerCmdLine, ResourceLinkerLocation and
        /// ResourceLinkerCmdLine are four independent string properties. Each is read or written on
        /// its own with no combined update.
        /// </summary>
        [DispId(1610678337)]
        string ResourceCompilerLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678337)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678337)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678339)]
        string ResourceCompilerCmdLine
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678339)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678339)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678341)]
        string ResourceLinkerLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678341)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678341)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678343)]
        string ResourceLinkerCmdLine
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678343)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678343)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678345)]
        string NewProjectTemplate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678345)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678345)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678347)]
        bool ProductIntroDialog
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678347)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678347)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// FileItemsCount is a writable count stored as a plain int. Zero or negative values are
        /// not rejected here; any validation happens natively.
        /// </summary>
        [DispId(1610678349)]
        int FileItemsCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678349)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678349)]
            [param: In()]
            set;
        }
        
        [DispId(1610678351)]
        string MMDependencyLangOverride
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678351)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678351)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Enum-typed setting crossing as its underlying integer.
        /// </summary>
        [DispId(1610678353)]
        EISDotNetScanAtBuild ISDotNetScanAtBuild
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678353)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678353)]
            [param: In()]
            set;
        }
        
        [DispId(1610678355)]
        bool ISDotNetJIT
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678355)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678355)]
            [param: In()]
            set;
        }
        
        [DispId(1610678357)]
        bool PromptForDirIdLowerCaseWarning
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678357)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678357)]
            [param: In()]
            set;
        }
        
        [DispId(1610678359)]
        bool EnableActivationMenu
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678359)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678359)]
            [param: In()]
            set;
        }
        
        [DispId(1610678361)]
        bool PromptMMBrowseInform
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678361)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678361)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// PEFileExtensions is a single BSTR string. Any splitting into separate extensions is not
        /// done by this interface.
        /// </summary>
        [DispId(1610678363)]
        string PEFileExtensions
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678363)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678363)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678365)]
        bool ValidateAtBuild
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678365)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678365)]
            [param: In()]
            set;
        }
        
        [DispId(1610678367)]
        string DialogSearchPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678367)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678367)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only interface result like RecentFiles. It is wrapped in a runtime callable
        /// wrapper, and a null native pointer reads as null.
        /// </summary>
        [DispId(1610678369)]
        IRecentCubFiles RecentCubFiles
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678369)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// DefaultBuildCub and DefaultMMBuildCub are separate string settings. Writing one does not
        /// change the other through this interface.
        /// </summary>
        [DispId(1610678370)]
        string DefaultBuildCub
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678370)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678370)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678372)]
        string DefaultMMBuildCub
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678372)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678372)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610678374)]
        bool PromptTryDFL
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678374)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678374)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Enum-typed setting with both accessors; the value crosses as its underlying integer.
        /// </summary>
        [DispId(1610678376)]
        ESelfRegistrationMethod SelfRegistrationMethod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678376)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678376)]
            [param: In()]
            set;
        }
        
        [DispId(1610678378)]
        bool UninstallOnRun
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678378)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610678378)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// From here the DispIds change again. Order within the interface, not the DispId value,
        /// still decides which native slot a call reaches.
        /// </summary>
        [DispId(1610743808)]
        int NewPrjDefaultTab
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743808)]
            [param: In()]
            set;
        }
        
        [DispId(1610743810)]
        bool NewPrjShowListDetails
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743810)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// UserType is a plain int, so any value can be written; its valid range is not expressed
        /// in this declaration.
        /// </summary>
        [DispId(1610743812)]
        int UserType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743812)]
            [param: In()]
            set;
        }
        
        [DispId(1610743814)]
        bool ShowDirectoryNodesIndividually
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743814)]
            [param: In()]
            set;
        }
        
        [DispId(1610743816)]
        bool MaintainReferentialIntegrity
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743816)]
            [param: In()]
            set;
        }
        
        [DispId(1610743818)]
        bool AutoSelectBestFeatureOrComp
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743818)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743818)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Enum-typed setting marshaled as its underlying integer.
        /// </summary>
        [DispId(1610743820)]
        EComExtractionTiming ComExtractionTiming
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743820)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743820)]
            [param: In()]
            set;
        }
        
        [DispId(1610743822)]
        bool ScriptLexiconConversion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743822)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743822)]
            [param: In()]
            set;
        }
        
        [DispId(1610743824)]
        bool PromptForScriptLexiconConversion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743824)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743824)]
            [param: In()]
            set;
        }
        
        [DispId(1610743826)]
        bool ShowInstallScriptMSI
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743826)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743826)]
            [param: In()]
            set;
        }
        
        [DispId(1610743828)]
        bool ScriptToProConversion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743828)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743828)]
            [param: In()]
            set;
        }
        
        [DispId(1610743830)]
        bool PromptForScriptToProConversion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743830)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743830)]
            [param: In()]
            set;
        }
        
        [DispId(1610743832)]
        bool ShowExportComponentWizWelcome
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743832)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743832)]
            [param: In()]
            set;
        }
        
        [DispId(1610743834)]
        bool RemindCEIP
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743834)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743834)]
            [param: In()]
            set;
        }
        
        [DispId(1610743836)]
        bool MemberCEIP
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743836)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743836)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// MarshalAs Struct makes vValue cross as a VARIANT whose type follows the managed value.
        /// For example, passing 5 sends VT_I4, "x" sends VT_BSTR, true sends VT_BOOL and null sends
        /// VT_EMPTY. The category and key are plain BSTR strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743838)]
        void LogCEIP([In()] [MarshalAs(UnmanagedType.BStr)] string bstrCategory, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrKey, [In()] [MarshalAs(UnmanagedType.Struct)] object vValue);
        
        [DispId(1610743839)]
        bool CreateInFldForNewPrj
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743839)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743839)]
            [param: In()]
            set;
        }
        
        [DispId(1610743841)]
        bool SaveAsCreateInFldForNewPrj
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743841)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743841)]
            [param: In()]
            set;
        }
        
        [DispId(1610743843)]
        bool SaveAsNewGUIDs
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743843)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743843)]
            [param: In()]
            set;
        }
        
        [DispId(1610743845)]
        bool SaveAsUpdSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743845)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743845)]
            [param: In()]
            set;
        }
        
        [DispId(1610743847)]
        bool UseXmlForNewMsiPrjs
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743847)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610743847)]
            [param: In()]
            set;
        }
        
        [DispId(1610809344)]
        bool AgreedToEULA
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809344)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610809344)]
            [param: In()]
            set;
        }
        
        [DispId(1610874880)]
        bool ShowFromAllRepos
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610874880)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610874880)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// DrmUserName and DrmPassword are ordinary read-write BSTR strings. Nothing in this
        /// declaration transforms their values on the way across.
        /// </summary>
        [DispId(1610874882)]
        string DrmUserName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610874882)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610874882)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610874884)]
        string DrmPassword
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610874884)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610874884)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1610874886)]
        bool ShowAllCustomActions
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610874886)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610874886)]
            [param: In()]
            set;
        }
        
        [DispId(1610940416)]
        bool ShowRegFreeComWizWelcome
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940416)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1610940416)]
            [param: In()]
            set;
        }
        
        [DispId(1611005952)]
        bool UseOldComPlusUniqueKeyMethod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005952)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611005952)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// C# cannot declare a named property that takes an argument, so this parameterized COM
        /// property appears as a pair of methods sharing one DispId, with SpecialName marking them
        /// as accessors. Callers use get_ExcludedCubIces(file) to read the value for one file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611005954)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ExcludedCubIces([In()] [MarshalAs(UnmanagedType.BStr)] string bstrCubFile);

        /// <summary>
        /// This setter takes the file key first and the new value second. Both are strings, so
        /// swapped arguments still compile but store under the wrong key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611005954)]
        void set_ExcludedCubIces([In()] [MarshalAs(UnmanagedType.BStr)] string bstrCubFile, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrExcludedIces);
        
        [DispId(1611071488)]
        bool CreateUniqueSQLCxnProps
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071488)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071488)]
            [param: In()]
            set;
        }
        
        [DispId(1611071490)]
        bool PreserveIsmXmlWhitespaceOnOpen
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071490)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071490)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is the same key-pair lookup as GetUIState, except that defValue is required and a
        /// fourth bool crosses as VARIANT_BOOL. What that flag changes is decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611071492)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUIStateEx([In()] [MarshalAs(UnmanagedType.BStr)] string WorkspaceID, [In()] [MarshalAs(UnmanagedType.BStr)] string WindowID, [In()] [MarshalAs(UnmanagedType.BStr)] string defValue, [In()] bool vbDecrypt);
        
        /// <summary>
        /// PutUIStateEx is the counterpart of GetUIStateEx. A value written with the flag set
        /// should be read back through GetUIStateEx, because GetUIState has no way to pass the
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1611071493)]
        void PutUIStateEx([In()] [MarshalAs(UnmanagedType.BStr)] string WorkspaceID, [In()] [MarshalAs(UnmanagedType.BStr)] string WindowID, [In()] [MarshalAs(UnmanagedType.BStr)] string newValue, [In()] bool vbEncrypt);
        
        [DispId(1611071494)]
        bool ExtractTypeLibsToRegistryTable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071494)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611071494)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Another parameterized property exposed as an accessor method, keyed by an
        /// EnumUserSettingId. The VARIANT it returns becomes a boxed managed value whose type
        /// follows the VARIANT type: VT_BOOL gives bool, VT_I4 gives int and VT_BSTR gives string.
        /// Callers must check or cast the type, and VT_EMPTY reads as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611071496)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_UserSetting([In()] EnumUserSettingId eUserSetting);

        /// <summary>
        /// Takes the same key as get_UserSetting. The managed object is converted to a VARIANT by
        /// its runtime type, so writing 1 instead of true sends VT_I4 rather than VT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(1611071496)]
        void set_UserSetting([In()] EnumUserSettingId eUserSetting, [In()] [MarshalAs(UnmanagedType.Struct)] object pvVal);
        
        [DispId(1611137024)]
        string DIMSearchPath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611137024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611137024)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// MMSearchPathEx has only a setter, so reading it through this interface is a compile
        /// error. The current path is read back through MMSearchPath.
        /// </summary>
        [DispId(1611137026)]
        string MMSearchPathEx
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611137026)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ValidateAtBuildEx is write-only like MMSearchPathEx. The readable flag is
        /// ValidateAtBuild.
        /// </summary>
        [DispId(1611137027)]
        bool ValidateAtBuildEx
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1611137027)]
            [param: In()]
            set;
        }
    }
}
