/*
 * Declares the managed view of an unmanaged COM interface that derives from
 * IDestinationFolderNeptune, so calls on it go through the runtime's COM wrapper to the native
 * object and no managed code runs here. Strings cross as BSTRs, and most object results come back
 * as raw IUnknown-marshalled objects that callers cast themselves. Several add operations report
 * status through an out EFolderCode rather than by throwing. ConflictAdvise and ConflictUnadvise
 * form a registration pair keyed by a cookie.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member 'Type_or_Member'
#pragma warning disable 1591

namespace ZenveRio
{
	/// <summary>
	/// ComImport with InterfaceIsIUnknown means members are called by vtable slot in declaration
	/// order, after the three IUnknown slots. .NET does not place inherited members in a derived
	/// COM interface's vtable, so every base member is redeclared here with new. Reordering,
	/// inserting or removing a member shifts every later slot and calls the wrong native method.
	/// The Guid is the IID requested when a COM object is cast to this type.
	/// </summary>
	[ComImport]
	[Guid("624AFB3F-3244-4826-8C5B-1C676358A257")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDestinationFolderProteus : IDestinationFolderNeptune
	{
		/// <summary>
		/// Each accessor takes its own vtable slot, getter before setter, as declared; the setter's
		/// In attribute marks the BSTR as passed only into the callee.
		/// </summary>
		[DispId(1610678272)]
		new string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[param: In]
			set;
		}

		[DispId(1610678274)]
		new string FullPath
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678275)]
		new EFolderType Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Files, SubFolders, Components and the other IUnknown-marshalled properties hand back an
		/// untyped COM object, so the caller casts it to the interface it expects, and the cast
		/// fails if the object does not support it.
		/// </summary>
		[DispId(1610678277)]
		new object Files
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		[DispId(1610678278)]
		new object SubFolders
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		[DispId(1610678279)]
		new string DirId
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Members without a DispId still occupy their vtable position; DispId only affects
		/// late-bound IDispatch calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void RefreshFiles();

		[DispId(1610678281)]
		new object Components
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		/// <summary>
		/// The result code comes back through ret, separately from the returned DestinationFile, so
		/// a caller reads both.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new DestinationFile AddFileEx([In][MarshalAs(UnmanagedType.IUnknown)] object pComp, [In][MarshalAs(UnmanagedType.BStr)] string sourcePath, out EFolderCode ret);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new DestinationFile AddDotNetFile([In][MarshalAs(UnmanagedType.BStr)] string strFile, [In][MarshalAs(UnmanagedType.BStr)] string strFullPath, [In][MarshalAs(UnmanagedType.IUnknown)] object pComponent, out EFolderCode ret);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new DestinationFile InsertFileEx([In][MarshalAs(UnmanagedType.IUnknown)] object pComp, [In][MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new DestinationFile MoveFileEx([In][MarshalAs(UnmanagedType.IUnknown)] object pComp, [In][MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void MoveComponent([In][MarshalAs(UnmanagedType.IUnknown)] object pComp, [In][MarshalAs(UnmanagedType.Interface)] DestinationFolder pOldFolder);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void DeleteComponent([In][MarshalAs(UnmanagedType.IUnknown)] object pComp);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void DetachComponent([In][MarshalAs(UnmanagedType.IUnknown)] object pComp);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void RefreshComponents();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Delete();

		[DispId(1610678291)]
		new bool IsDeleted
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new DestinationFile AddFile([In][MarshalAs(UnmanagedType.BStr)] string sourcePath, [In][MarshalAs(UnmanagedType.IUnknown)] object Feature, [In] bool vbCheckMSMs, out EFolderCode ret);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new DestinationFile InsertFile([In][MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, out EFolderCode ret);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new DestinationFolder AddFolder([In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new DestinationFolder InsertFolder([In][MarshalAs(UnmanagedType.Interface)] DestinationFolder sourceFolder);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new DestinationFolder MoveFolder([In][MarshalAs(UnmanagedType.Interface)] DestinationFolder sourceFolder);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		new object AddDynamicLink([In][MarshalAs(UnmanagedType.BStr)] string sSourceFolder, [In][MarshalAs(UnmanagedType.BStr)] string sIncludeFiles, [In][MarshalAs(UnmanagedType.BStr)] string sExcludeFiles, [In] bool bDynamicSubFolders);

		[DispId(1610678298)]
		new object DynamicLinks
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void AssocComponent([In][MarshalAs(UnmanagedType.IUnknown)] object pComponent, [In][MarshalAs(UnmanagedType.IUnknown)] object pFeature);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new DestinationFolder GetSubFolder([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// All five values are written by the callee through out parameters; the caller supplies no
		/// inputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void GetStats(out int Size, out int nStaticFiles, out int nDynamicFiles, out int nStaticFolders, out int nDynamicFolders);

		[DispId(1610678302)]
		new object CurrentFeature
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.IUnknown)]
			set;
		}

		/// <summary>
		/// The returned int cookie identifies this registration and is the value later passed to
		/// ConflictUnadvise to end it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new int ConflictAdvise([In][MarshalAs(UnmanagedType.IUnknown)] object pFileEventObj);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void ConflictUnadvise([In] int dwCookie);

		[DispId(1610678306)]
		new object MergeModuleConflict
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void OnNewComponent([In][MarshalAs(UnmanagedType.IUnknown)] object pComponent);

		[DispId(1610678308)]
		new object Directory
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void RefreshDefaultComponent();

		[DispId(1610678310)]
		new bool HasDynamicSubFolders
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// IndexerName exposes this indexer as DefaultComponent. Optional with
		/// DefaultParameterValue(false) lets callers omit vbCreateIfNotFound, in which case false
		/// is passed.
		/// </summary>
		[IndexerName("DefaultComponent")]
		[DispId(1610678311)]
		new object this[[In][Optional][DefaultParameterValue(false)] bool vbCreateIfNotFound]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		/// <summary>
		/// aFiles is marshalled as a VARIANT (UnmanagedType.Struct), so it must be an object the
		/// marshaller can convert, such as an array carried as a SAFEARRAY.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void AddFilesIntoFolder([In][MarshalAs(UnmanagedType.Struct)] object aFiles, [In] bool vbFilesInSubfolders, [In] bool vbContainsOnlyFiles, [In] bool vbAddFoldersOnly, [In] bool vbAddOnlyFiles, [In] bool vbExtractCOMData, [In] int lEnumDirectModeFileLocation);

		[MethodImpl(MethodImplOptions.InternalCall)]
		new bool CanMoveFileSet([In][MarshalAs(UnmanagedType.IUnknown)] object pFileSet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new DestinationFolder AddFolderEx([In][MarshalAs(UnmanagedType.BStr)] string Name, [In] bool vbAddComponent);

		[DispId(1610743811)]
		new bool HasLockPermissions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The Ex form takes the same inputs and also returns a VARIANT through pvFiles, converted
		/// to a managed object whose type depends on what the native side stores there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void AddFilesIntoFolderEx([In][MarshalAs(UnmanagedType.Struct)] object aFiles, [In] bool vbFilesInSubfolders, [In] bool vbContainsOnlyFiles, [In] bool vbAddFoldersOnly, [In] bool vbAddOnlyFiles, [In] bool vbExtractCOMData, [In] int lEnumDirectModeFileLocation, [MarshalAs(UnmanagedType.Struct)] out object pvFiles);
	}
}
#pragma warning restore CS1591
