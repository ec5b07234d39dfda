/*
 * Declares the managed view of a native COM folder object that can be renamed and typed, holds
 * files, subfolders, components and dynamic links, and reports counts and conflicts. Callers get
 * the object through COM and call these members directly; the runtime forwards each call to the
 * native implementation. Every method here has no PreserveSig, so a failing HRESULT surfaces as an
 * exception and a declared return value maps to the native trailing retval parameter.
 * ConflictAdvise and ConflictUnadvise must be used as a pair, passing the returned cookie back.
 */
namespace ZenveRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface derives from IUnknown only, calls go through the vtable, not through
    /// IDispatch, and the vtable is built only from the members declared here in declaration order.
    /// Reordering, inserting or removing a member shifts every later slot and calls the wrong
    /// native method. The base interface contributes no slots to this layout.
    /// </summary>
    [ComImport, Guid("624AFB3E-3244-4826-8C5B-1C676358A257"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDestinationFolderNeptune : IDestinationFolder
    {
        /// <summary>
        /// Strings cross the boundary as BSTRs in both directions; the setter's In attribute means
        /// the native side receives the value without copying changes back.
        /// </summary>
        [DispId(0x60010000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60010002)]
        string FullPath { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010003)]
        EFolderType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// Returned as a raw IUnknown, so callers must cast or query the result to whatever
        /// collection interface they need. The same holds for every other object-typed member
        /// declared with IUnknown.
        /// </summary>
        [DispId(0x60010005)]
        object Files { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        [DispId(0x60010006)]
        object SubFolders { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        [DispId(0x60010007)]
        string DirId { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// This has no DispId, unlike the properties, but that does not affect vtable dispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshFiles();

        [DispId(0x60010009)]
        object Components { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }


        /// <summary>
        /// The folder code comes back through the out parameter while the created file is the
        /// return value. The caller should check both, since a successful HRESULT need not mean the
        /// code reports success.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile AddFileEx([MarshalAs(UnmanagedType.IUnknown), In] object pComp, [In, MarshalAs(UnmanagedType.BStr)] string sourcePath, out EFolderCode ret);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile AddDotNetFile([MarshalAs(UnmanagedType.BStr), In] string strFile, [MarshalAs(UnmanagedType.BStr), In] string strFullPath, [MarshalAs(UnmanagedType.IUnknown), In] object pComponent, out EFolderCode ret);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile InsertFileEx([MarshalAs(UnmanagedType.IUnknown), In] object pComp, [MarshalAs(UnmanagedType.Interface), In] DestinationFile sourceFile, out EFolderCode ret);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile MoveFileEx([MarshalAs(UnmanagedType.IUnknown), In] object pComp, [In, MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveComponent([MarshalAs(UnmanagedType.IUnknown), In] object pComp, [In, MarshalAs(UnmanagedType.Interface)] DestinationFolder pOldFolder);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteComponent([In, MarshalAs(UnmanagedType.IUnknown)] object pComp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DetachComponent([MarshalAs(UnmanagedType.IUnknown), In] object pComp);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshComponents();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        [DispId(0x60010013)]
        bool IsDeleted { [MethodImpl(MethodImplOptions.InternalCall)] get; }


        /// <summary>
        /// The bool parameter follows the COM interface default and is passed as a VARIANT_BOOL, as
        /// are the other bool parameters and returns here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile AddFile([MarshalAs(UnmanagedType.BStr), In] string sourcePath, [MarshalAs(UnmanagedType.IUnknown), In] object Feature, [In] bool vbCheckMSMs, out EFolderCode ret);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile InsertFile([MarshalAs(UnmanagedType.Interface), In] DestinationFile sourceFile, out EFolderCode ret);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFolder AddFolder([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFolder InsertFolder([MarshalAs(UnmanagedType.Interface), In] DestinationFolder sourceFolder);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFolder MoveFolder([MarshalAs(UnmanagedType.Interface), In] DestinationFolder sourceFolder);
        /// <summary>
        /// The two filter strings and the subfolder flag go to the native side unchanged; any
        /// pattern syntax is defined there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object AddDynamicLink([MarshalAs(UnmanagedType.BStr), In] string sSourceFolder, [MarshalAs(UnmanagedType.BStr), In] string sIncludeFiles, [MarshalAs(UnmanagedType.BStr), In] string sExcludeFiles, [In] bool bDynamicSubFolders);

        [DispId(0x6001001A)]
        object DynamicLinks { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }


        [MethodImpl(MethodImplOptions.InternalCall)]
        void AssocComponent([In, MarshalAs(UnmanagedType.IUnknown)] object pComponent, [MarshalAs(UnmanagedType.IUnknown), In] object pFeature);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFolder GetSubFolder([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// All five results are written through out parameters, so the managed signature returns
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStats(out int Size, out int nStaticFiles, out int nDynamicFiles, out int nStaticFolders, out int nDynamicFolders);

        [DispId(0x6001001E)]
        object CurrentFeature { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.IUnknown)] set; }


        /// <summary>
        /// The int returned is the cookie that identifies this subscription. Keep it and pass it to
        /// ConflictUnadvise later.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ConflictAdvise([In, MarshalAs(UnmanagedType.IUnknown)] object pFileEventObj);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConflictUnadvise([In] int dwCookie);

        [DispId(0x60010022)]
        object MergeModuleConflict { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }


        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnNewComponent([In, MarshalAs(UnmanagedType.IUnknown)] object pComponent);

        [DispId(0x60010024)]
        object Directory { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }


        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshDefaultComponent();

        [DispId(0x60010026)]
        bool HasDynamicSubFolders { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IndexerName gives the indexer the metadata name DefaultComponent. The optional argument
        /// defaults to false, so callers in C# can write folder[] with no argument only where
        /// optional indexer arguments are allowed.
        /// </summary>
        [IndexerName("DefaultComponent")]
        [DispId(0x60010027)]
        object this[[In] bool vbCreateIfNotFound = false] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] get; }


        /// <summary>
        /// aFiles is marshalled as a VARIANT (UnmanagedType.Struct), so an array or other
        /// variant-compatible value is passed as it stands. The six flags keep their positional
        /// order, which must match the native signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFilesIntoFolder([MarshalAs(UnmanagedType.Struct), In] object aFiles, [In] bool vbFilesInSubfolders, [In] bool vbContainsOnlyFiles, [In] bool vbAddFoldersOnly, [In] bool vbAddOnlyFiles, [In] bool vbExtractCOMData, [In] int lEnumDirectModeFileLocation);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CanMoveFileSet([In, MarshalAs(UnmanagedType.IUnknown)] object pFileSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFolder AddFolderEx([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] bool vbAddComponent);

        /// <summary>
        /// This DispId falls in a different range from the others, but dispatch still goes through
        /// its vtable position, which is last in the list.
        /// </summary>
        [DispId(0x60020003)]
        bool HasLockPermissions { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
