/*
 * Gives .NET code a typed handle on a native COM object that holds user settings: window size and
 * position, search paths, prompt and display toggles, source-control options, build tool locations
 * and strings stored under a workspace and window key. No member has a managed body; the runtime
 * forwards each call to the object's vtable and converts the arguments on the way. Strings become
 * BSTRs, booleans VARIANT_BOOLs, object values VARIANTs, and returned interface pointers come back
 * wrapped. No member is marked PreserveSig, so a failing HRESULT from the native side is thrown as
 * an exception, and each getter's result comes from the hidden retval argument. Callers get an
 * instance by casting a COM object to this interface, which makes the runtime call QueryInterface
 * with the GUID below.
 */
namespace ZenveRio {
    /// <summary>
    /// ComImport tells the runtime that the interface is defined on the native side, so it builds
    /// no implementation and routes calls to the COM object. InterfaceIsIUnknown means calls bind
    /// early through vtable slots, not through IDispatch::Invoke. FDual marks the interface as dual
    /// in the type library. The Guid is the IID used in QueryInterface when an object is cast to
    /// this type; if the object does not answer to it, the cast throws InvalidCastException. Slots
    /// are assigned in declaration order, so the order of members below is part of the binary
    /// contract.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("80F80F59-35FA-4C01-A126-35B64660B7F6")]
    public interface IUserSettingsOpusLE : IUserSettingsNeo {
        
