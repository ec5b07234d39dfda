/*
 * Declares the managed view of an unmanaged COM interface for a destination folder object, through
 * which .NET code reads and sets the folder's name and type, reaches its files, subfolders,
 * components and dynamic links, and adds, inserts, moves or deletes entries. There is no managed
 * implementation: every member is marked InternalCall, and the runtime forwards each call to the
 * COM object's vtable slot in the order the members are declared. A caller gets an instance by
 * casting a runtime callable wrapper to this type, which queries the object for the IID in the
 * Guid attribute. Every method that returns a DestinationFile also reports an EFolderCode through
 * an out parameter.
 */
namespace ZenveRio {
    
    
    /// <summary>
    /// ComImport means the runtime never builds a managed implementation and treats every cast as a
    /// QueryInterface. InterfaceType 1 is ComInterfaceType.InterfaceIsIUnknown, so calls bind by
    /// vtable slot after the three IUnknown slots and not through IDispatch. Reordering, inserting
    /// or removing members shifts every later slot and sends calls to the wrong native method.
    /// Slots are laid out from the members declared here, so IDestinationFolderOpus's members take
    /// none of them. TypeLibType 256 is TypeLibTypeFlags.FOleAutomation.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(1)]
    [System.Runtime.InteropServices.GuidAttribute("1B6A7A66-143E-4F73-A634-EEE1E0186E26")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(256)]
    public interface IDestinationFolderPunk : IDestinationFolderOpus {
        
        /// <summary>
        /// The DispId values only matter to IDispatch callers. Managed callers of this
        /// IUnknown-based interface reach each accessor by its slot position, so changing a DispId
        /// leaves those calls unaffected.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string Name {
            // Getter and setter each take their own vtable slot, getter first. The returned BSTR
            // is turned into a managed string and freed by the marshaler.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The string is copied into a temporary BSTR for the call only. Because the method is
            // not PreserveSig, a failing HRESULT from the object surfaces as an exception rather
            // than a return value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// FullPath is read-only here, so only one slot sits between Name's setter and Type's
        /// getter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        string FullPath {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Type marshals as the underlying integer of EFolderCode's sibling enum EFolderType. A
        /// value the managed enum does not name still comes through as a numeric enum value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        EFolderType Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Assigning Type passes the enum by value. If the object rejects it, the HRESULT is
            // thrown as an exception.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Files comes back as a wrapper around the raw IUnknown. Callers must cast it to a
        /// concrete collection interface, which triggers a QueryInterface that throws
        /// InvalidCastException if the object lacks that interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
        object Files {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// SubFolders, like Files, is an untyped IUnknown wrapper that needs a cast before its
        /// members can be called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        object SubFolders {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// DirId is read-only and returned as a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        string DirId {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// RefreshFiles has no DispId attribute, but it still owns the slot after DirId's getter.
        /// Calls reach it by position, not by dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RefreshFiles();
        
        /// <summary>
        /// Components is another untyped IUnknown wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678281)]
        object Components {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// The native signature takes the two inputs, then a pointer for ret, then the retval
        /// pointer for the DestinationFile. The managed return value always maps to the last native
        /// parameter, after ret.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile AddFileEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourcePath, out EFolderCode ret);
        
        /// <summary>
        /// Takes the file name, the full path and a component as IUnknown. On success it returns
        /// the new DestinationFile and writes an EFolderCode through ret.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile AddDotNetFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFullPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComponent, out EFolderCode ret);
        
        /// <summary>
        /// InsertFileEx and MoveFileEx share the same parameter shape: a component as IUnknown and
        /// an existing DestinationFile passed as an interface pointer. Each returns a
        /// DestinationFile plus an EFolderCode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile InsertFileEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);
        
        /// <summary>
        /// Same signature as InsertFileEx but a separate vtable slot, so the two cannot be swapped
        /// in declaration order without changing which native method runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile MoveFileEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);
        
        /// <summary>
        /// pOldFolder is marshaled as a DestinationFolder interface pointer, so passing an object
        /// that does not support that interface fails at the marshaling step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MoveComponent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFolder pOldFolder);
        
        /// <summary>
        /// DeleteComponent and DetachComponent each take only the component as IUnknown and return
        /// nothing. Failure is reported only by a thrown exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteComponent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DetachComponent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp);
        
        /// <summary>
        /// RefreshComponents takes no arguments and has no result beyond a possible exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RefreshComponents();
        
        /// <summary>
        /// Delete acts on this folder itself. IsDeleted, declared next, is the read-only flag
        /// exposed alongside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
        
        /// <summary>
        /// IsDeleted has no MarshalAs, so the default interop marshaling for bool in interface
        /// members applies.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678291)]
        bool IsDeleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Unlike AddFileEx, this overload takes the source path first, then a Feature as IUnknown
        /// and a bool flag, and still ends with the ret out parameter before the retval slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile AddFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourcePath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Feature, [System.Runtime.InteropServices.In()] bool vbCheckMSMs, out EFolderCode ret);
        
        /// <summary>
        /// InsertFile takes only the source DestinationFile. InsertFileFeature further down adds a
        /// feature argument in front of it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile InsertFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);
        
        /// <summary>
        /// Returns a DestinationFolder interface wrapper for the folder created from Name.
        /// AddFolderEx later adds a bool to this same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFolder AddFolder([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// InsertFolder and MoveFolder both take a source DestinationFolder and return a
        /// DestinationFolder. No status code comes with them, so failure shows only as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFolder InsertFolder([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFolder sourceFolder);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFolder MoveFolder([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFolder sourceFolder);
        
