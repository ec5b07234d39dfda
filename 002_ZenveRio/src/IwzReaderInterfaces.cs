/*
 * Declares managed views of COM interfaces so .NET code can call a COM object and walk what it
 * exposes: file groups and their files, ODBC drivers and data sources with their attributes, INI
 * entries, registry entries, registry merge files and shortcut icons. IIwzReader is the entry
 * point. Load takes a file name, GetFilegroup returns an IIwzFilegroup by name, and that group's
 * Files property leads to an IIwzFiles collection. Every collection interface follows one pattern:
 * a Count, a GetEnumerator that a CustomMarshalers marshaler adapts so foreach works, and a DispId
 * 0 indexer returning a VARIANT as object. No logic lives here; each member is forwarded by the
 * runtime to the COM object, so the GUIDs, member order and marshaling must match the native
 * interfaces exactly.
 */
namespace ZenveRio {
    
    
    /// <summary>
    /// IIwzReader Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.GuidAttribute("3FD470E8-7E0D-4EE9-925C-0CB9D935C8CF")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(1)))]
    public interface IIwzReader {
        
        /// <summary>
        /// Load has no managed body; InternalCall plus ComImport makes the runtime forward it
        /// through the object's vtable, passing the file name as a BSTR. With InterfaceType 1
        /// (IUnknown-based) this is the first slot after QueryInterface, AddRef and Release, so
        /// inserting a member above it shifts every later slot and calls the wrong native method. A
        /// failing HRESULT from the object surfaces as a managed exception rather than a return
        /// code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// MarshalAs Interface asks for a plain COM interface pointer, not a VARIANT, and the
        /// runtime wraps it in a callable wrapper typed as IIwzFilegroup. The group name crosses as
        /// a BSTR. This declaration does not say what happens when no group carries that name; that
        /// is up to the COM object, so callers should be ready for null or an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IIwzFilegroup GetFilegroup([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string GroupName);
        
        /// <summary>
        /// FixRTF takes a file name the same way Load does and returns nothing. Any failure reaches
        /// the caller only as an exception raised from a failing HRESULT. It occupies the third
        /// slot of this interface, after Load and GetFilegroup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FixRTF([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }
    
    /// <summary>
    /// IIwzODBCDriverAttribs Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("8ED64DB5-5457-4E66-8921-3E60991CFA10")]
    public interface IIwzODBCDriverAttribs : System.Collections.IEnumerable {
        
        /// <summary>
        /// The interfaces from here on carry TypeLibType 4352, the sum of FDispatchable (4096) and
        /// FOleAutomation (256). They have no InterfaceType attribute, so the runtime treats them
        /// as dual. Early-bound calls use vtable slots after IDispatch's seven, while the DispId
        /// values serve late binding. Count has DispId 1, has no setter, and is fetched from the
        /// object on every read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The COM object returns an enumerator that EnumeratorToEnumVariantMarshaler wraps as an
        /// IEnumerator, which is what lets foreach walk the attributes. The new modifier hides
        /// IEnumerable.GetEnumerator so that this declaration, with its marshaler, is the one bound
        /// to the interface slot. Each item comes out as object and has to be cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes the indexer the default member, so late-bound callers can index the
        /// collection directly. The element is marshaled as a VARIANT and returned as object, and
        /// the caller casts it to the interface it expects. Nothing here fixes the index base or
        /// range; an index the object rejects comes back as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzODBCDriverAttrib Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("CEE8253B-AB80-4F58-86CE-5BA928D3C036")]
    public interface IIwzODBCDriverAttrib {
        
        /// <summary>
        /// Name and Value form one read-only name/value pair. Each is a BSTR turned into a managed
        /// string, and with no setters declared the pair cannot be changed from .NET.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Value is handed over as text whatever it holds, so any conversion to another type is
        /// left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Value {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzODBCDriver Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("C7BE6A2E-3ADE-4AFF-99BE-794DBB6BA2D7")]
    public interface IIwzODBCDriver {
        
        /// <summary>
        /// A driver exposes its Name and, through Attributes, a nested collection. Each read of
        /// either property is a fresh call into the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returns an IIwzODBCDriverAttribs interface pointer rather than a VARIANT. Reading it
        /// once and keeping the reference avoids a round trip per loop step. The items it yields
        /// are objects the caller casts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        IIwzODBCDriverAttribs Attributes {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzODBCDrivers Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("4E34E375-4B25-40A4-9BDB-73B30FBE067E")]
    public interface IIwzODBCDrivers : System.Collections.IEnumerable {
        