        /// <summary>
        /// BestPracticesHelp is a read-write bool. Like every bool member here, it crosses as a
        /// VARIANT_BOOL, the default for System.Boolean on COM interface methods. Writing true
        /// sends -1 and writing false sends 0, not a one-byte value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        bool BestPracticesHelp {
            // The getter has its own vtable slot, ahead of the setter. The runtime passes a hidden
            // pointer for the result, throws if the HRESULT is a failure, and maps any nonzero
            // VARIANT_BOOL to true.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // InAttribute marks the setter's value as input only, so the marshaller copies it into
            // the call and copies nothing back. That is all a property write needs.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DefaultISToday is typed as the EISTodayScreen enum. Enums cross as their underlying
        /// integer, so a value cast from a number that matches no named member still reaches the
        /// native object unchanged; nothing on the managed side checks it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        EISTodayScreen DefaultISToday {
            // Reading returns the stored integer cast to EISTodayScreen. A switch on the result
            // needs a default branch, because the cast does not limit it to the declared members.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// HelpOnTop has the same read-write bool shape. Its getter and setter are two slots that
        /// share DispId 3, and a late-bound caller reaches both through that one number, choosing a
        /// property-get or property-put invocation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool HelpOnTop {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ProjectLocation is a string carried as a BSTR in both directions. Because of the return
        /// attribute, the runtime copies the returned BSTR into a managed string and frees the
        /// native buffer. A null BSTR comes back as null, not as an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string ProjectLocation {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // On write, the managed string is copied into a new BSTR for the length of the call
            // and freed afterwards. A null string is sent as a null BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// IDEHeight, and IDELeft, IDETop and IDEWidth below, are 32-bit signed ints passed by
        /// value. No range is enforced here, so negative values or very large ones reach the native
        /// object exactly as given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int IDEHeight {
            // The getter returns the int straight from the retval slot. Nothing is converted
            // beyond the HRESULT check.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// IDELeft takes the next getter and setter slots. Because slots follow declaration order,
        /// moving this block above IDEHeight would send a call meant for one property to the
        /// other's native method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int IDELeft {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// IDETop carries DispId 7. Calls through this interface use vtable position, not the
        /// DispId, so changing only the number leaves managed calls unchanged but breaks late-bound
        /// callers that look the property up by DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int IDETop {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// IDEWidth: an int crosses without conversion, so 1024 arrives as 1024 and int.MaxValue
        /// passes through. There is no unsigned or 64-bit form of these four members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int IDEWidth {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PathVariables is declared as a plain int, not a collection or string. The getter returns
        /// one 32-bit value and the setter sends one, and the managed side gives the number no
        /// meaning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int PathVariables {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// MMSearchPath is a read-write BSTR string. MMSearchPathEx, further down, has its own
        /// DispId and only a setter, so the two are separate members with separate slots even
        /// though their names are alike.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        string MMSearchPath {
            // The getter's MarshalAs BStr return means the runtime owns the native string after
            // the call and releases it once the managed copy is made. Callers never free anything.
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// RecentFiles has only a get, so it takes a single slot and an assignment to it does not
        /// compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        IRecentFiles RecentFiles {
            // MarshalAs Interface means the native side returns an interface pointer, which the
            // runtime wraps in a runtime callable wrapper typed as IRecentFiles. A null pointer
            // comes back as null. The wrapper holds a reference to the native object until it is
            // released or collected.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// IndexerName names this indexer MMFilePath, so its accessors are get_MMFilePath and
        /// set_MMFilePath in metadata. C# callers still write settings[i]; late-bound callers and
        /// other languages see a property named MMFilePath that takes one int argument.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("MMFilePath")]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        string this[
                    [System.Runtime.InteropServices.InAttribute()]
                    int lIndex] {
            // The getter passes lIndex in as a 32-bit int and returns the BSTR for it as a managed
            // string. No bounds check happens on this side, so an index the native object rejects
            // shows up only as an HRESULT, which the runtime throws as an exception.
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter's native call takes the index first and the new string second, the same
            // order as the C# indexer. settings[2] = path sends 2, then a BSTR copy of path.
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DialogsLocation has only a getter, so it can be read but not assigned through this
        /// interface. Like the other string getters, the returned BSTR is freed by the runtime
        /// after the copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        string DialogsLocation {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// MMLocation is also read-only and takes one slot. It returns null rather than an empty
        /// string when the native side hands back a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        string MMLocation {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// GetUIState reads a string stored under two string keys, WorkspaceID and WindowID, and
        /// also passes defValue in. The C# default of "" is filled in at compile time for callers
        /// that omit the argument, so the native method always receives three BSTRs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUIState([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WorkspaceID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WindowID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string defValue = "");
        
        /// <summary>
        /// PutUIState is the write half of the pair: the same two keys plus newValue. It returns
        /// nothing, so the HRESULT is its only failure signal, and the runtime throws it at the
        /// call site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PutUIState([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WorkspaceID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WindowID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newValue);
        
        /// <summary>
        /// ShowKeepChangesMsgBox is a read-write bool. Reading and writing are two separate native
        /// calls, so code that reads, flips and writes the value makes two round trips, and another
        /// writer can act in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        bool ShowKeepChangesMsgBox {
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's value is in-only. Writing false sends a VARIANT_BOOL of 0.
            [System.Runtime.InteropServices.DispIdAttribute(17)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PromptForFeatAndCompCreation is another bool toggle with a shared DispId for both
        /// accessors. Its two slots come right after ShowKeepChangesMsgBox's, in the order
        /// declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        bool PromptForFeatAndCompCreation {
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(18)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PromptOnComponentDel is a bool read and written through its own pair of slots. A failed
        /// write throws and leaves nothing to undo on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        bool PromptOnComponentDel {
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(19)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// StopAtFirstErr is a bool property. The managed declaration puts no rule on when it may
        /// be set; any ordering rule lives with the native object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        bool StopAtFirstErr {
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(20)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ISSetAllUsersGen is a read-write bool, marshalled as a VARIANT_BOOL like the others.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        bool ISSetAllUsersGen {
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(21)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// MMFindMatchFileVersion and MMFindMatchFileDest, which follows, are independent bool
        /// properties with adjacent DispIds 22 and 23. Each has its own two slots, so setting one
        /// never touches the other through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        bool MMFindMatchFileVersion {
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(22)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// MMFindMatchFileDest is the last member with a small DispId. From here on the DispIds are
        /// large numbers; they still only have to match the type library, and vtable calls ignore
        /// them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        bool MMFindMatchFileDest {
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(23)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// SCCPromptForCheckout begins a run of source-control settings (SCC prefix). Getter and
        /// setter share DispId 1610678313, the same value on the property and on both accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678313)]
        bool SCCPromptForCheckout {
            // The getter returns the stored flag, converting any nonzero VARIANT_BOOL to true.
            [System.Runtime.InteropServices.DispIdAttribute(1610678313)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678313)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// SCCGetWhenOpeningProject is a read-write bool. Its DispId is two above the previous
        /// property's, but the runtime neither needs nor checks that spacing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678315)]
        bool SCCGetWhenOpeningProject {
            [System.Runtime.InteropServices.DispIdAttribute(1610678315)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678315)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// SCCCheckinWhenClosingProject is a read-write bool marshalled the same way. The slot
        /// layout, not the name, decides which native method runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678317)]
        bool SCCCheckinWhenClosingProject {
            [System.Runtime.InteropServices.DispIdAttribute(1610678317)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678317)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// SCCCheckoutWhenEdited is a read-write bool in the SCC run. Getter first, then setter,
        /// each with the shared DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678319)]
        bool SCCCheckoutWhenEdited {
            [System.Runtime.InteropServices.DispIdAttribute(1610678319)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678319)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// SCCAddNewProjects is the last bool before the SCC string below; it keeps the same
        /// get-then-set slot order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678321)]
        bool SCCAddNewProjects {
            [System.Runtime.InteropServices.DispIdAttribute(1610678321)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678321)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// SCCLogin is a read-write string in the SCC run, carried as a BSTR both ways and
        /// marshalled exactly like the path properties above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678323)]
        string SCCLogin {
            [System.Runtime.InteropServices.DispIdAttribute(1610678323)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter copies the managed string into a temporary BSTR for the call. The native
            // object keeps whatever copy it needs; the temporary is freed when the call returns.
            [System.Runtime.InteropServices.DispIdAttribute(1610678323)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// SCCSaveAutomatically is a read-write bool and closes the SCC group.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678325)]
        bool SCCSaveAutomatically {
            [System.Runtime.InteropServices.DispIdAttribute(1610678325)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678325)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ViewStyle is typed as the EViewStyle enum and crosses as its underlying integer. Casting
        /// an undefined number to EViewStyle and assigning it still sends that number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678327)]
        EViewStyle ViewStyle {
            [System.Runtime.InteropServices.DispIdAttribute(1610678327)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678327)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ShowStringIds is a bool display toggle. ShowDirectoryIds and ShowInstallDirAsPredefined
        /// follow with the same shape and separate slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678329)]
        bool ShowStringIds {
            [System.Runtime.InteropServices.DispIdAttribute(1610678329)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678329)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ShowDirectoryIds is read and written independently of ShowStringIds; nothing here ties
        /// the two together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678331)]
        bool ShowDirectoryIds {
            [System.Runtime.InteropServices.DispIdAttribute(1610678331)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678331)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ShowInstallDirAsPredefined is a read-write bool with its own DispId pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678333)]
        bool ShowInstallDirAsPredefined {
            [System.Runtime.InteropServices.DispIdAttribute(1610678333)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678333)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// CleanupEmptyDirectories is a read-write bool. A read returns true for any nonzero value
        /// the native side stores.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678335)]
        bool CleanupEmptyDirectories {
            [System.Runtime.InteropServices.DispIdAttribute(1610678335)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678335)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ResourceCompilerLocation and ResourceCompilerCmdLine are a pair of BSTR strings, as are
        /// the two ResourceLinker members after them. Each string is a separate property, so
        /// setting the location does not change the command line.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678337)]
        string ResourceCompilerLocation {
            [System.Runtime.InteropServices.DispIdAttribute(1610678337)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter sends a new BSTR. An empty managed string sends an empty BSTR, and null
            // sends a null BSTR, so the two are not the same on the native side.
            [System.Runtime.InteropServices.DispIdAttribute(1610678337)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ResourceCompilerCmdLine is a read-write string; the managed side does no parsing,
        /// quoting or splitting of its content.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678339)]
        string ResourceCompilerCmdLine {
            [System.Runtime.InteropServices.DispIdAttribute(1610678339)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678339)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ResourceLinkerLocation matches ResourceCompilerLocation in shape: a BSTR getter and
        /// setter under one DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678341)]
        string ResourceLinkerLocation {
            [System.Runtime.InteropServices.DispIdAttribute(1610678341)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678341)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ResourceLinkerCmdLine is a read-write string passed through unchanged in both
        /// directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678343)]
        string ResourceLinkerCmdLine {
            [System.Runtime.InteropServices.DispIdAttribute(1610678343)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678343)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// NewProjectTemplate is a read-write string. The runtime frees the BSTR on read and
        /// allocates a temporary one on write.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678345)]
        string NewProjectTemplate {
            [System.Runtime.InteropServices.DispIdAttribute(1610678345)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678345)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ProductIntroDialog is a read-write bool, marshalled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678347)]
        bool ProductIntroDialog {
            [System.Runtime.InteropServices.DispIdAttribute(1610678347)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678347)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// FileItemsCount is a read-write 32-bit int. The name suggests a count, but the
        /// declaration accepts any int, including negatives, and passes it on unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678349)]
        int FileItemsCount {
            [System.Runtime.InteropServices.DispIdAttribute(1610678349)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678349)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// MMDependencyLangOverride is a read-write string carried as a BSTR. Its content is
        /// neither checked nor changed on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678351)]
        string MMDependencyLangOverride {
            [System.Runtime.InteropServices.DispIdAttribute(1610678351)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678351)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ISDotNetScanAtBuild is typed as the EISDotNetScanAtBuild enum and moves as an integer,
        /// without checking that the value is a declared member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678353)]
        EISDotNetScanAtBuild ISDotNetScanAtBuild {
            [System.Runtime.InteropServices.DispIdAttribute(1610678353)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678353)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ISDotNetJIT is a read-write bool with its own pair of slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678355)]
        bool ISDotNetJIT {
            [System.Runtime.InteropServices.DispIdAttribute(1610678355)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678355)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PromptForDirIdLowerCaseWarning is a bool. Like the other Prompt members, it is one
        /// stored flag read and written through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678357)]
        bool PromptForDirIdLowerCaseWarning {
            [System.Runtime.InteropServices.DispIdAttribute(1610678357)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678357)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// EnableActivationMenu is a read-write bool property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678359)]
        bool EnableActivationMenu {
            [System.Runtime.InteropServices.DispIdAttribute(1610678359)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678359)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PromptMMBrowseInform is a read-write bool marshalled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678361)]
        bool PromptMMBrowseInform {
            [System.Runtime.InteropServices.DispIdAttribute(1610678361)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678361)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PEFileExtensions is a single string, not a list. Any separators inside it pass through
        /// as ordinary characters, and the managed side does not split or check them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678363)]
        string PEFileExtensions {
            [System.Runtime.InteropServices.DispIdAttribute(1610678363)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678363)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ValidateAtBuild is a read-write bool. ValidateAtBuildEx, near the end, has a different
        /// DispId and only a setter, so it does not replace this property's accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678365)]
        bool ValidateAtBuild {
            [System.Runtime.InteropServices.DispIdAttribute(1610678365)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678365)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DialogSearchPath is a read-write BSTR string, handled like the other search-path
        /// properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678367)]
        string DialogSearchPath {
            [System.Runtime.InteropServices.DispIdAttribute(1610678367)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678367)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// RecentCubFiles is read-only and returns an interface pointer wrapped as IRecentCubFiles.
        /// As with RecentFiles, a null pointer gives null and a live one gives a runtime callable
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678369)]
        IRecentCubFiles RecentCubFiles {
            // Only the getter exists, so this member takes one vtable slot, not two, and the
            // members after it sit one slot earlier than they would next to a read-write property.
            [System.Runtime.InteropServices.DispIdAttribute(1610678369)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// DefaultBuildCub and DefaultMMBuildCub are separate read-write strings, each with its own
        /// BSTR getter and setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678370)]
        string DefaultBuildCub {
            [System.Runtime.InteropServices.DispIdAttribute(1610678370)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678370)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DefaultMMBuildCub is independent of DefaultBuildCub; writing one leaves the other as it
        /// was through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678372)]
        string DefaultMMBuildCub {
            [System.Runtime.InteropServices.DispIdAttribute(1610678372)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678372)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// PromptTryDFL is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678374)]
        bool PromptTryDFL {
            [System.Runtime.InteropServices.DispIdAttribute(1610678374)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678374)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// SelfRegistrationMethod is typed as the ESelfRegistrationMethod enum and passed as its
        /// integer, so reads may return values outside the named members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678376)]
        ESelfRegistrationMethod SelfRegistrationMethod {
            [System.Runtime.InteropServices.DispIdAttribute(1610678376)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678376)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// UninstallOnRun is a read-write bool and the last member whose DispId starts with 161067.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678378)]
        bool UninstallOnRun {
            [System.Runtime.InteropServices.DispIdAttribute(1610678378)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678378)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// NewPrjDefaultTab is a read-write int. The value is not checked against any set of tabs
        /// on the managed side, so any int, such as -1 or 99, is sent as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        int NewPrjDefaultTab {
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// NewPrjShowListDetails is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        bool NewPrjShowListDetails {
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// UserType is declared as a plain int, not an enum, so callers pass raw numbers and the
        /// compiler checks nothing about them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        int UserType {
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ShowDirectoryNodesIndividually is a read-write bool with its own getter and setter
        /// slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        bool ShowDirectoryNodesIndividually {
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// MaintainReferentialIntegrity is a read-write bool. The flag is stored and returned
        /// through the native object; the managed side adds no behaviour of its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        bool MaintainReferentialIntegrity {
            [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// AutoSelectBestFeatureOrComp is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        bool AutoSelectBestFeatureOrComp {
            [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ComExtractionTiming is typed as the EComExtractionTiming enum and crosses as an integer
        /// with no check against its members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        EComExtractionTiming ComExtractionTiming {
            [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ScriptLexiconConversion and PromptForScriptLexiconConversion are two separate bools with
        /// their own slots. Setting one does not set the other through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        bool ScriptLexiconConversion {
            [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PromptForScriptLexiconConversion is a read-write bool next to ScriptLexiconConversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        bool PromptForScriptLexiconConversion {
            [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ShowInstallScriptMSI is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        bool ShowInstallScriptMSI {
            [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ScriptToProConversion and PromptForScriptToProConversion repeat the same pairing as the
        /// two lexicon flags above: independent bools with adjacent DispIds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        bool ScriptToProConversion {
            [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PromptForScriptToProConversion is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        bool PromptForScriptToProConversion {
            [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ShowExportComponentWizWelcome is a read-write bool, one of several ShowWizWelcome flags
        /// declared here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
        bool ShowExportComponentWizWelcome {
            [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743832)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// RemindCEIP and MemberCEIP are two bool properties, next to the LogCEIP method below;
        /// each is read and written on its own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
        bool RemindCEIP {
            [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743834)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// MemberCEIP is a read-write bool marshalled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
        bool MemberCEIP {
            [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743836)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// LogCEIP takes two BSTR keys, bstrCategory and bstrKey, and a value marshalled as a
        /// VARIANT. The runtime picks the variant type from the managed type: 5 goes as VT_I4
        /// holding 5, "x" as VT_BSTR, true as VT_BOOL holding -1, and null as VT_EMPTY. The method
        /// returns nothing, so only a failing HRESULT, thrown as an exception, reports a problem.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743838)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LogCEIP([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCategory, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vValue);
        
        /// <summary>
        /// CreateInFldForNewPrj is a read-write bool. SaveAsCreateInFldForNewPrj, below, is a
        /// separate flag with its own slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
        bool CreateInFldForNewPrj {
            [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743839)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// SaveAsCreateInFldForNewPrj begins three SaveAs bools that are read and written
        /// independently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
        bool SaveAsCreateInFldForNewPrj {
            [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743841)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// SaveAsNewGUIDs is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
        bool SaveAsNewGUIDs {
            [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743843)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// SaveAsUpdSettings is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
        bool SaveAsUpdSettings {
            [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743845)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// UseXmlForNewMsiPrjs is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
        bool UseXmlForNewMsiPrjs {
            [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743847)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// AgreedToEULA is a read-write bool. Like every setter here, writing it is one in-only
        /// native call, and a failing HRESULT is thrown, not swallowed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        bool AgreedToEULA {
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ShowFromAllRepos is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
        bool ShowFromAllRepos {
            [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// DrmUserName and DrmPassword are read-write strings, marshalled exactly like the other
        /// string properties: a BSTR copy in, and a BSTR freed after copying out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874882)]
        string DrmUserName {
            [System.Runtime.InteropServices.DispIdAttribute(1610874882)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610874882)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// DrmPassword has a getter and a setter with the same DispId and the same BSTR handling as
        /// DrmUserName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874884)]
        string DrmPassword {
            [System.Runtime.InteropServices.DispIdAttribute(1610874884)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610874884)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ShowAllCustomActions is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874886)]
        bool ShowAllCustomActions {
            [System.Runtime.InteropServices.DispIdAttribute(1610874886)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610874886)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ShowRegFreeComWizWelcome is a read-write bool with its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
        bool ShowRegFreeComWizWelcome {
            [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// UseOldComPlusUniqueKeyMethod is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005952)]
        bool UseOldComPlusUniqueKeyMethod {
            [System.Runtime.InteropServices.DispIdAttribute(1611005952)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611005952)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// get_ExcludedCubIces and set_ExcludedCubIces together form a property indexed by a
        /// string, bstrCubFile. C# cannot declare a named property with a parameter, so they are
        /// written as methods marked SpecialName with one shared DispId, and late-bound callers see
        /// a single property called ExcludedCubIces. From C#, call them as methods:
        /// get_ExcludedCubIces(file) returns the string stored for that file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611005954)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ExcludedCubIces([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCubFile);
        
        /// <summary>
        /// The setter takes the key first and the new value second, bstrExcludedIces. Both are
        /// BSTRs and both are in-only. The pair's slots follow each other in the order written
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611005954)]
        void set_ExcludedCubIces([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrCubFile, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExcludedIces);
        
        /// <summary>
        /// CreateUniqueSQLCxnProps is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        bool CreateUniqueSQLCxnProps {
            [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// PreserveIsmXmlWhitespaceOnOpen is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071490)]
        bool PreserveIsmXmlWhitespaceOnOpen {
            [System.Runtime.InteropServices.DispIdAttribute(1611071490)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611071490)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// GetUIStateEx takes the same two keys and default as GetUIState plus a bool, vbDecrypt,
        /// passed as a VARIANT_BOOL. Unlike GetUIState, it declares no C# default, so callers must
        /// supply all four arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1611071492)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetUIStateEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WorkspaceID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WindowID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string defValue, [System.Runtime.InteropServices.InAttribute()] bool vbDecrypt);
        
        /// <summary>
        /// PutUIStateEx takes the two keys, newValue and a bool, vbEncrypt. It is declared
        /// separately from PutUIState with its own DispId; calling one does not route through the
        /// other in this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071493)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PutUIStateEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WorkspaceID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string WindowID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string newValue, [System.Runtime.InteropServices.InAttribute()] bool vbEncrypt);
        
        /// <summary>
        /// ExtractTypeLibsToRegistryTable is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
        bool ExtractTypeLibsToRegistryTable {
            [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611071494)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// get_UserSetting returns the setting named by an EnumUserSettingId as a VARIANT, which
        /// the runtime turns into a managed object by its type. VT_I4 gives a boxed int, VT_BSTR a
        /// string, VT_BOOL a bool and VT_EMPTY null. A direct (int) cast throws
        /// InvalidCastException if the variant held a string, so check the type first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1611071496)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object get_UserSetting([System.Runtime.InteropServices.InAttribute()] EnumUserSettingId eUserSetting);
        
        /// <summary>
        /// set_UserSetting takes the id first and the value second. The value is converted to a
        /// VARIANT using the same managed-type rules as LogCEIP, so passing 3 sends VT_I4 and
        /// passing "3" sends VT_BSTR, and the native object receives two different things.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611071496)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_UserSetting([System.Runtime.InteropServices.InAttribute()] EnumUserSettingId eUserSetting, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pvVal);
        
        /// <summary>
        /// DIMSearchPath is a read-write BSTR string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611137024)]
        string DIMSearchPath {
            [System.Runtime.InteropServices.DispIdAttribute(1611137024)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611137024)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// MMSearchPathEx declares only a setter, so C# can assign it but reading it is a compile
        /// error. Its DispId differs from MMSearchPath's, so it is a separate native member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611137026)]
        string MMSearchPathEx {
            [System.Runtime.InteropServices.DispIdAttribute(1611137026)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// ValidateAtBuildEx is also write-only: one in-only VARIANT_BOOL setter slot. To read a
        /// value through this interface, use ValidateAtBuild.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611137027)]
        bool ValidateAtBuildEx {
            [System.Runtime.InteropServices.DispIdAttribute(1611137027)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// get_PrerequisiteSearchPath takes a bool, vbPersist, passed as a VARIANT_BOOL, and
        /// returns a BSTR. With the setter it forms a property indexed by that flag, written as
        /// SpecialName methods because C# has no named indexed properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611202560)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_PrerequisiteSearchPath([System.Runtime.InteropServices.InAttribute()] bool vbPersist);
        
        /// <summary>
        /// set_PrerequisiteSearchPath takes the flag first and the new string, pVal, second. The
        /// caller chooses the flag on each call, and the getter and setter share one DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611202560)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void set_PrerequisiteSearchPath([System.Runtime.InteropServices.InAttribute()] bool vbPersist, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);
        
        /// <summary>
        /// ShowImportFragmentWizWelcome is a read-write bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611268096)]
        bool ShowImportFragmentWizWelcome {
            [System.Runtime.InteropServices.DispIdAttribute(1611268096)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611268096)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ShowAllVsProjectOutputs is the last declared member, so its getter and setter take the
        /// final two slots. Any member added later belongs after it to keep every earlier slot
        /// where the native object expects it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611333632)]
        bool ShowAllVsProjectOutputs {
            [System.Runtime.InteropServices.DispIdAttribute(1611333632)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1611333632)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