        /// <summary>
        /// Takes the three strings as BSTRs plus a bool and returns the result as an untyped
        /// IUnknown wrapper. DeleteDynamicLinks is declared separately at the end of the interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object AddDynamicLink([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSourceFolder, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIncludeFiles, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sExcludeFiles, [System.Runtime.InteropServices.In()] bool bDynamicSubFolders);
        
        /// <summary>
        /// DynamicLinks, like the other collection properties, is an untyped IUnknown wrapper that
        /// must be cast before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678298)]
        object DynamicLinks {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// Both the component and the feature are passed as IUnknown, so any COM object can be
        /// supplied. The native side decides whether the pair is acceptable and reports an error as
        /// an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AssocComponent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComponent, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pFeature);
        
        /// <summary>
        /// Returns a DestinationFolder wrapper for the subfolder named by Name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFolder GetSubFolder([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// All five counts are 32-bit signed ints written by the native side. When the call throws,
        /// the out variables are not assigned by the object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetStats(out int Size, out int nStaticFiles, out int nDynamicFiles, out int nStaticFolders, out int nDynamicFolders);
        
        /// <summary>
        /// CurrentFeature is read and written as IUnknown. Setting it to null passes a null
        /// interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678302)]
        object CurrentFeature {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            set;
        }
        
        /// <summary>
        /// The returned int is the only handle the caller gets. ConflictUnadvise takes an int named
        /// dwCookie, so a caller that keeps this value can later pass it there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ConflictAdvise([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pFileEventObj);
        
        /// <summary>
        /// dwCookie is passed by value. An unknown value is reported by the native side as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ConflictUnadvise([System.Runtime.InteropServices.In()] int dwCookie);
        
        /// <summary>
        /// MergeModuleConflict is a read-only IUnknown wrapper with no typed interface shown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678306)]
        object MergeModuleConflict {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// OnNewComponent passes the component as IUnknown and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnNewComponent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComponent);
        
        /// <summary>
        /// Directory is returned as an untyped IUnknown wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678308)]
        object Directory {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// RefreshDefaultComponent has no arguments and takes the slot right before
        /// HasDynamicSubFolders' getter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RefreshDefaultComponent();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678310)]
        bool HasDynamicSubFolders {
            // Read-only bool with default marshaling, in the same way as IsDeleted.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IndexerName makes this indexer appear as a property named DefaultComponent to reflection
        /// and to languages without C# indexer syntax. Its single bool argument defaults to false.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("DefaultComponent")]
        [System.Runtime.InteropServices.DispIdAttribute(1610678311)]
        object this[[System.Runtime.InteropServices.In()] bool vbCreateIfNotFound = false] {
            // The getter receives vbCreateIfNotFound as its one native argument and returns the
            // result as an IUnknown wrapper, which may be null.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// aFiles is marshaled as a VARIANT (UnmanagedType.Struct on object), so arrays or other
        /// variant-compatible values can be passed. The five bools and the int follow in
        /// declaration order, and swapping two bool arguments at a call site compiles without
        /// complaint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFilesIntoFolder([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object aFiles, [System.Runtime.InteropServices.In()] bool vbFilesInSubfolders, [System.Runtime.InteropServices.In()] bool vbContainsOnlyFiles, [System.Runtime.InteropServices.In()] bool vbAddFoldersOnly, [System.Runtime.InteropServices.In()] bool vbAddOnlyFiles, [System.Runtime.InteropServices.In()] bool vbExtractCOMData, [System.Runtime.InteropServices.In()] int lEnumDirectModeFileLocation);
        
        /// <summary>
        /// Returns a plain bool rather than an HRESULT-wrapped status. Because the method is not
        /// PreserveSig, the bool is the native retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CanMoveFileSet([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pFileSet);
        
        /// <summary>
        /// Same as AddFolder plus a bool. It has its own slot after CanMoveFileSet, not next to
        /// AddFolder.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFolder AddFolderEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] bool vbAddComponent);
        
        /// <summary>
        /// The DispId here is numerically far from its neighbours, which has no effect on the
        /// vtable slot managed callers use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        bool HasLockPermissions {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Shares AddFilesIntoFolder's seven leading parameters exactly and adds pvFiles, an out
        /// VARIANT that the marshaler converts to a managed object after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddFilesIntoFolderEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object aFiles, [System.Runtime.InteropServices.In()] bool vbFilesInSubfolders, [System.Runtime.InteropServices.In()] bool vbContainsOnlyFiles, [System.Runtime.InteropServices.In()] bool vbAddFoldersOnly, [System.Runtime.InteropServices.In()] bool vbAddOnlyFiles, [System.Runtime.InteropServices.In()] bool vbExtractCOMData, [System.Runtime.InteropServices.In()] int lEnumDirectModeFileLocation, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvFiles);
        
        /// <summary>
        /// Like InsertFileEx, but the first argument is a feature (pUnkFeature) instead of a
        /// component. It returns the DestinationFile and writes the EFolderCode through ret.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile InsertFileFeature([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkFeature, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);
        
        /// <summary>
        /// The new name is passed as a temporary BSTR that is freed after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RenameComponent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewName);
        
        /// <summary>
        /// IsComponentSubFolder and NetworkShareEnabled are read-only bools with the same default
        /// marshaling as IsDeleted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005952)]
        bool IsComponentSubFolder {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        bool NetworkShareEnabled {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DeleteDynamicLinks is the final slot. Any member added to the native interface after it
        /// has to be declared below this line to keep the slot positions aligned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DeleteDynamicLinks();
    }
}
