/*
 * Declares a managed view of a destination folder object that lives in unmanaged COM code. The
 * runtime forwards each call through the object's vtable, so none of these members has a managed
 * body. The interface extends IDestinationFolderProteus and declares that interface's members
 * again, with `new` hiding the base declarations. This is needed because a ComImport interface
 * based on IUnknown gets its vtable slots only from its own declaration order. Strings cross as
 * BSTRs, object-typed handles as raw IUnknown pointers, and Struct-marshaled objects as VARIANTs.
 * A failing HRESULT from any call is raised as an exception.
 */
namespace ZenveRio {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is what the runtime queries for when a COM object is cast to this interface.
    /// Because the layout is IUnknown-based, each member maps to a vtable slot by position.
    /// Reordering, inserting or removing a member shifts every later slot, so calls would reach the
    /// wrong native method.
    /// </summary>
    [ComImport()]
    [Guid("21945212-6DE7-4157-9A8E-2A0E874AFF87")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDestinationFolderIxtapa : IDestinationFolderProteus {
        /// <summary>
        /// Name has a getter and a setter. Each accessor takes its own slot in the order written,
        /// getter first, so swapping them changes which native function runs.
        /// </summary>
        [DispId(1610678272)]
        string Name {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// FullPath is read-only, so it takes a single slot. The result comes back as a BSTR
        /// converted to a managed string.
        /// </summary>
        [DispId(1610678274)]
        string FullPath {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// EFolderType is passed as its underlying integer value in both directions.
        /// </summary>
        [DispId(1610678275)]
        EFolderType Type {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Files comes back as a bare IUnknown. Callers must cast it to a collection interface
        /// before they can enumerate it.
        /// </summary>
        [DispId(1610678277)]
        object Files {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// SubFolders, like Files, is untyped IUnknown and needs a cast before use.
        /// </summary>
        [DispId(1610678278)]
        object SubFolders {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// DirId is read-only and comes back as a BSTR.
        /// </summary>
        [DispId(1610678279)]
        string DirId {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// `new` only hides the base interface's member of the same name. The call still goes
        /// through this interface's own slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void RefreshFiles();
        
        [DispId(1610678281)]
        object Components {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Returns the added file as a DestinationFile and also writes a folder code into ret.
        /// Callers should read both the result and ret.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DestinationFile AddFileEx([In()] [MarshalAs(UnmanagedType.IUnknown)] object pComp, [In()] [MarshalAs(UnmanagedType.BStr)] string sourcePath, out EFolderCode ret);
        
        /// <summary>
        /// Takes two strings, a file and a full path, plus a component as IUnknown. Like the other
        /// Add and Insert methods, it reports through ret as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DestinationFile AddDotNetFile([In()] [MarshalAs(UnmanagedType.BStr)] string strFile, [In()] [MarshalAs(UnmanagedType.BStr)] string strFullPath, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pComponent, out EFolderCode ret);
        
        /// <summary>
        /// sourceFile is passed as an interface pointer, so it must be a COM-backed DestinationFile
        /// rather than an unrelated managed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DestinationFile InsertFileEx([In()] [MarshalAs(UnmanagedType.IUnknown)] object pComp, [In()] [MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);
        
        /// <summary>
        /// Same shape as InsertFileEx: a component, a source file and an out folder code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DestinationFile MoveFileEx([In()] [MarshalAs(UnmanagedType.IUnknown)] object pComp, [In()] [MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);
        
        /// <summary>
        /// MoveComponent is given both the component and the folder it currently sits in, passed as
        /// pOldFolder.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void MoveComponent([In()] [MarshalAs(UnmanagedType.IUnknown)] object pComp, [In()] [MarshalAs(UnmanagedType.Interface)] DestinationFolder pOldFolder);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DeleteComponent([In()] [MarshalAs(UnmanagedType.IUnknown)] object pComp);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DetachComponent([In()] [MarshalAs(UnmanagedType.IUnknown)] object pComp);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void RefreshComponents();
        
        /// <summary>
        /// Delete returns nothing. IsDeleted, below, is the property that exposes the folder's
        /// deleted state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Delete();
        
        [DispId(1610678291)]
        bool IsDeleted {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// In COM interop a bool parameter is marshaled as a VARIANT_BOOL by default, so
        /// vbCheckMSMs crosses as a 16-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DestinationFile AddFile([In()] [MarshalAs(UnmanagedType.BStr)] string sourcePath, [In()] [MarshalAs(UnmanagedType.IUnknown)] object Feature, [In()] bool vbCheckMSMs, out EFolderCode ret);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DestinationFile InsertFile([In()] [MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);
        
        /// <summary>
        /// AddFolder takes only a name. AddFolderEx, further down, takes an added bool flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DestinationFolder AddFolder([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DestinationFolder InsertFolder([In()] [MarshalAs(UnmanagedType.Interface)] DestinationFolder sourceFolder);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DestinationFolder MoveFolder([In()] [MarshalAs(UnmanagedType.Interface)] DestinationFolder sourceFolder);
        
        /// <summary>
        /// AddDynamicLink is declared without `new`. It takes a source folder, include and exclude
        /// strings, and a bool, and returns an untyped IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object AddDynamicLink([In()] [MarshalAs(UnmanagedType.BStr)] string sSourceFolder, [In()] [MarshalAs(UnmanagedType.BStr)] string sIncludeFiles, [In()] [MarshalAs(UnmanagedType.BStr)] string sExcludeFiles, [In()] bool bDynamicSubFolders);
        
        /// <summary>
        /// DynamicLinks is read-only and untyped. Cast it before use, as with Files.
        /// </summary>
        [DispId(1610678298)]
        object DynamicLinks {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void AssocComponent([In()] [MarshalAs(UnmanagedType.IUnknown)] object pComponent, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pFeature);
        
        /// <summary>
        /// GetSubFolder looks up a child by name and returns it as a DestinationFolder.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DestinationFolder GetSubFolder([In()] [MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// All five values come back together from one native call as 32-bit ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void GetStats(out int Size, out int nStaticFiles, out int nDynamicFiles, out int nStaticFolders, out int nDynamicFolders);
        
        /// <summary>
        /// CurrentFeature can be both read and written, and the value crosses as an IUnknown in
        /// each direction.
        /// </summary>
        [DispId(1610678302)]
        object CurrentFeature {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }
        
        /// <summary>
        /// Follows the COM advise pattern. Keep the returned int and pass it to ConflictUnadvise to
        /// end the registration of pFileEventObj.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new int ConflictAdvise([In()] [MarshalAs(UnmanagedType.IUnknown)] object pFileEventObj);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void ConflictUnadvise([In()] int dwCookie);
        
        /// <summary>
        /// MergeModuleConflict is read-only and returned as an untyped IUnknown.
        /// </summary>
        [DispId(1610678306)]
        object MergeModuleConflict {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void OnNewComponent([In()] [MarshalAs(UnmanagedType.IUnknown)] object pComponent);
        
        /// <summary>
        /// Directory is read-only and returned as an untyped IUnknown.
        /// </summary>
        [DispId(1610678308)]
        object Directory {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void RefreshDefaultComponent();

        /// <summary>
        /// HasDynamicSubFolders has only a getter, so it takes one slot.
        /// </summary>
        [DispId(1610678310)]
        bool HasDynamicSubFolders {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// IndexerName makes this indexer compile to a parameterized property named
        /// DefaultComponent that takes one bool. Its getter keeps the slot position of this
        /// declaration.
        /// </summary>
        [IndexerName("DefaultComponent")]
        [DispId(1610678311)]
        object this[[In()] bool vbCreateIfNotFound = false] {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// aFiles is marshaled as a VARIANT, and the last argument crosses as a 32-bit int. Five
        /// separate bool flags follow the array, so the argument order matters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void AddFilesIntoFolder([In()] [MarshalAs(UnmanagedType.Struct)] object aFiles, [In()] bool vbFilesInSubfolders, [In()] bool vbContainsOnlyFiles, [In()] bool vbAddFoldersOnly, [In()] bool vbAddOnlyFiles, [In()] bool vbExtractCOMData, [In()] int lEnumDirectModeFileLocation);
        
        /// <summary>
        /// CanMoveFileSet returns its answer as a bool and takes the file set as IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new bool CanMoveFileSet([In()] [MarshalAs(UnmanagedType.IUnknown)] object pFileSet);
        
        /// <summary>
        /// AddFolderEx is the last repeated base member before the members this interface adds
        /// itself. Everything after it occupies later slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DestinationFolder AddFolderEx([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] bool vbAddComponent);

        /// <summary>
        /// HasLockPermissions is not marked `new`, and its DispId lies in a different range from
        /// the members above. It is read-only.
        /// </summary>
        [DispId(1610743811)]
        bool HasLockPermissions {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        
        /// <summary>
        /// Takes the same seven inputs as AddFilesIntoFolder. It adds an out VARIANT, pvFiles,
        /// which the native side fills and the runtime converts to a managed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddFilesIntoFolderEx([In()] [MarshalAs(UnmanagedType.Struct)] object aFiles, [In()] bool vbFilesInSubfolders, [In()] bool vbContainsOnlyFiles, [In()] bool vbAddFoldersOnly, [In()] bool vbAddOnlyFiles, [In()] bool vbExtractCOMData, [In()] int lEnumDirectModeFileLocation, [MarshalAs(UnmanagedType.Struct)] out object pvFiles);

        /// <summary>
        /// Although marked `new`, InsertFileFeature sits after the added members, so its slot
        /// follows AddFilesIntoFolderEx. It takes a feature as IUnknown and a source file, and
        /// writes a folder code to ret.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new DestinationFile InsertFileFeature([In()] [MarshalAs(UnmanagedType.IUnknown)] object pUnkFeature, [In()] [MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);
    }
}
