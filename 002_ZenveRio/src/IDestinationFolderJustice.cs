/*
 * Declares a COM interface that the runtime binds to a native folder object through its IUnknown
 * vtable. It extends IDestinationFolderIndore with folder operations: name and path properties,
 * adding, inserting and moving files and folders, attaching components and features, dynamic
 * links, statistics and conflict callbacks. Because the interface is ComImport and IUnknown-based,
 * each accessor and method takes one vtable slot in declaration order, so inherited members are
 * restated here with new to spell out the whole layout. Failing HRESULTs come back as exceptions,
 * and each return value is the native out-retval parameter.
 */
using System.Runtime.InteropServices;

namespace ZenveRio
{

	/// <summary>
	/// FOleAutomation marks the interface as using only Automation types, which matches the BSTR,
	/// VARIANT and interface-pointer marshaling below. The Guid is the IID that is queried when a
	/// runtime callable wrapper is cast to this type, and the cast throws InvalidCastException if
	/// the object does not support it.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("77A2A4E2-4024-4D0F-BFE9-B5399F5E85D6")]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDestinationFolderJustice : IDestinationFolderIndore
	{
		/// <summary>
		/// Name's getter and setter fill two consecutive slots, getter first. DispId values matter
		/// only to late-bound dispatch callers, not to these vtable calls.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60010000)]
		new string Name
		{
			// The native BSTR is copied into a managed string and then freed by the marshaller.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
			get;
			// The marshaller allocates a BSTR for the call and frees it afterwards, so native code
			// must copy the text if it keeps it.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			[param: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// FullPath has only a getter, so it takes one slot between Name's setter and Type's
		/// getter. Moving it would shift every later slot by one.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60010002)]
		string FullPath
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// EFolderType has no MarshalAs, so it crosses as its underlying integer value.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60010003)]
		new EFolderType Type
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
		/// <summary>
		/// The result comes back as a plain IUnknown wrapped as object, and callers must cast it to
		/// a concrete interface, which triggers a QueryInterface.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60010005)]
		new object Files
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)]
			get;
		}
		/// <summary>
		/// Like Files, this is an untyped IUnknown that callers cast before use.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60010006)]
		new object SubFolders
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)]
			get;
		}
		/// <summary>
		/// The getter returns a BSTR that is converted to a managed string.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60010007)]
		new string DirId
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// RefreshFiles has no inputs or result, so its only signal back is the HRESULT, and a
		/// failure surfaces as an exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void RefreshFiles();

		/// <summary>
		/// Components is a read-only IUnknown, handled the same way as Files and SubFolders.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60010009)]
		new object Components
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		/// <summary>
		/// Natively this is pComp, sourcePath, the EFolderCode out pointer and then the
		/// DestinationFile retval. The code in ret is separate from the returned file, so callers
		/// should read both.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		new DestinationFile AddFileEx([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pComp, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string sourcePath, [global::System.Runtime.InteropServices.Out] out EFolderCode ret);

		/// <summary>
		/// The argument order differs from AddFileEx because the component comes third, after two
		/// strings. Since it is typed object, the compiler accepts a misplaced argument.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		new DestinationFile AddDotNetFile([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string strFile, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string strFullPath, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pComponent, [global::System.Runtime.InteropServices.Out] out EFolderCode ret);

		/// <summary>
		/// sourceFile is an existing DestinationFile passed as an interface pointer rather than as
		/// a path.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		new DestinationFile InsertFileEx([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pComp, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, [global::System.Runtime.InteropServices.Out] out EFolderCode ret);

		/// <summary>
		/// MoveFileEx has exactly the same signature as InsertFileEx, so swapping the two
		/// declarations would compile and silently call the other native method.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		new DestinationFile MoveFileEx([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pComp, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, [global::System.Runtime.InteropServices.Out] out EFolderCode ret);

		/// <summary>
		/// pOldFolder is typed DestinationFolder, while the component stays an untyped IUnknown.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void MoveComponent([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pComp, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] DestinationFolder pOldFolder);

		/// <summary>
		/// DeleteComponent and DetachComponent share one signature, so their relative order is the
		/// only thing that tells them apart.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void DeleteComponent([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pComp);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void DetachComponent([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pComp);

		/// <summary>
		/// RefreshComponents takes no arguments, and its outcome is seen only through a thrown
		/// exception on failure.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void RefreshComponents();

		/// <summary>
		/// Delete is followed by the IsDeleted getter, and both slots must stay in this order.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void Delete();

		/// <summary>
		/// The getter returns a bool converted from the native VARIANT_BOOL.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60010013)]
		new bool IsDeleted
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// With no MarshalAs, a bool parameter on a COM interface is passed as a 2-byte
		/// VARIANT_BOOL, where true is -1 and false is 0. Feature is an untyped IUnknown placed
		/// between the path and that flag.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		new DestinationFile AddFile([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string sourcePath, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object Feature, [global::System.Runtime.InteropServices.In] bool vbCheckMSMs, [global::System.Runtime.InteropServices.Out] out EFolderCode ret);

		/// <summary>
		/// InsertFile is the short form of InsertFileEx without the component argument, with the
		/// same EFolderCode out and file retval pattern.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		new DestinationFile InsertFile([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, [global::System.Runtime.InteropServices.Out] out EFolderCode ret);

		/// <summary>
		/// The new folder comes back as a DestinationFolder interface rather than a raw IUnknown.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		new DestinationFolder AddFolder([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// InsertFolder takes an existing folder object and returns the folder produced by the
		/// call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		new DestinationFolder InsertFolder([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] DestinationFolder sourceFolder);

		/// <summary>
		/// MoveFolder has the same signature as InsertFolder, so only declaration order separates
		/// them.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		new DestinationFolder MoveFolder([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] DestinationFolder sourceFolder);

		/// <summary>
		/// Three BSTR inputs and one VARIANT_BOOL are passed in this fixed order. The result is an
		/// untyped IUnknown.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)]
		new object AddDynamicLink([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string sSourceFolder, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string sIncludeFiles, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string sExcludeFiles, [global::System.Runtime.InteropServices.In] bool bDynamicSubFolders);

		/// <summary>
		/// DynamicLinks is a read-only untyped collection object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x6001001a)]
		new object DynamicLinks
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		/// <summary>
		/// Both arguments are typed object, so passing the feature and component in the wrong order
		/// compiles and reaches native code unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void AssocComponent([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pComponent, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pFeature);

		/// <summary>
		/// The name crosses as a BSTR, and the folder comes back as a DestinationFolder interface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		new DestinationFolder GetSubFolder([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// All five outputs are 32-bit ints written by native code. If the call fails, an exception
		/// is thrown, and callers do not get to read any of them.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void GetStats([global::System.Runtime.InteropServices.Out] out int Size, [global::System.Runtime.InteropServices.Out] out int nStaticFiles, [global::System.Runtime.InteropServices.Out] out int nDynamicFiles, [global::System.Runtime.InteropServices.Out] out int nStaticFolders, [global::System.Runtime.InteropServices.Out] out int nDynamicFolders);

		/// <summary>
		/// CurrentFeature can be read and written as an IUnknown, with the getter slot ahead of the
		/// setter.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x6001001e)]
		new object CurrentFeature
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			[param: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)]
			set;
		}

		/// <summary>
		/// The int returned here has the same type that ConflictUnadvise takes as dwCookie.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new int ConflictAdvise([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pFileEventObj);

		/// <summary>
		/// dwCookie is passed by value as a 32-bit int.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void ConflictUnadvise([global::System.Runtime.InteropServices.In] int dwCookie);

		/// <summary>
		/// MergeModuleConflict is a read-only untyped IUnknown.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60010022)]
		new object MergeModuleConflict
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		/// <summary>
		/// pComponent is passed as an IUnknown, and the method returns nothing beyond its HRESULT.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void OnNewComponent([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pComponent);

		/// <summary>
		/// Directory returns an untyped IUnknown that callers must cast.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60010024)]
		new object Directory
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		/// <summary>
		/// RefreshDefaultComponent takes no arguments, and its slot sits just before
		/// HasDynamicSubFolders.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void RefreshDefaultComponent();

		/// <summary>
		/// The VARIANT_BOOL result is converted to a managed bool.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60010026)]
		new bool HasDynamicSubFolders
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// IndexerName gives the indexer the metadata name DefaultComponent, and C# callers reach
		/// it as folder[true] or folder[false]. Only a getter is declared, so it takes one slot
		/// that receives the bool argument, and false is recorded as the default.
		/// </summary>
		[global::System.Runtime.CompilerServices.IndexerName("DefaultComponent")]
		[global::System.Runtime.InteropServices.DispId(0x60010027)]
		new object this[[global::System.Runtime.InteropServices.In] bool vbCreateIfNotFound = false]
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)]
			get;
		}

		/// <summary>
		/// Marshaling aFiles as Struct passes the object as a VARIANT, so a managed array arrives
		/// inside it as a SAFEARRAY. The five bools have to be given positionally, for example
		/// (files, true, false, false, false, false, 0), and a shifted flag still compiles.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void AddFilesIntoFolder([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object aFiles, [global::System.Runtime.InteropServices.In] bool vbFilesInSubfolders, [global::System.Runtime.InteropServices.In] bool vbContainsOnlyFiles, [global::System.Runtime.InteropServices.In] bool vbAddFoldersOnly, [global::System.Runtime.InteropServices.In] bool vbAddOnlyFiles, [global::System.Runtime.InteropServices.In] bool vbExtractCOMData, [global::System.Runtime.InteropServices.In] int lEnumDirectModeFileLocation);

		/// <summary>
		/// The file set is passed as an IUnknown, and the VARIANT_BOOL result comes back as a
		/// managed bool.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new bool CanMoveFileSet([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pFileSet);

		/// <summary>
		/// AddFolderEx adds one VARIANT_BOOL argument after the name compared with AddFolder.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		new DestinationFolder AddFolderEx([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In] bool vbAddComponent);

		/// <summary>
		/// DispIds are not contiguous here, but that does not matter because only declaration order
		/// decides the vtable slot.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60020003)]
		new bool HasLockPermissions
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// AddFilesIntoFolderEx takes the same seven inputs as AddFilesIntoFolder. It also has a
		/// trailing out VARIANT that is converted to a managed object, such as an array, after the
		/// call returns.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void AddFilesIntoFolderEx([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] object aFiles, [global::System.Runtime.InteropServices.In] bool vbFilesInSubfolders, [global::System.Runtime.InteropServices.In] bool vbContainsOnlyFiles, [global::System.Runtime.InteropServices.In] bool vbAddFoldersOnly, [global::System.Runtime.InteropServices.In] bool vbAddOnlyFiles, [global::System.Runtime.InteropServices.In] bool vbExtractCOMData, [global::System.Runtime.InteropServices.In] int lEnumDirectModeFileLocation, [global::System.Runtime.InteropServices.Out][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)] out object pvFiles);

		/// <summary>
		/// pUnkFeature takes the place of the component used by InsertFileEx, with the same
		/// EFolderCode out and file retval.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)]
		new DestinationFile InsertFileFeature([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pUnkFeature, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Interface)] DestinationFile sourceFile, [global::System.Runtime.InteropServices.Out] out EFolderCode ret);

		/// <summary>
		/// The new name crosses as a BSTR, and the component as an IUnknown.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void RenameComponent([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.IUnknown)] object pComp, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.BStr)] string bstrNewName);

		/// <summary>
		/// IsComponentSubFolder is the last member, so its getter marks the end of the vtable this
		/// declaration expects.
		/// </summary>
		[global::System.Runtime.InteropServices.DispId(0x60060000)]
		new bool IsComponentSubFolder
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
	}
}
