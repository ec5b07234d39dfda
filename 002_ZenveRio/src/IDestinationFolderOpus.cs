/*
 * Gives .NET code a typed way to call an existing COM folder object directly through its vtable.
 * The runtime binds each member to a slot by declaration order, not by name or DispId. Strings
 * cross as BSTR, object-typed members travel as raw IUnknown pointers (or as VARIANT where marked
 * Struct), and file and folder results come back as DestinationFile and DestinationFolder
 * references. The file add, insert and move methods return the new file and also report an
 * EFolderCode through an out parameter. No member uses PreserveSig, so every failure HRESULT is
 * raised as an exception and each declared return value is the COM retval.
 */
namespace ZenveRio {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Casting a COM object's runtime callable wrapper to this interface makes the runtime
    /// QueryInterface for this Guid, and the cast throws InvalidCastException if the object does
    /// not support it. InterfaceIsIUnknown means calls are early-bound through the vtable only,
    /// never through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("ADA9A5E8-B759-434D-8893-C931568EA4D4")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IDestinationFolderOpus : IDestinationFolderJustice {
        
        /// <summary>
        /// Naming IDestinationFolderJustice as a base does not put its members into this vtable, so
        /// Name's accessors take the first slots after IUnknown's three, get before set. Inserting,
        /// removing or reordering any member below shifts every later slot and sends calls to the
        /// wrong native method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        string Name {
            // The callee allocates the returned BSTR; the marshaler copies it into a managed
            // string and frees the BSTR.
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // For the call, the marshaler allocates a BSTR from the value and frees it afterwards;
            // a null string is passed as a null BSTR.
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        string FullPath {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// With no MarshalAs, the enum crosses by value at the size of EFolderCode's underlying
        /// type, so that underlying type must match the native declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        EFolderType Type {
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The result is a runtime callable wrapper typed as object. Callers must cast it to a
        /// concrete interface before use, and each cast is a QueryInterface that can fail.
        /// SubFolders, Components, DynamicLinks, MergeModuleConflict and Directory work the same
        /// way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
        object Files {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        object SubFolders {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        string DirId {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Takes nothing and returns nothing; the only sign of failure is a thrown COMException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        void RefreshFiles();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678281)]
        object Components {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// The DestinationFile is the COM retval and ret is written through a pointer. If the call
        /// fails, the exception leaves the caller's variable for ret unassigned, so the code must
        /// not read it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile AddFileEx(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourcePath, 
                        out EFolderCode ret);
        
        /// <summary>
        /// The argument order differs from AddFileEx: the two path strings come first and the
        /// component comes last. Swapping the strings still compiles, because both are BSTR.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile AddDotNetFile(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFile, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFullPath, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComponent, 
                        out EFolderCode ret);
        
        /// <summary>
        /// Has the same shape as MoveFileEx: a component object first, then an existing
        /// DestinationFile passed as an interface pointer, with the outcome code in ret.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile InsertFileEx(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFile sourceFile, 
                        out EFolderCode ret);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile MoveFileEx(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFile sourceFile, 
                        out EFolderCode ret);
        
        /// <summary>
        /// Both arguments are interface pointers: the component as raw IUnknown and the previous
        /// folder as a DestinationFolder.
        /// </summary>
        void MoveComponent(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFolder pOldFolder);
        
        /// <summary>
        /// DeleteComponent and DetachComponent share the same single-argument signature. Their
        /// adjacent slots must stay in this order, or a call to one reaches the other.
        /// </summary>
        void DeleteComponent(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp);
        
        void DetachComponent(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp);
        
        void RefreshComponents();
        
