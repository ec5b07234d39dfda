/*
 * Declares .NET views of native COM interfaces so managed code can drive native objects through
 * runtime-callable wrappers. None of the members has a managed body: ComImport and InternalCall
 * hand each call to the native object, and the runtime marshals the arguments. Container
 * interfaces hand out item interfaces from their factory methods: custom actions from Add, INI
 * sections from an INI file, entries from a section, and ODBC attributes through an indexer. The
 * global dialog settings interfaces form a chain in which each level repeats its parent's members
 * in the same order before adding its own. The types share no state; the state lives in the native
 * objects.
 */
namespace ZenveRio {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual interface with a fixed GUID. The runtime queries the native object for this GUID on a
    /// cast, and the CLR lays out call slots in declaration order. Reordering, inserting or
    /// removing members here makes calls land on the wrong native function, even when the DispIds
    /// stay correct for late-bound callers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B4960BE7-5FDF-486E-BACE-3E2A5603970C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IIsxCustomActionMajesty : IIsxCustomAction {
        
        /// <summary>
        /// Read-only: the enum value is marshaled as its underlying integer. Nothing here stops the
        /// native side from returning a value the managed enum does not name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        ZenveRio.EIsxCAType IsxCAType {
            [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both accessors carry the same DispId, as every property here does. The getter is
        /// explicitly marshaled as BSTR. The setter relies on the default COM string marshaling,
        /// which is also BSTR. Ids advance by two after a property that has a setter: this one is
        /// 1610678273 and the next is 1610678275.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        string FileName {
            [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Id 1610678275 follows FileName's 1610678273. The one-value gap matches the pattern of
        /// read-write properties in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        string FunctionName {
            [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same BSTR get/set shape as the other string properties. Whether an empty or null string
        /// is accepted is decided by the native setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
        string CmdLine {
            [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A plain string slot. Whatever links it to other custom actions is resolved by the native
        /// object, not by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        string InvokeAfter {
            [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// For COM interop the runtime marshals bool as VARIANT_BOOL. True crosses as -1 and false
        /// as 0, so the native side sees the automation convention rather than a C BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678281)]
        bool RunOnce {
            [System.Runtime.InteropServices.DispIdAttribute(1610678281)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678281)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Also marshaled as VARIANT_BOOL. It holds its DispId slot in the same ascending run as
        /// RunOnce.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678283)]
        bool Wait4Program {
            [System.Runtime.InteropServices.DispIdAttribute(1610678283)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678283)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Free-text string property marshaled as BSTR in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678285)]
        string Comments {
            [System.Runtime.InteropServices.DispIdAttribute(1610678285)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678285)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Stored as a string rather than an enum, so no managed type checks the values written
        /// here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678287)]
        string SignatureStyle {
            [System.Runtime.InteropServices.DispIdAttribute(1610678287)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678287)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Like SignatureStyle, typed as a string. Callers must write whatever text the native
        /// object accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678289)]
        string Execute1stTimeOrUninstall {
            [System.Runtime.InteropServices.DispIdAttribute(1610678289)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678289)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// String condition passed through unchanged; it is evaluated, if at all, by the native
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678291)]
        string Condition {
            [System.Runtime.InteropServices.DispIdAttribute(1610678291)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678291)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Has no DispId and is reached only through its vtable slot. It returns the base
        /// interface, not this one. Callers who need the properties above must cast the result,
        /// which makes the runtime issue a QueryInterface that throws InvalidCastException if the
        /// native copy does not support this GUID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.IIsxCustomAction Clone();
        
        /// <summary>
        /// Its id 1610743808 breaks from the 16106782xx run used by the members before Clone.
        /// Source is declared last, so its slot comes after Clone's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        int Source {
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Exposes a single factory method; no enumeration or lookup is declared on it here.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("DBD77CA5-D33A-4574-B605-0CF934EAEDAC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxCustomActions {
        
        /// <summary>
        /// The name crosses as a BSTR and the type as an integer. The new action comes back typed
        /// as the base interface, so the same cast as for Clone is needed to reach the extended
        /// properties. Duplicate or empty names are handled by the native Add.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.IIsxCustomAction Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCAName, [System.Runtime.InteropServices.InAttribute()] ZenveRio.EIsxCAType eicaType);
    }
    
    /// <summary>
    /// Collection interface keyed by VARIANT. Its indexer and Count use small fixed DispIds, while
    /// _NewEnum uses an id in the high run.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7D067B9B-0DC0-4491-A8BC-FBBFF1FD261B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxDialogsTriton : IIsxDialogs {
        
        /// <summary>
        /// DispId 0 makes this the default member for late-bound callers. The index is marshaled as
        /// a VARIANT, so any boxed value can be passed. Which types and ranges the native side
        /// accepts, and what it does on a miss, are not fixed by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        ZenveRio.IIsxDialog this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only count reported by the native collection. It is not cached on the managed side,
        /// so each read is a cross-boundary call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as a raw IUnknown wrapped in object. Callers must cast it to the enumerator
        /// interface they expect before iterating.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        object _NewEnum {
            [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// The project is passed as a bare IUnknown. Any object the runtime can expose to COM
        /// compiles here, and type checking happens only on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitDialogs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pProject);
    }
    
    /// <summary>
    /// Factory-only collection with one member.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("85A4FBAC-10E9-4FCB-B1FB-4FDEEB02290A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxFileExtensions {
        
        /// <summary>
        /// Takes no arguments. Every property of the new extension must be set afterwards through
        /// the returned interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.IIsxFileExtension Add();
    }
    
    /// <summary>
    /// Second level of the settings chain. It redeclares Image, Banner and InitGlobalDlgSettings
    /// with the parent's DispIds and in the parent's order, so its first three slots match the
    /// parent's layout, and then appends Theme. The redeclarations hide the inherited members, so a
    /// call through an Ivory-typed reference binds to Ivory's own slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1CC37DED-7B45-4DAA-9811-89190BD9DBEA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxGlobalDlgSettingsIvory : IIsxGlobalDlgSettingsTriton {
        
        /// <summary>
        /// Same DispId as the parent's Image. Late-bound and early-bound callers reach the same
        /// native property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string Image {
            [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Keeps the parent's id 1610678274 and position. Moving it would shift Theme and break
        /// calls through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        string Banner {
            [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Redeclared without a DispId, exactly as in the parent, so it keeps its third vtable
        /// position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitGlobalDlgSettings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pProject);
        
        /// <summary>
        /// The member new at this level. Its id 1610809344 starts a run distinct from the inherited
        /// members' ids.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        string Theme {
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }

    
    /// <summary>
    /// Third level of the chain. It repeats all four Ivory members in Ivory's order and with
    /// Ivory's ids, then appends one enum property. The layout must stay a prefix-compatible copy
    /// of Ivory's, or callers holding an Ivory reference and callers holding this one will disagree
    /// on slots.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6C9AC10E-6ED8-43B9-BBE5-0ADFC3A46A3C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxGlobalDlgSettingsLoyalty : IIsxGlobalDlgSettingsIvory {
        
        /// <summary>
        /// Copy of the inherited Image declaration, kept so it occupies the first slot in this
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string Image {
            [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Copy of the inherited Banner declaration, holding the second slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        string Banner {
            [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Copy of the inherited initializer, holding the third slot; it is still late-bound
        /// without a DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitGlobalDlgSettings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pProject);
        
        /// <summary>
        /// Repeats Ivory's Theme with the same id, placing it in the fourth slot ahead of the new
        /// member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        string Theme {
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The only member added at this level. The enum is marshaled as its underlying integer in
        /// both directions, and its id 1610874880 opens a further run after Theme's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
        ZenveRio.EShowAllUsersOption ShowAllUsersOption {
            [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Base of the visible settings chain. Its three members define the leading slots that Ivory
    /// and Loyalty repeat verbatim.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("55FD5332-68E4-4DA7-8B91-2D1E77E2117C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxGlobalDlgSettingsTriton : IIsxGlobalDlgSettings {
        
        /// <summary>
        /// First slot of the chain. Its DispId is reused unchanged by both derived interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string Image {
            [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Second slot, reused by both derived levels with id 1610678274.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        string Banner {
            [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Third slot. The derived levels redeclare it with the same signature: an IUnknown project
        /// object passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitGlobalDlgSettings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pProject);
    }
    
    /// <summary>
    /// Entry-level interface. Both methods take the owning section by reference as a bare IUnknown
    /// rather than as the typed section interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("42FA06AD-C484-4D1F-91C8-A7FB8E6FFBDA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxINIEntry {
        
        /// <summary>
        /// The argument is marked both In and ref, so callers must pass an assignable variable of
        /// type object rather than an expression.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IniEntry([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object pIniSection);
        
        /// <summary>
        /// Same parameter shape as IniEntry. The pairing suggests attach and detach, but what the
        /// native object does with the section is not shown by the declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveIniEntry([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object pIniSection);
    }
    
    /// <summary>
    /// INI file interface that creates or inserts sections and returns each as an IIsxINISection.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A21D2B67-7695-44EE-A803-18F956D62257")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxINIFile {
        
        /// <summary>
        /// Takes no arguments and returns a fresh section interface whose contents are filled in by
        /// the caller afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.IIsxINISection AddSection();
        
        /// <summary>
        /// Accepts an existing section and returns a section interface; whether it is the same
        /// native object is decided by the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.IIsxINISection InsertSection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ZenveRio.IIsxINISection pSection);
        
        /// <summary>
        /// The flag crosses as VARIANT_BOOL. The native implementation decides how an existing
        /// section with the same identity is treated when it is false or true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.IIsxINISection InsertCopy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ZenveRio.IIsxINISection pSection, [System.Runtime.InteropServices.InAttribute()] bool bOverWrite);
    }
    
    /// <summary>
    /// Collection of INI files with only an add method declared.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CA4770A2-D5A5-4DF8-9EF1-5F515381F7A5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxINIFiles {
        
        /// <summary>
        /// Unlike the other factory methods, this one delivers the new file through an out
        /// parameter rather than a return value. Callers must use the out variable; the method
        /// itself returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddIniFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ZenveRio.IIsxINIFile ppIsxINIFile);
    }
    
    /// <summary>
    /// Middle of the INI hierarchy: it creates and inserts entries, mirroring IIsxINIFile's three
    /// methods one level down, and adds a pair that takes a section by reference.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C8B1B017-F58F-4B99-B7D4-EDF5673865C7")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxINISection {
        
        /// <summary>
        /// Parameterless factory for a new entry, returned as IIsxINIEntry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.IIsxINIEntry AddEntry();
        
        /// <summary>
        /// Takes an existing entry and returns an entry interface, following the same shape as
        /// IIsxINIFile.InsertSection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.IIsxINIEntry InsertEntry([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ZenveRio.IIsxINIEntry pEntry);
        
        /// <summary>
        /// Same shape as the file-level InsertCopy. The bool is marshaled as VARIANT_BOOL and its
        /// meaning on a collision is native.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.IIsxINIEntry InsertCopy([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ZenveRio.IIsxINIEntry pEntry, [System.Runtime.InteropServices.InAttribute()] bool bOverWrite);
        
        /// <summary>
        /// Takes the same In ref IUnknown parameter shape as the entry methods, so the caller again
        /// needs an object variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IniSection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object pIniSection);
        
        /// <summary>
        /// Counterpart to IniSection, with the same parameter rules.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveIniSection([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object pIniSection);
    }
    
    /// <summary>
    /// Declared dual but, unlike its neighbours, without TypeLibType or any DispIds. Late-bound
    /// access relies on whatever ids the native type information supplies.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8D133385-A22F-45BB-B10B-AECECBFFE9BA")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxLanguages {
        
        /// <summary>
        /// The custom marshaler wraps the native IEnumVARIANT as a .NET IEnumerator. Because the
        /// interface exposes a public GetEnumerator, C# foreach can iterate it directly. The
        /// marshaler is resolved from the CustomMarshalers assembly named in the string, so that
        /// assembly must load at run time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f1" +
            "1d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// A parameterized property getter written as a method. C# cannot declare named properties
        /// with arguments, so SpecialName and the get_ prefix keep the native property shape. The
        /// language value crosses as a 32-bit integer and the result as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.SpecialName()]
        string get_StringTableFileName([System.Runtime.InteropServices.InAttribute()] int lLangVal);
        
        /// <summary>
        /// Takes a language value and the project root as IUnknown; the work is done entirely by
        /// the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetupNewProjectLanguage([System.Runtime.InteropServices.InAttribute()] int lLangVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pProjectRoot);
        
        /// <summary>
        /// Same parameter pair as SetupNewProjectLanguage.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetProjectLanguage([System.Runtime.InteropServices.InAttribute()] int lLangVal, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pProjectRoot);
        
        /// <summary>
        /// Takes only the project root; which languages it touches is decided natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateStrings([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pProjectRoot);
    }
    
    /// <summary>
    /// Single ODBC attribute: a name/value pair of BSTR properties plus a deleted flag and a delete
    /// method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("AA7F4B4A-E799-4AA6-9111-A9126CE2B59B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxODBCAttribute {
        
        /// <summary>
        /// BSTR name property, both readable and writable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Value is a string; any typing of ODBC attribute values is left to the caller and the
        /// native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        string Value {
            [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Read-only. Delete is the only member declared here that could change it from the managed
        /// side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        bool IsDeleted {
            [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// No DispId and no arguments, so it is reached only through its slot position after
        /// IsDeleted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// Read-only and returned as a bare IUnknown in an object. Callers must cast it to a known
        /// interface, and that cast throws if the native object does not support the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        object IsmAutoAttribute {
            [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
    }
    
    /// <summary>
    /// Read-only collection of attributes, indexed by integer and paired with a count and a raw
    /// enumerator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("AFD29747-8E8F-4306-83B8-84DA0BFFA43E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxODBCAttributes {
        
        /// <summary>
        /// Items come back as VARIANTs typed object rather than as IIsxODBCAttribute, so callers
        /// must cast each one. Whether the index starts at 0 or 1, and what an out-of-range index
        /// returns, are decided natively.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        object this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// The count is read from the native collection on each access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as raw IUnknown, as in IIsxDialogsTriton, and needs the same caller-side cast
        /// before enumeration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        object _NewEnum {
            [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
    }
    
    /// <summary>
    /// ODBC data source with a read-write type and a read-only handle to a native object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("AC3AA9E6-0365-4F59-B936-5C9F8DA5F845")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IIsxODBCDataSource {
        
        /// <summary>
        /// Enum property marshaled as an integer in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        ZenveRio.EIsxODBCDataSourceType Type {
            [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Another untyped IUnknown handle. Callers must cast it before use, and a failed cast
        /// throws InvalidCastException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        object IsmAutoDataSource {
            [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
    }
}