        /// <summary>
        /// Count is whatever the object reports at the moment of the call. A loop bound taken once
        /// assumes the collection does not change while it is being walked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The In attribute only marks the index as flowing into the object. An int is copied by
        /// value in any case, so the caller sees no difference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzODBCDataSourceAttrib Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("B6DC52E0-80B0-4506-BAE7-651904CFC2CB")]
    public interface IIwzODBCDataSourceAttrib {
        
        /// <summary>
        /// Same Name and Value shape as IIwzODBCDriverAttrib, but with its own GUID. A wrapper for
        /// one cannot be cast to the other unless the COM object answers both interface IDs in
        /// QueryInterface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Value {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzODBCDataSourceAttribs Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("A5FA554F-6FF1-4045-A3AE-A4C1C56789C2")]
    public interface IIwzODBCDataSourceAttribs : System.Collections.IEnumerable {
        
        /// <summary>
        /// Count, GetEnumerator and the DispId 0 indexer repeat the collection pattern in the same
        /// order. That order is also the vtable order after IDispatch, so the three must not be
        /// reordered.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// foreach over this collection goes through the custom marshaler. Each item it yields is
        /// an object still to be cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzODBCDataSource Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("E4A0C56C-29F0-41BF-8527-AFE0DF9F7D44")]
    public interface IIwzODBCDataSource {
        
        /// <summary>
        /// A data source reports its Name, its Driver, its Type and an attribute collection. Driver
        /// is a plain string, not an IIwzODBCDriver reference, so linking a source to an entry of
        /// IIwzODBCDrivers means matching it against driver names.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Driver {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// EDataSourceType travels as its underlying integer. A value the enum does not name still
        /// arrives unchanged, so a switch over Type needs a default branch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        EDataSourceType Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Attributes returns a pointer to the source's own IIwzODBCDataSourceAttribs collection,
        /// with DispId 4, the last slot of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        IIwzODBCDataSourceAttribs Attributes {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzODBCDataSources Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("4DFF430F-1F5B-4691-9B77-15BC161CAA06")]
    public interface IIwzODBCDataSources : System.Collections.IEnumerable {
        
        /// <summary>
        /// The data source collection keeps the shared pattern. Each indexed or enumerated item is
        /// a VARIANT-derived object that the caller casts before reading Name, Driver, Type or
        /// Attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzIniEntry Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("62C5FF85-E7BE-448D-99B3-5A4611F41DE8")]
    public interface IIwzIniEntry {
        
        /// <summary>
        /// An INI entry splits its location into File, Section and Keyword and carries the setting
        /// in Value. All four are strings read as BSTRs, and none can be set from .NET.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string File {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Section {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string Keyword {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Value is the fourth and last property of this interface. Empty and missing values are
        /// not told apart by this declaration; both come back as whatever string the object
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string Value {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzIniEntries Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("4089057B-558F-4C6C-B92A-495DC36BAB22")]
    public interface IIwzIniEntries : System.Collections.IEnumerable {
        
        /// <summary>
        /// Count sits in the first slot after IDispatch. GetEnumerator and the indexer follow it,
        /// matching the other collections.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzRegistryEntry Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("815BD71A-755F-409F-A71E-DD456359B906")]
    public interface IIwzRegistryEntry {
        
        /// <summary>
        /// Path and ValName together address one registry value. ValType tells what kind it is, and
        /// ValData carries its contents.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Path {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string ValName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// ValType is an ERegistryEntryType carried as its integer value, so code branching on it
        /// should not assume only the named members can occur.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        ERegistryEntryType ValType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// ValData is always a BSTR here, even when ValType names a non-string kind. Turning it
        /// into numbers or bytes depends on the text form the COM object produces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string ValData {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// PathUninstall is a bool. For COM interop, bool is marshaled by default as VARIANT_BOOL,
        /// and there is no setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool PathUninstall {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzRegistryEntries Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("944EE0F0-36BA-46A6-9B58-738E29A19501")]
    public interface IIwzRegistryEntries : System.Collections.IEnumerable {
        
        /// <summary>
        /// Count for registry entries, read live on each access like the other collection counts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The enumerator for registry entries, adapted by the same custom marshaler. Items come
        /// out as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Items are returned as object, and the caller casts each one before reading Path,
        /// ValName, ValType, ValData or PathUninstall.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzRegMerge Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("E4DEB515-F6E7-4224-AF5C-62615D782BF3")]
    public interface IIwzRegMerge {
        