        void Delete();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678291)]
        bool IsDeleted {
            get;
        }
        
        /// <summary>
        /// Unlike AddFileEx, the source path comes first and the feature object second. The bool is
        /// the third argument, followed by the outcome code.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile AddFile(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourcePath, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Feature, 
                        [System.Runtime.InteropServices.InAttribute()] bool vbCheckMSMs, 
                        out EFolderCode ret);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile InsertFile(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFile sourceFile, 
                        out EFolderCode ret);
        
        /// <summary>
        /// Returns the created folder as an interface reference. The name crosses as a BSTR, so
        /// null arrives natively as a null pointer, not as an empty string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFolder AddFolder(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFolder InsertFolder(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFolder sourceFolder);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFolder MoveFolder(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFolder sourceFolder);
        
        /// <summary>
        /// The source folder and the include and exclude strings each cross as a separate BSTR. The
        /// returned link is an untyped IUnknown wrapper that callers must cast.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object AddDynamicLink(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSourceFolder, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIncludeFiles, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sExcludeFiles, 
                        [System.Runtime.InteropServices.InAttribute()] bool bDynamicSubFolders);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678298)]
        object DynamicLinks {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// Both the component and the feature cross as raw IUnknown pointers, so the compiler
        /// cannot check which object goes in which position.
        /// </summary>
        void AssocComponent(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComponent, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pFeature);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFolder GetSubFolder(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// All five counts come back through pointers and the method has no retval. Each count is a
        /// 32-bit signed int, so Size cannot exceed 2,147,483,647. If the call throws, none of the
        /// outputs can be read.
        /// </summary>
        void GetStats(out int Size, out int nStaticFiles, out int nDynamicFiles, out int nStaticFolders, out int nDynamicFolders);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678302)]
        object CurrentFeature {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            set;
        }
        
        /// <summary>
        /// The returned int is the COM retval. By signature it is the kind of value
        /// ConflictUnadvise takes as dwCookie, so callers keep it to pass back later.
        /// </summary>
        int ConflictAdvise(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pFileEventObj);
        
        void ConflictUnadvise(
                        [System.Runtime.InteropServices.InAttribute()] int dwCookie);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678306)]
        object MergeModuleConflict {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// Passes the component as an IUnknown pointer and returns nothing; failure only appears as
        /// an exception.
        /// </summary>
        void OnNewComponent(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComponent);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678308)]
        object Directory {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678309)]
        void RefreshDefaultComponent();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610678310)]
        bool HasDynamicSubFolders {
            get;
        }
        
        /// <summary>
        /// IndexerName emits this getter as a property named DefaultComponent with one bool
        /// parameter. The default value of false applies only where a caller omits the argument; C#
        /// element access still needs an explicit value, for example folder[true].
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("DefaultComponent")]
        [System.Runtime.InteropServices.DispIdAttribute(1610678311)]
        object this[[System.Runtime.InteropServices.InAttribute()] bool vbCreateIfNotFound = false] {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
            get;
        }
        
        /// <summary>
        /// aFiles crosses as a VARIANT. A managed string[] becomes a SAFEARRAY of BSTR inside it,
        /// and null becomes VT_EMPTY. The five bools that follow are positional and share one type,
        /// so named arguments protect against silently swapping them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678312)]
        void AddFilesIntoFolder(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object aFiles, 
                        [System.Runtime.InteropServices.InAttribute()] bool vbFilesInSubfolders, 
                        [System.Runtime.InteropServices.InAttribute()] bool vbContainsOnlyFiles, 
                        [System.Runtime.InteropServices.InAttribute()] bool vbAddFoldersOnly, 
                        [System.Runtime.InteropServices.InAttribute()] bool vbAddOnlyFiles, 
                        [System.Runtime.InteropServices.InAttribute()] bool vbExtractCOMData, 
                        [System.Runtime.InteropServices.InAttribute()] int lEnumDirectModeFileLocation);
        
        /// <summary>
        /// Returns the COM retval as a bool after passing the file set as a raw IUnknown pointer.
        /// </summary>
        bool CanMoveFileSet(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pFileSet);
        
        /// <summary>
        /// Has the same arguments as AddFolder plus one bool. As a separate method it takes its own
        /// vtable slot, so it is no overload of AddFolder on the native side.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFolder AddFolderEx(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, 
                        [System.Runtime.InteropServices.InAttribute()] bool vbAddComponent);
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        bool HasLockPermissions {
            get;
        }
        
        /// <summary>
        /// The first seven arguments match AddFilesIntoFolder. pvFiles is out-only with no
        /// InAttribute: the callee fills a VARIANT, which the marshaler converts into a managed
        /// object, such as an object array when it holds a SAFEARRAY.
        /// </summary>
        void AddFilesIntoFolderEx(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object aFiles, 
                        [System.Runtime.InteropServices.InAttribute()] bool vbFilesInSubfolders, 
                        [System.Runtime.InteropServices.InAttribute()] bool vbContainsOnlyFiles, 
                        [System.Runtime.InteropServices.InAttribute()] bool vbAddFoldersOnly, 
                        [System.Runtime.InteropServices.InAttribute()] bool vbAddOnlyFiles, 
                        [System.Runtime.InteropServices.InAttribute()] bool vbExtractCOMData, 
                        [System.Runtime.InteropServices.InAttribute()] int lEnumDirectModeFileLocation, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvFiles);
        
        /// <summary>
        /// Mirrors InsertFileEx, but its first IUnknown argument is a feature, not a component.
        /// Because both are untyped objects, passing the wrong one still compiles.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        DestinationFile InsertFileFeature(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnkFeature, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DestinationFile sourceFile, 
                        out EFolderCode ret);
        
        /// <summary>
        /// The component crosses as IUnknown and the new name as a BSTR that the marshaler frees
        /// after the call.
        /// </summary>
        void RenameComponent(
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp, 
                        [System.Runtime.InteropServices.InAttribute()]
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewName);
        
        /// <summary>
        /// IsComponentSubFolder and NetworkShareEnabled are read-only and occupy the last two
        /// slots, so new members may only be appended after them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1611005952)]
        bool IsComponentSubFolder {
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1611071488)]
        bool NetworkShareEnabled {
            get;
        }
    }
}
