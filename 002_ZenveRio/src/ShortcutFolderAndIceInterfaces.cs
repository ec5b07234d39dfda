/*
 * Declares managed views of COM interfaces so that managed code can call objects that live on the
 * COM side: shortcut folders, shortcut collections, items exposed through IIce and their
 * collection, resource import, and a custom action. None of the members has a body. Every method
 * and accessor is InternalCall on a ComImport interface, so the runtime routes each call to the
 * native object and turns a failing HRESULT into an exception. The three folder interfaces form a
 * chain. Each newer version first redeclares every older member in the same order, then appends
 * its own, so the slot positions stay stable. Strings cross as BSTRs, and objects cross as
 * IUnknown pointers, typed interface pointers or VARIANTs.
 */
namespace ZenveRio
{
	/// <summary>
	/// The GUID is the IID that the runtime passes to QueryInterface when a COM object is cast to
	/// this interface, so a wrong value makes the cast throw InvalidCastException. The interface is
	/// IUnknown-based, so calls bind to vtable slots in the order the members appear below, just
	/// after the three IUnknown slots. Reordering, inserting or removing a member shifts every
	/// later call onto the wrong native function.
	/// </summary>
	[System.Runtime.InteropServices.Guid("76B95AD6-1358-4236-B36C-0E9538F79E97")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.ComImport]
	public interface IISXShortcutFolder
	{
		/// <summary>
		/// The name goes in as a BSTR that the marshaler allocates for the call and frees
		/// afterwards, and a null string arrives as a null BSTR. The returned interface pointer is
		/// wrapped in a runtime callable wrapper typed as ISXShortcutFolder.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ISXShortcutFolder AddFolder([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
		/// <summary>
		/// Same as AddFolder, with a second argument marshaled as a bare IUnknown pointer. Any
		/// object the marshaler can expose as IUnknown can be passed, null sends a null pointer,
		/// and the native side decides what it accepts.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ISXShortcutFolder AddFolderEx([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp);
		/// <summary>
		/// There is no PreserveSig, so the native HRESULT is hidden: the declared return value is
		/// the native out-parameter, and a failure code is thrown instead of returned.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IISXShortcut AddShortcut([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
		/// <summary>
		/// Same as AddShortcut, with the extra IUnknown argument handled the same way as in
		/// AddFolderEx.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IISXShortcut AddShortcutEx([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp);
		/// <summary>
		/// Both the argument and the result are interface pointers. The declaration alone does not
		/// show whether the returned folder is the native object that was passed in or a different
		/// one.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ISXShortcutFolder InsertFolder([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISXShortcutFolder pExistingFolder);
		/// <summary>
		/// Takes and returns shortcut interface pointers, like InsertFolder does for folders, and
		/// has the same open question about the identity of the result.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IISXShortcut InsertShortcut([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IISXShortcut pExistingShortcut);
		/// <summary>
		/// The managed wrapper is not released by this call. Its native reference is dropped only
		/// when the wrapper is collected or released through Marshal.ReleaseComObject. The
		/// version-2 interface adds IsDeleted for reading that state back afterwards.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Delete();
	}
	/// <summary>
	/// A COM interop interface does not carry inherited members into its own vtable layout. For
	/// that reason the seven version-1 members are redeclared with new, in exactly the base order,
	/// to fill the same slots, and only after them come the members this version adds. Casting to
	/// this interface queries for a different IID, so an object that supports only the first
	/// version fails the cast.
	/// </summary>
	[System.Runtime.InteropServices.Guid("C0764A53-0C51-458E-A5EF-D63576B10A12")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.ComImport]
	public interface IISXShortcutFolder2 : IISXShortcutFolder
	{
		/// <summary>
		/// This fills the first slot after IUnknown, matching AddFolder in the base interface. The
		/// new keyword only hides the inherited C# member and does not change how the call is
		/// dispatched.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new ISXShortcutFolder AddFolder([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new ISXShortcutFolder AddFolderEx([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new IISXShortcut AddShortcut([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new IISXShortcut AddShortcutEx([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new ISXShortcutFolder InsertFolder([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISXShortcutFolder pExistingFolder);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new IISXShortcut InsertShortcut([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IISXShortcut pExistingShortcut);
		/// <summary>
		/// Delete closes the redeclared block. Anything inserted above this line would push the
		/// version-2 members below onto the wrong slots.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void Delete();
		/// <summary>
		/// Read-only, and returned as a bare IUnknown, so the caller gets an untyped object.
		/// Casting it to a specific interface issues a QueryInterface, which throws
		/// InvalidCastException if the interface is unsupported. A null native pointer comes back
		/// as null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678279)]
		object IsmAutoFolder
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			get;
		}
		/// <summary>
		/// The enum crosses as its underlying integer. A value that the enum does not name is
		/// passed through unchanged, so a switch over the result needs a default branch.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678280)]
		EShortcutFolderType Type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Setting the property marshals the value as an [In] BSTR. The getter and the setter each
		/// take their own vtable slot, so this property counts as two slots in the layout.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678281)]
		string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Returns the shortcut collection through the IISXShortcuts interface declared below. Its
		/// items come back as VARIANT objects rather than as typed shortcuts.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678283)]
		IISXShortcuts Shortcuts
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Read-only. Each read is a call into the native object that returns a fresh wrapper
		/// reference, so holding on to the result avoids repeated cross-boundary calls.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678284)]
		ISXShortcutFolders ShortcutFolders
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Separate from Name, with its own getter and setter. Both are BSTRs, so an empty string
		/// and null reach the native side as different values.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678285)]
		string DisplayName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// An interface bool crosses COM interop as a VARIANT_BOOL by default. VARIANT_TRUE maps to
		/// true and zero maps to false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678287)]
		bool IsDeleted
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Unlike InsertFolder and InsertFolderCopy, this returns nothing. A caller that needs the
		/// moved folder afterwards has to keep its own reference to the argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void InsertFolderMove([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISXShortcutFolder pMovingFolder);
		/// <summary>
		/// Returns nothing, like InsertFolderMove, so the caller keeps its own reference to the
		/// moved shortcut.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void InsertShortcutMove([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IISXShortcut pMovingShortcut);
		/// <summary>
		/// Returns the inserted copy as a new interface pointer, which sets it apart from
		/// InsertFolderMove.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ISXShortcutFolder InsertFolderCopy([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISXShortcutFolder pCopyingFolder);
		/// <summary>
		/// Returns the inserted copy of the shortcut as an interface pointer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IISXShortcut InsertShortcutCopy([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IISXShortcut pCopyingShortcut);
		/// <summary>
		/// The accepted names are not listed here. What an unrecognised name yields is decided
		/// natively: either a failing HRESULT, which is thrown, or a returned pointer, which may be
		/// null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		ISXShortcutFolder ShowPredefinedFolder([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
	}
	/// <summary>
	/// Repeats the whole version-2 layout, including the seven version-1 members, before adding
	/// MapName, so the new property takes the slots after ShowPredefinedFolder. A cast to this
	/// interface needs an object that answers this IID.
	/// </summary>
	[System.Runtime.InteropServices.Guid("2AFE6B37-965A-4809-A91B-4BCB25B43FDC")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.ComImport]
	public interface IISXShortcutFolder3 : IISXShortcutFolder2
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new ISXShortcutFolder AddFolder([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new ISXShortcutFolder AddFolderEx([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new IISXShortcut AddShortcut([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new IISXShortcut AddShortcutEx([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pComp);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new ISXShortcutFolder InsertFolder([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISXShortcutFolder pExistingFolder);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new IISXShortcut InsertShortcut([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IISXShortcut pExistingShortcut);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void Delete();
		/// <summary>
		/// The property block resumes here with the same DispIds as in version 2, so late-bound
		/// callers see the same IDs on both interfaces.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678279)]
		new object IsmAutoFolder
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678280)]
		new EShortcutFolderType Type
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678281)]
		new string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
		[System.Runtime.InteropServices.DispId(1610678283)]
		new IISXShortcuts Shortcuts
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678284)]
		new ISXShortcutFolders ShortcutFolders
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678285)]
		new string DisplayName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
		[System.Runtime.InteropServices.DispId(1610678287)]
		new bool IsDeleted
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void InsertFolderMove([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISXShortcutFolder pMovingFolder);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		new void InsertShortcutMove([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IISXShortcut pMovingShortcut);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new ISXShortcutFolder InsertFolderCopy([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISXShortcutFolder pCopyingFolder);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new IISXShortcut InsertShortcutCopy([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IISXShortcut pCopyingShortcut);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		new ISXShortcutFolder ShowPredefinedFolder([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName);
		/// <summary>
		/// MapName is the only member new in version 3. Its DispId does not follow on from the
		/// version-2 sequence, and it occupies the last slots of the layout.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610809344)]
		string MapName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
	}
	/// <summary>
	/// With no InterfaceType attribute, the runtime treats this interface as dual, so its members
	/// follow the IUnknown and IDispatch slots. It derives from IEnumerable, so foreach works on it
	/// directly.
	/// </summary>
	[System.Runtime.InteropServices.Guid("77732F36-C4CB-4C3F-A9D1-2A0ACEAD4A8E")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Runtime.InteropServices.ComImport]
	public interface IISXShortcutFolders : System.Collections.IEnumerable
	{
		/// <summary>
		/// The custom marshaler wraps the native IEnumVARIANT in a managed IEnumerator. Each
		/// MoveNext fetches from the native enumerator, and Current yields the VARIANT converted to
		/// an object. The new keyword makes this COM-backed method the one that binds. If the
		/// CustomMarshalers assembly named in the attribute cannot load, the call fails at runtime.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
	}
	/// <summary>
	/// Unlike IISXShortcutFolders, this interface does not derive from IEnumerable, so foreach
	/// cannot be used on it directly. Iterate with Count and the indexer, or cast the object from
	/// _NewEnum to the enumerator interface that the native side returns.
	/// </summary>
	[System.Runtime.InteropServices.Guid("1C7E9C9B-BB9B-46CF-9045-236F85F30DDD")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.ComImport]
	public interface IISXShortcuts
	{
		/// <summary>
		/// The index goes in as a 32-bit integer, and the item comes back as a VARIANT converted to
		/// object, so callers must cast it to the type they expect. The native object decides
		/// whether the first item is at zero or one, and what an out-of-range index does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		object this[[System.Runtime.InteropServices.In] int index]
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			get;
		}
		/// <summary>
		/// Each access is a new call into the native object. A loop that adds or deletes shortcuts
		/// should reread the count rather than cache it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678273)]
		int Count
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}
		/// <summary>
		/// Returns the enumerator only as IUnknown. Nothing here converts it to IEnumerator, unlike
		/// the custom-marshaled GetEnumerator above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		object _NewEnum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			get;
		}
	}
	/// <summary>
	/// Three read-only strings and one boolean that can also be set. Their declaration order fixes
	/// the vtable slots after IUnknown, with the RunIce getter and setter taking one slot each.
	/// </summary>
	[System.Runtime.InteropServices.Guid("B5BEAD58-A3FB-4E63-9DB1-B83D754AB43C")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.ComImport]
	public interface IIce
	{
		[System.Runtime.InteropServices.DispId(1610678272)]
		string Name
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678273)]
		string DisplayName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		[System.Runtime.InteropServices.DispId(1610678274)]
		string Description
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// The only writable member of this interface. The value crosses as a VARIANT_BOOL in both
		/// directions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678275)]
		bool RunIce
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			// [In] marks the value as flowing only into the native object.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: System.Runtime.InteropServices.In]
			set;
		}
	}
	/// <summary>
	/// The type-library flags mark this interface as dual, but it is declared IUnknown-based, so
	/// managed calls go through the vtable only. The DispId attributes, repeated on each accessor
	/// to match its property, matter only to late-bound callers.
	/// </summary>
	[System.Runtime.InteropServices.Guid("4897605D-8A3F-4A9B-980A-AC1A355AA996")]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.ComImport]
	public interface IIces
	{
		/// <summary>
		/// The key is any object marshaled as a VARIANT, so an int, a string or another
		/// VARIANT-convertible value can be passed. The native object decides which kinds it
		/// accepts and what an unknown key yields, and a failure is thrown from its HRESULT.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678272)]
		IIce this[[System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object vndex]
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1610678272)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
		/// <summary>
		/// Each access asks the native collection again, so the count reflects the collection at
		/// the moment it is read.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678273)]
		int Count
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1610678273)]
			get;
		}
		/// <summary>
		/// Like IISXShortcuts._NewEnum, this gives back only an untyped IUnknown, which the caller
		/// must cast before it can enumerate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1610678274)]
		object _NewEnum
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1610678274)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			get;
		}
		/// <summary>
		/// Declared after the three properties, so it occupies the slot after the _NewEnum getter.
		/// It takes no arguments and reports failure only by throwing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(1610678275)]
		void SaveIceSettings();
	}
	/// <summary>
	/// Four methods in slot order: Initialize, ImportDialogs, ImportDialog and Save. Nothing in
	/// these declarations ties them together, so any required call sequence is enforced, if at all,
	/// by the native object.
	/// </summary>
	[System.Runtime.InteropServices.Guid("EBAC8480-6FC3-4D6D-AAAF-B987382339F5")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.ComImport]
	public interface IImportRes
	{
		/// <summary>
		/// Takes a project object as a bare IUnknown plus two file paths as BSTRs. Nothing on the
		/// managed side checks that the paths exist or that the object supports what the native
		/// code expects.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Initialize([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pProject, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrProjectFile, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDLLFile);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ImportDialogs();
		/// <summary>
		/// Both the dialog and the language identifier travel as strings, so a numeric language ID
		/// has to be formatted as text by the caller.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void ImportDialog([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDialog, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLangID);
		/// <summary>
		/// Takes no arguments. Any failure while writing comes back as an exception from the
		/// HRESULT.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		void Save();
	}
	/// <summary>
	/// A single-method interface whose only member returns another pointer of the same interface
	/// type.
	/// </summary>
	[System.Runtime.InteropServices.Guid("76C89C8B-DF49-4128-9AD4-02B5E7F0EC14")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
	[System.Runtime.InteropServices.ComImport]
	public interface IIsxCustomAction
	{
		/// <summary>
		/// Returns an interface pointer typed as this same interface. The result is a separate
		/// runtime callable wrapper only when the native side hands back a different object, and
		/// whether the copy is deep or shallow is decided natively.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		IIsxCustomAction Clone();
	}
}
