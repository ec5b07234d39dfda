/*
 * Declares a managed view of a native COM interface for a destination-file object, so that managed
 * code can read and change that object's settings and call its actions. Every member here is a
 * declaration only. Each call goes through the native object's vtable to a function that returns
 * an HRESULT. Because the attributes make this an IUnknown-based interface, the position of each
 * member fixes which native slot it calls, so the declared order is a binary contract. Strings
 * cross as BSTRs, booleans as VARIANT_BOOLs and object-typed values as IUnknown pointers that the
 * runtime wraps.
 */
namespace ZenveRio
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceIsIUnknown means managed calls are bound by vtable slot in declaration order, not
    /// by the DispIds below; inserting, removing or reordering a member shifts every later slot and
    /// makes calls land on the wrong native function. ComImport marks the interface as defined
    /// outside managed code, and the Guid must match the native interface identifier, because the
    /// runtime asks the object for that identifier through QueryInterface when a COM object is cast
    /// to this type.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("65110D9C-7CDE-4A89-8EDF-F2932B04E424")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FOleAutomation)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IDestinationFileIxtapa : IDestinationFileProteus
    {
        
        /// <summary>
        /// Declares no DispId, unlike the properties around it, but it still takes a vtable slot.
        /// No member sets PreserveSig, so a failing HRESULT from the native side is thrown as an
        /// exception rather than returned, and a void signature means the native method has no out
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// The DispIds below advance by one after a read-only property and by two after a
        /// read/write one, one number per accessor; for example TargetOS at 1610678280 is followed
        /// by Feature at 1610678282. The bool crosses as a VARIANT_BOOL, where 0 maps to false and
        /// -1 to true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        bool IsDeleted
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        bool IsPE
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        string Name
        {
            // The native getter hands back a BSTR; the marshaler copies it into a managed string
            // and frees the native buffer, so callers never release it, and a null BSTR comes back
            // as null.
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        bool IsDynamic
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
        string FullPath
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        string LinkPath
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        string Destination
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Typed as a plain 32-bit int, so whatever code the native side stores passes through
        /// unchanged in both directions; the setter's In attribute marks the value as copied to
        /// native code only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        int TargetOS
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Exposed as IUnknown rather than a typed interface, so the getter returns a runtime
        /// callable wrapper that must be cast to the wanted interface, and that cast performs a
        /// QueryInterface. The setter passes the IUnknown pointer of the given object, and a null
        /// value crosses as a null pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        object Feature
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IUnknown)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IUnknown)]
            set;
        }
        
        /// <summary>
        /// The feature goes in as a raw IUnknown argument, but the result is marshaled as a typed
        /// interface pointer, so the caller gets a DestinationFile wrapper directly. Without
        /// PreserveSig, the native out value becomes this return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Interface)]
        DestinationFile CopyToFeature([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IUnknown)] object pFeature);
        
        /// <summary>
        /// As a read/write pair, NeverOverwrite takes 1610678285 and 1610678286, so Shared begins
        /// at 1610678287, and each following read/write flag advances by two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678285)]
        bool NeverOverwrite
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678287)]
        bool Shared
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678289)]
        bool IsKeyFile
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ERegisterFile crosses as its underlying integer type, so any integer the native side
        /// returns lands in the enum even when no named member matches it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678291)]
        ERegisterFile Register
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678293)]
        bool Vital
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678295)]
        bool Hidden
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678297)]
        bool ReadOnly
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678299)]
        bool System
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-only, so it takes a single DispId and OverrideSystemSize continues at 1610678302.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678301)]
        bool UseSystemSettings
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678302)]
        bool OverrideSystemSize
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678304)]
        bool OverrideSystemVersion
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678306)]
        bool OverrideSystemLanguage
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678308)]
        bool OverrideSystemAttributes
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The DispId jumps by three from UseFileHash to FontName; the unused slot between them is
        /// held by the gap placeholder below, since the declared order is what the runtime uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678310)]
        bool UseFileHash
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The runtime treats a method whose name starts with _VtblGap as reserved slots rather
        /// than a callable member, reading the number after the last underscore as how many slots
        /// to skip, here one; renaming or deleting it would turn it into a real slot or drop the
        /// skip, and either shifts FontName and every member after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void _VtblGap1_1();
        
        /// <summary>
        /// The setter sends a managed string as a newly allocated BSTR that the marshaler frees
        /// after the call, so the native side must copy it to keep it, and a null string is sent as
        /// a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678313)]
        string FontName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678315)]
        string Languages
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Size is a signed 32-bit int, so only values in the Int32 range can be read or written
        /// through this member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678317)]
        int Size
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Modified comes back as text rather than as a date type and has no setter, so any parsing
        /// into a date is left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678319)]
        string Modified
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// ShortName at 1610678320 is read-only and takes one DispId, so Version starts at
        /// 1610678321 and, being read/write, pushes Key to 1610678323.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678320)]
        string ShortName
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678321)]
        string Version
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678323)]
        string Key
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678324)]
        bool SelfRegister
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Component and File are read-only IUnknown values. Each read yields a runtime callable
        /// wrapper, and casting it to a specific interface queries the native object, which throws
        /// InvalidCastException if the object lacks that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678326)]
        object Component
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IUnknown)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678327)]
        object File
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IUnknown)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678328)]
        bool Permanent
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Unlike FullPath, which only has a getter, FullPathEx can also be set, with the same BSTR
        /// rules as the other string setters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678330)]
        string FullPathEx
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Carries no DispId but still occupies its own vtable slot, so removing it would shift
        /// DotNet and everything declared after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveFromFolder();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678332)]
        bool DotNet
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// ppUnk is in and out: the value passed in is sent as an IUnknown pointer, and whatever
        /// pointer the native method stores there is wrapped on return and written back into the
        /// caller's variable, replacing the original reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateDefaultShortcut([System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.IUnknown)] ref object ppUnk);
        
        /// <summary>
        /// bAssistantDriven crosses by value as a VARIANT_BOOL. The method returns nothing, so the
        /// caller sees only success or an exception raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScanFileForDependencies(bool bAssistantDriven);
        
        /// <summary>
        /// The answer comes back through the ref parameter rather than as a return value, so the
        /// caller must pass an initialized variable and read it after the call; the value goes both
        /// ways as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CanScanFile(ref bool vbCanScanFile);
        
        /// <summary>
        /// DispIds move to a separate numeric range here, and again at FontFile and
        /// ClickOnceMigrate. Within each range a read/write property still takes two numbers, for
        /// example FontFile at 1610874880 and then AlwaysOverwrite at 1610874882. Because calls are
        /// bound by vtable order, these jumps open no gaps in the slot layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        bool ExcludeFromBuild
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }

        [System.Runtime.InteropServices.DispIdAttribute(1610874880)]
        bool FontFile
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610874882)]
        bool AlwaysOverwrite
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read/write like the flags before it, so it takes 1610940416 and 1610940417, and
        /// ManifestFileElement continues at 1610940418.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940416)]
        bool ClickOnceMigrate
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Last slot of the interface. Since layout follows declaration order, a new member can
        /// only be added after this one without moving existing slots, and it must exist at that
        /// position in the native vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610940418)]
        string ManifestFileElement
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
    }
}
