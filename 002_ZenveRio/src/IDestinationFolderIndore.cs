/*
 * Declares a COM interface that lets managed code drive a native destination-folder object: it
 * adds, inserts, moves and deletes files, subfolders and components, and reads folder properties
 * and statistics. The interface is IUnknown-based, so each call binds straight to a native vtable
 * slot. Strings cross as BSTRs, and many results come back as bare IUnknown references that
 * callers cast themselves. PreserveSig is not applied, so a failing HRESULT becomes a
 * COMException, while the EFolderCode out parameters report a separate status from the native
 * side.
 */
namespace ZenveRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Member order sets the vtable slot each call uses, so inserting, removing or reordering
    /// members sends calls to the wrong native method. The GUID must match the native interface, or
    /// casting a COM object to this type fails.
    /// </summary>
    [ComImport, Guid("5320B7FD-C875-42F4-B6D7-E49BDD0D8A1E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDestinationFolderIndore : IDestinationFolderIxtapa
    {
        [DispId(0x60010000)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60010002)]
        string FullPath { [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010003)]
        EFolderType Type { get; [param: In] set; }
        /// <summary>
        /// Marshalled as IUnknown, so the value arrives as a plain object; callers cast it to the
        /// interface they expect, and a wrong guess throws InvalidCastException.
        /// </summary>
        [DispId(0x60010005)]
        object Files { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        [DispId(0x60010006)]
        object SubFolders { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        [DispId(0x60010007)]
        string DirId { [return: MarshalAs(UnmanagedType.BStr)] get; }
        void RefreshFiles();
        [DispId(0x60010009)]
        object Components { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile AddFileEx([In, MarshalAs(UnmanagedType.IUnknown)] object pComp, [In, MarshalAs(UnmanagedType.BStr)] string sourcePath, out EFolderCode ret);
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile AddDotNetFile([In, MarshalAs(UnmanagedType.BStr)] string strFile, [In, MarshalAs(UnmanagedType.BStr)] string strFullPath, [In, MarshalAs(UnmanagedType.IUnknown)] object pComponent, out EFolderCode ret);
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile InsertFileEx([In, MarshalAs(UnmanagedType.IUnknown)] object pComp, [In, MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile MoveFileEx([In, MarshalAs(UnmanagedType.IUnknown)] object pComp, [In, MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);
        void MoveComponent([In, MarshalAs(UnmanagedType.IUnknown)] object pComp, [In, MarshalAs(UnmanagedType.Interface)] DestinationFolder pOldFolder);
        void DeleteComponent([In, MarshalAs(UnmanagedType.IUnknown)] object pComp);
        void DetachComponent([In, MarshalAs(UnmanagedType.IUnknown)] object pComp);
        void RefreshComponents();
        void Delete();
        [DispId(0x60010013)]
        bool IsDeleted { get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile AddFile([In, MarshalAs(UnmanagedType.BStr)] string sourcePath, [In, MarshalAs(UnmanagedType.IUnknown)] object Feature, [In] bool vbCheckMSMs, out EFolderCode ret);
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile InsertFile([In, MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFolder AddFolder([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFolder InsertFolder([In, MarshalAs(UnmanagedType.Interface)] DestinationFolder sourceFolder);
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFolder MoveFolder([In, MarshalAs(UnmanagedType.Interface)] DestinationFolder sourceFolder);
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object AddDynamicLink([In, MarshalAs(UnmanagedType.BStr)] string sSourceFolder, [In, MarshalAs(UnmanagedType.BStr)] string sIncludeFiles, [In, MarshalAs(UnmanagedType.BStr)] string sExcludeFiles, [In] bool bDynamicSubFolders);
        [DispId(0x6001001a)]
        object DynamicLinks { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        void AssocComponent([In, MarshalAs(UnmanagedType.IUnknown)] object pComponent, [In, MarshalAs(UnmanagedType.IUnknown)] object pFeature);
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFolder GetSubFolder([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// All five results come back through out parameters rather than a return value. Size is an
        /// int, so it cannot exceed 2,147,483,647.
        /// </summary>
        void GetStats(out int Size, out int nStaticFiles, out int nDynamicFiles, out int nStaticFolders, out int nDynamicFolders);
        [DispId(0x6001001e)]
        object CurrentFeature { [return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }
        /// <summary>
        /// pFileEventObj goes across as a raw IUnknown pointer. Any COM-visible managed object can
        /// be passed here, and the native side queries it for whatever interface it needs.
        /// </summary>
        int ConflictAdvise([In, MarshalAs(UnmanagedType.IUnknown)] object pFileEventObj);
        void ConflictUnadvise([In] int dwCookie);
        [DispId(0x60010022)]
        object MergeModuleConflict { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        void OnNewComponent([In, MarshalAs(UnmanagedType.IUnknown)] object pComponent);
        [DispId(0x60010024)]
        object Directory { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        void RefreshDefaultComponent();
        [DispId(0x60010026)]
        bool HasDynamicSubFolders { get; }
        [IndexerName("DefaultComponent"), DispId(0x60010027)]
        object this[[In] bool vbCreateIfNotFound = false] { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
        /// <summary>
        /// aFiles is marshalled as a VARIANT, so a managed array passed here crosses as a SAFEARRAY
        /// inside that VARIANT. The remaining flags go across as VARIANT_BOOLs.
        /// </summary>
        void AddFilesIntoFolder([In, MarshalAs(UnmanagedType.Struct)] object aFiles, [In] bool vbFilesInSubfolders, [In] bool vbContainsOnlyFiles, [In] bool vbAddFoldersOnly, [In] bool vbAddOnlyFiles, [In] bool vbExtractCOMData, [In] int lEnumDirectModeFileLocation);
        bool CanMoveFileSet([In, MarshalAs(UnmanagedType.IUnknown)] object pFileSet);
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFolder AddFolderEx([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool vbAddComponent);
        [DispId(0x60020003)]
        bool HasLockPermissions { get; }
        /// <summary>
        /// Takes the same inputs as AddFilesIntoFolder and also returns a VARIANT in pvFiles, which
        /// arrives as a managed object; a SAFEARRAY inside it becomes a managed array.
        /// </summary>
        void AddFilesIntoFolderEx([In, MarshalAs(UnmanagedType.Struct)] object aFiles, [In] bool vbFilesInSubfolders, [In] bool vbContainsOnlyFiles, [In] bool vbAddFoldersOnly, [In] bool vbAddOnlyFiles, [In] bool vbExtractCOMData, [In] int lEnumDirectModeFileLocation, [MarshalAs(UnmanagedType.Struct)] out object pvFiles);
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile InsertFileFeature([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkFeature, [In, MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);
        /// <summary>
        /// bstrNewName is converted to a BSTR for the call, and the native side receives its own
        /// copy of the string.
        /// </summary>
        void RenameComponent([In, MarshalAs(UnmanagedType.IUnknown)] object pComp, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewName);
    }
}