        /// <summary>
        /// A merge entry exposes only File, in DispId 1 and a single slot. Adding a property here
        /// is only valid if the native interface has that slot too.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string File {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzRegMerges Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("2A349F91-D3B2-48B7-A5CA-2595350E3F43")]
    public interface IIwzRegMerges : System.Collections.IEnumerable {
        
        /// <summary>
        /// The collection of merge entries follows the same Count, enumerator and default-indexer
        /// layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Enumerating yields objects that the caller casts before reading File.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzIcon Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("9F7429DE-2441-498D-850A-2195148C2555")]
    public interface IIwzIcon {
        
        /// <summary>
        /// An icon entry has eleven read-only properties with DispIds 1 to 11 in declaration order.
        /// That order is also the vtable order, so new members can only go where the native
        /// interface places them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Param {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string Description {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Renaming cmd in C# would not change what the COM object is asked for, because calls go
        /// by vtable slot and DispId 3. It would, however, change every managed call site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string cmd {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string WorkingDir {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// IconFile is a string, and the icon within it is selected by IconIndex below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string IconFile {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        string RealFile {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// IconIndex is passed through as a plain int. No range is checked on this side, and a
        /// negative or too-large value is simply returned as the object holds it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int IconIndex {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// VirtualKey and KeyFlags are plain ints with no enum type, so the managed side does not
        /// check what they mean.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int VirtualKey {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int KeyFlags {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The lowercase name folder is kept as it stands. The value is an EShortcutFolderType
        /// carried as an integer, so unnamed values can still appear.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        EShortcutFolderType folder {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// WindowState is an int in DispId 11, the last slot of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int WindowState {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzIcons Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("E7BDCF4E-39A0-4510-BA4F-E6F94B79CE9B")]
    public interface IIwzIcons : System.Collections.IEnumerable {
        
        /// <summary>
        /// Count for the icon collection is read on each access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// foreach over the icons relies on this marshaled enumerator, and every yielded item is an
        /// object to cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzFiles Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("DA2D13EC-8F60-402C-BF53-75143E418ACA")]
    public interface IIwzFiles : System.Collections.IEnumerable {
        
        /// <summary>
        /// The file collection reached through IIwzFilegroup.Files. Count is fetched from the
        /// object on each read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Enumerating files goes through the same marshaler. A failure to load CustomMarshalers
        /// surfaces here rather than at Count or the indexer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The default member for files returns a VARIANT as object, so each element still needs a
        /// cast before its properties can be read.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzFile Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("6CA481ED-976E-45CD-BA5D-8B2B5BCBB7F2")]
    public interface IIwzFile {
        
        /// <summary>
        /// A file exposes Name, AutoID, SelfRegister and FontTitle, all read-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// AutoID is a plain int returned as the object holds it. Nothing here guarantees
        /// uniqueness or a range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int AutoID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// SelfRegister is a bool, marshaled by default as VARIANT_BOOL for COM interop.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        bool SelfRegister {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// FontTitle is a BSTR string in the last slot of this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string FontTitle {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzFilegroups Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("1F68584E-E14B-426E-A7C9-8EFB4A1C8E3C")]
    public interface IIwzFilegroups : System.Collections.IEnumerable {
        
        /// <summary>
        /// The file group collection repeats the collection layout. Its items are objects the
        /// caller casts, and each one can then be queried for Name, Files and the other group
        /// properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshal" +
            "er, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11" +
            "d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 lets late-bound callers index the groups directly, while early-bound code calls
        /// the indexer through its vtable slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[System.Runtime.InteropServices.InAttribute()] int index] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// IIwzFilegroup Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("96DB8D7E-A9F3-4219-8259-6F9791562967")]
    public interface IIwzFilegroup {
        
        /// <summary>
        /// A file group is what IIwzReader.GetFilegroup returns. Name is its first property, in
        /// DispId 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Files is the next step of the path that starts at the reader: it returns the IIwzFiles
        /// collection for this group as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        IIwzFiles Files {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Update and OS are plain ints with no enum type, so their values are passed through
        /// unchecked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Update {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int OS {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// targetDir is the last slot of IIwzFilegroup. The string comes back as the COM object
        /// stores it, with no path normalization on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string targetDir {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
}
