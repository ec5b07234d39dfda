/*
 * Declares a COM interface that the runtime turns into a runtime-callable wrapper over a native
 * folder object, covering files, subfolders, components, features and dynamic links. A managed
 * caller casts a COM object to this type, and each call then goes through the vtable slot that
 * matches the member's position in the declaration, after the three IUnknown slots. Strings cross
 * as BSTRs, most objects as raw IUnknown pointers, typed folder and file arguments as interface
 * pointers, and two file arguments as VARIANTs. A failing HRESULT is thrown as an exception, and
 * several add, insert and move calls also report an EFolderCode through an out parameter.
 */
namespace ZenveRio {
    
    
    /// <summary>
    /// ComImport together with the Guid makes a cast of a COM object to this interface run
    /// QueryInterface for that IID, and InterfaceIsIUnknown binds every call by vtable slot, not by
    /// the DispId values below. FDual only records type-library metadata and does not change that
    /// binding. Since slots follow declaration order, reordering, inserting or removing any member
    /// or accessor shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("462DF282-7762-42BB-B58E-989F50EDD531")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IDestinationFolderQi : IDestinationFolderPunk {
        
        /// <summary>
        /// Getter and setter each take their own slot, with the getter first, in the order they
        /// appear here. A null string is passed to the setter as a null BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020000)]
        string Name {
            // The callee allocates the returned BSTR, and the marshaler copies it into a managed
            // string and then frees it, so callers own nothing native afterwards.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The In marshalling sends the BSTR one way only, so any change the native side makes
            // to that buffer is not copied back.
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so this property takes a single slot. Adding a setter would
        /// insert a slot here and shift every member after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020002)]
        string FullPath {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The enum crosses as its underlying integer. A value the native side returns that
        /// EFolderType does not name still arrives as that raw number without error, so switch
        /// statements on it need a default case.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020003)]
        ZenveRio.EFolderType Type {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The IUnknown pointer comes back wrapped in a runtime-callable wrapper typed as object.
        /// Casting it to a COM interface runs QueryInterface and throws InvalidCastException if the
        /// native object does not support that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020005)]
        object Files {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60020006)]
        object SubFolders {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read-only BSTR property, one slot, with the same copy-then-free handling of the returned
        /// string as Name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020007)]
        string DirId {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Having no DispId makes no difference to vtable calls. The parameterless void method
        /// still takes its slot at this position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RefreshFiles();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60020009)]
        object Components {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Native order is the component pointer, the BSTR path and the EFolderCode out pointer,
        /// with the DestinationFile interface as the retval. When the HRESULT fails, the marshaler
        /// throws before either result reaches the caller, so neither the return value nor ret can
        /// be read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.DestinationFile AddFileEx(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pComp, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string sourcePath, 
                    out ZenveRio.EFolderCode ret);
        
        /// <summary>
        /// Both strings come first and the component pointer third, which is the reverse of
        /// AddFileEx. Swapping arguments between the two calls compiles without complaint as long
        /// as the types line up, because object accepts a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.DestinationFile AddDotNetFile(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string strFile, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string strFullPath, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pComponent, 
                    out ZenveRio.EFolderCode ret);
        
        /// <summary>
        /// sourceFile crosses as the interface pointer of the declared type, and the new
        /// DestinationFile comes back through the retval. The EFolderCode out follows the same rule
        /// as in AddFileEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.DestinationFile InsertFileEx(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pComp, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ZenveRio.DestinationFile sourceFile, 
                    out ZenveRio.EFolderCode ret);
        
        /// <summary>
        /// Same signature shape as InsertFileEx, so the two can be swapped by mistake at a call
        /// site without any compile error. Only the slot position tells them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.DestinationFile MoveFileEx(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pComp, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ZenveRio.DestinationFile sourceFile, 
                    out ZenveRio.EFolderCode ret);
        
        /// <summary>
        /// Passes the component as IUnknown and the folder as a DestinationFolder interface
        /// pointer. A null for either becomes a null pointer on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveComponent(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pComp, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ZenveRio.DestinationFolder pOldFolder);
        
        /// <summary>
        /// Takes one IUnknown component and returns nothing. Any failure reaches the caller only as
        /// an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteComponent(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pComp);
        
        /// <summary>
        /// Same single-IUnknown signature as DeleteComponent, one slot later.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DetachComponent(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pComp);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RefreshComponents();
        
        /// <summary>
        /// Parameterless and void, so callers learn of failure only through a thrown exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// A bool in a COM interface crosses as a VARIANT_BOOL, where false is 0 and true is -1.
        /// The marshaler maps a zero result to false and any non-zero result to true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020013)]
        bool IsDeleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// vbCheckMSMs is sent as a VARIANT_BOOL: passing true sends -1 and passing false sends 0.
        /// Feature crosses as a raw IUnknown pointer, and the EFolderCode is written through the
        /// last out argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.DestinationFile AddFile(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string sourcePath, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object Feature, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool vbCheckMSMs, 
                    out ZenveRio.EFolderCode ret);
        
        /// <summary>
        /// Takes only the source file and the out code, with no component or feature argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.DestinationFile InsertFile(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ZenveRio.DestinationFile sourceFile, 
                    out ZenveRio.EFolderCode ret);
        
        /// <summary>
        /// Returns the new folder as a DestinationFolder interface wrapper. A null name is sent as
        /// a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.DestinationFolder AddFolder(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Name);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.DestinationFolder InsertFolder(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ZenveRio.DestinationFolder sourceFolder);
        
        /// <summary>
        /// Same signature as InsertFolder, so only the slot position decides which native method
        /// runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.DestinationFolder MoveFolder(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ZenveRio.DestinationFolder sourceFolder);
        
        /// <summary>
        /// Three BSTRs and one VARIANT_BOOL go in, and the result comes back as an untyped IUnknown
        /// wrapper that callers must cast themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object AddDynamicLink(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string sSourceFolder, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string sIncludeFiles, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string sExcludeFiles, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool bDynamicSubFolders);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001A)]
        object DynamicLinks {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both arguments cross as raw IUnknown pointers, so the compiler does not check which
        /// object goes in which position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AssocComponent(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pComponent, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pFeature);
        
        /// <summary>
        /// Returns the folder through the retval as a DestinationFolder wrapper. Whether a missing
        /// name yields null or a failing HRESULT is decided by the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.DestinationFolder GetSubFolder(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Name);
        
        /// <summary>
        /// The five 32-bit outs are written by the callee in this order. If the call throws, none
        /// of them may be read, because C# does not treat out arguments as assigned after an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetStats(
                    out int Size, 
                    out int nStaticFiles, 
                    out int nDynamicFiles, 
                    out int nStaticFolders, 
                    out int nDynamicFolders);
        
        /// <summary>
        /// The setter sends a raw IUnknown pointer. Assigning null sends a null pointer, and
        /// assigning a managed object sends a COM-callable wrapper around it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6002001E)]
        object CurrentFeature {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A managed object passed here is wrapped in a COM-callable wrapper, so the native side
        /// can call back into managed code through it. The int result comes back as the retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ConflictAdvise(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pFileEventObj);
        
        /// <summary>
        /// Takes a plain 32-bit int and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConflictUnadvise(
                    [System.Runtime.InteropServices.InAttribute()]
                    int dwCookie);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60020022)]
        object MergeModuleConflict {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes one IUnknown and returns nothing. Like every member here, it keeps its slot only
        /// as long as the declaration order above stays unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNewComponent(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pComponent);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60020024)]
        object Directory {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Parameterless void method in its own slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RefreshDefaultComponent();
        
        /// <summary>
        /// Read-only VARIANT_BOOL property, mapped to bool the same way as IsDeleted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60020026)]
        bool HasDynamicSubFolders {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IndexerName gives the accessor the metadata name get_DefaultComponent, and there is no
        /// setter, so this takes one slot. The bool argument crosses as a VARIANT_BOOL and is
        /// marked optional with a default of false.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("DefaultComponent")]
        [System.Runtime.InteropServices.DispIdAttribute(0x60020027)]
        object this[
                    [System.Runtime.InteropServices.InAttribute()]
                    bool vbCreateIfNotFound = false] {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// aFiles crosses as a VARIANT, so a managed string[] becomes a VARIANT holding a SAFEARRAY
        /// of BSTR. Because the five bools share one type, the compiler cannot catch two of them
        /// being swapped, so named arguments at call sites are the safer choice. The trailing int
        /// is passed by value as a 32-bit integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFilesIntoFolder(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object aFiles, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool vbFilesInSubfolders, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool vbContainsOnlyFiles, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool vbAddFoldersOnly, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool vbAddOnlyFiles, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool vbExtractCOMData, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int lEnumDirectModeFileLocation);
        
        /// <summary>
        /// The IUnknown argument goes in and a VARIANT_BOOL result comes back, mapped to bool the
        /// same way as IsDeleted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanMoveFileSet(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pFileSet);
        
        /// <summary>
        /// Same as AddFolder plus a VARIANT_BOOL flag, in the next slot after the property above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.DestinationFolder AddFolderEx(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string Name, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool vbAddComponent);
        
        /// <summary>
        /// Read-only bool property mapped through VARIANT_BOOL. It takes one slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030003)]
        bool HasLockPermissions {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The inputs match AddFilesIntoFolder, and pvFiles adds a returned VARIANT. The marshaler
        /// converts that VARIANT to a managed object: an empty VARIANT becomes null and a SAFEARRAY
        /// becomes a managed array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFilesIntoFolderEx(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    object aFiles, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool vbFilesInSubfolders, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool vbContainsOnlyFiles, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool vbAddFoldersOnly, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool vbAddOnlyFiles, 
                    [System.Runtime.InteropServices.InAttribute()]
                    bool vbExtractCOMData, 
                    [System.Runtime.InteropServices.InAttribute()]
                    int lEnumDirectModeFileLocation, 
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
                    out object pvFiles);
        
        /// <summary>
        /// Same shape as InsertFileEx, with the first argument renamed. Both are raw IUnknown
        /// pointers, so nothing at compile time tells them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ZenveRio.DestinationFile InsertFileFeature(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pUnkFeature, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
                    ZenveRio.DestinationFile sourceFile, 
                    out ZenveRio.EFolderCode ret);
        
        /// <summary>
        /// Sends the component as IUnknown and the new name as a BSTR, and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RenameComponent(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pComp, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
                    string bstrNewName);
        
        /// <summary>
        /// Read-only bool property mapped through VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60070000)]
        bool IsComponentSubFolder {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60080000)]
        bool NetworkShareEnabled {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Parameterless void method, so failure is reported only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteDynamicLinks();
        
        /// <summary>
        /// SpecialName with the get_ prefix marks this as a property accessor in metadata. C# has
        /// no non-indexer properties with parameters, so callers invoke it as an ordinary method,
        /// passing the feature as IUnknown.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object get_RemoveFiles(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pFeature);
        
        /// <summary>
        /// Both inputs and the result are raw IUnknown pointers. This is the last slot, so adding
        /// members after it is the only change that leaves every existing slot in place.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object InsertRemoveFile(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pFileSet, 
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
                    object pRemovFile);
    }
}
