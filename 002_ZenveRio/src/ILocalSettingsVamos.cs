/*
 * Declares a COM interface that managed code uses to read and write settings held by a native
 * object. It covers string, boolean, integer and pointer properties, lookups keyed by enums or
 * strings, and a few actions. No member has a managed body: the runtime forwards each call to the
 * native object, turning strings into BSTRs and booleans into VARIANT_BOOLs and back. A property's
 * getter and setter share one dispatch id, so late-bound callers reach both through a single name.
 * The interface binds through its vtable, so the order of declarations decides which native slot
 * each call reaches.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenveRio;

/// <summary>
/// With ComImport and the Guid below, casting a runtime-callable wrapper to this interface makes
/// the runtime query the native object for this Guid. The cast throws InvalidCastException if the
/// object does not support the Guid.
/// </summary>
[ComImport]
[TypeLibType(4160)]
[Guid("DE754331-A5F8-4136-991E-A6A9782E08B5")]
public interface ILocalSettingsVamos : ILocalSettingsTriceSP2
{
	/// <summary>
	/// Only a getter is declared, so code that assigns UpdateURL does not compile.
	/// </summary>
	[DispId(1)]
	string UpdateURL
	{
		// InternalCall with no body means the runtime performs the call. The BStr attribute makes
		// the marshaler copy the returned BSTR into a managed string.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1)]
		get;
	}

	/// <summary>
	/// The date comes back as a string, not a DateTime, so callers must parse it themselves.
	/// </summary>
	[DispId(2)]
	string DateUpdated
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(2)]
		get;
		// The [In] parameter copies the value from caller to callee only, and nothing is written
		// back into the managed string.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// Booleans on this interface are marshaled as VARIANT_BOOL, so any nonzero native value reads
	/// as true.
	/// </summary>
	[DispId(3)]
	bool AutoUpdate
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[param: In]
		set;
	}

	/// <summary>
	/// These boolean getters have no setters, so managed code can only read them.
	/// </summary>
	[DispId(4)]
	bool DotNetFrameworkPresent
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		get;
	}

	[DispId(5)]
	bool ISDotNetUpdatePresent
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		get;
	}

	[DispId(6)]
	bool NoWarningIfProjectMissingFrameworkRedist
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		get;
	}

	[DispId(7)]
	string DotNetFrameworkVersion
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(7)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(9)]
	string DotNetRegasmExePath
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(9)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(10)]
	string DotNetInstallUtilLibDllPath
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(10)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(11)]
	string UpdateServiceRegistrationURL
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(11)]
		get;
	}

	/// <summary>
	/// The IntPtr is returned exactly as the native side produced it, with no marshaling. Any
	/// reading of the memory behind it happens in the caller's code.
	/// </summary>
	[DispId(12)]
	IntPtr InstalledLanguages
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		get;
	}

	[DispId(13)]
	string DotNet11FrameworkVersion
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(13)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// eVal can only be read here. Writing goes through eVal_2, a separate write-only member with
	/// its own dispatch id.
	/// </summary>
	[DispId(14)]
	bool eVal
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		get;
	}

	[DispId(15)]
	string SkinsLocation
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(15)]
		get;
	}

	/// <summary>
	/// The value crosses as a raw IUnknown rather than as a typed interface, so callers must cast
	/// the returned object to the interface they need.
	/// </summary>
	[DispId(16)]
	object Agent
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[DispId(16)]
		get;
		// Assigning a managed object passes its IUnknown pointer to the native side.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		[param: In]
		[param: MarshalAs(UnmanagedType.IUnknown)]
		set;
	}

	[DispId(17)]
	string SupportCentralUrl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(17)]
		get;
	}

	[DispId(18)]
	string ReleaseNotesUrl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(18)]
		get;
	}

	[DispId(19)]
	string FeedbackUrl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(19)]
		get;
	}

	/// <summary>
	/// C# sees this as a two-key indexer, settings[company, product]. The IndexerName attribute
	/// gives it the name ClickOnceUninstallString for COM and for other languages.
	/// </summary>
	[IndexerName("ClickOnceUninstallString")]
	[DispId(1610874880)]
	string this[[In][MarshalAs(UnmanagedType.BStr)] string bstrCompany, [In][MarshalAs(UnmanagedType.BStr)] string bstrProduct]
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610874880)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	/// <summary>
	/// C# cannot declare a property that takes arguments. The getter is therefore written as a
	/// SpecialName method named get_..., and callers call it like an ordinary method.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.BStr)]
	[DispId(1610874881)]
	string get_VSNetInstallLocation([In][MarshalAs(UnmanagedType.BStr)] string bstrVersion);

	[DispId(1610940416)]
	bool UpdateService
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940416)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610940416)]
		[param: In]
		set;
	}

	/// <summary>
	/// RegistryRoot is read-only and is returned as a string.
	/// </summary>
	[DispId(1610940418)]
	string RegistryRoot
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1610940418)]
		get;
	}

	/// <summary>
	/// The bool return is marshaled from VARIANT_BOOL like the properties above.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1610940419)]
	bool UpgradeToPremier();

	/// <summary>
	/// The enum is passed by value as its underlying integer, so the native side interprets each
	/// member by its numeric value.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.BStr)]
	[DispId(1611005952)]
	string get_EditionName([In] EProductEdition eEdition);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1611005953)]
	bool ShowActivationSerialPanel();

	/// <summary>
	/// CleanupActivation returns nothing, so this method reports no outcome to the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1611005954)]
	void CleanupActivation();

	/// <summary>
	/// The result depends only on the single enum value passed in.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1611071488)]
	bool CheckTechnologyAvailable([In] ETechnologyAvailability eTech);

	[DispId(1611071489)]
	string DotNet20FrameworkVersion
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1611071489)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071489)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// eVal_2 is write-only: it declares a setter and no getter, so its value cannot be read back
	/// through this member.
	/// </summary>
	[DispId(1611071491)]
	bool eVal_2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071491)]
		[param: In]
		set;
	}

	[DispId(1611071492)]
	string DotNetVersionWithMatchingJSharp
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1611071492)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071492)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1611071494)]
	string DotNetMscornsnDllPath
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1611071494)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611071494)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// get_ISFolderPath and get_ISFilePath map an enum id to a path string. They are methods for
	/// the same reason as get_VSNetInstallLocation.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.BStr)]
	[DispId(1611137024)]
	string get_ISFolderPath([In] EnumISFolderId eISFolderId);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.BStr)]
	[DispId(1611137025)]
	string get_ISFilePath([In] EnumISFileId eISFileId);

	/// <summary>
	/// The path depends on three inputs: the file id, a language id given as a string, and the
	/// target processor architecture.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.BStr)]
	[DispId(1611137026)]
	string get_ISRedistFilePath([In] EnumISFileId eISFileId, [In][MarshalAs(UnmanagedType.BStr)] string bstrLangID, [In] EnumProcessorArchitecture eOSArchitecture);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.BStr)]
	[DispId(1611137027)]
	string get_URL([In] EnumUrls eISFolderId);

	[DispId(1611137028)]
	string ISEngineVersion
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1611137028)]
		get;
	}

	/// <summary>
	/// This takes a DLL name as a BSTR and returns a VARIANT_BOOL answer for that name.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1611137029)]
	bool get_IsBlockedSccDll([In][MarshalAs(UnmanagedType.BStr)] string bstrDLL);

	[DispId(1611202560)]
	bool IsProductLicenseValid
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611202560)]
		get;
	}

	[DispId(1611202561)]
	EnumIDELanguageSKU IDELanguageSKU
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611202561)]
		get;
	}

	[DispId(1611268096)]
	string SerialNumber
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1611268096)]
		get;
	}

	[DispId(1611333632)]
	string DIMSearchPathLocal
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1611333632)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611333632)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// The Ex members from here down declare setters only. Reading them does not compile, and
	/// values are read through the matching non-Ex getters where those exist.
	/// </summary>
	[DispId(1611333634)]
	string MSIVersionEx
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611333634)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1611333635)]
	string DotNetFrameworkVersionEx
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611333635)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1611333636)]
	string DotNetRegasmExePathEx
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611333636)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1611333637)]
	string DotNetInstallUtilLibDllPathEx
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611333637)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1611333638)]
	bool get_IsLanguageInstalled([In][MarshalAs(UnmanagedType.BStr)] string bstrLangName);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1611333639)]
	bool get_IsRTLLanguage([In][MarshalAs(UnmanagedType.BStr)] string bstrLangName);

	/// <summary>
	/// set_RegistryFlag and get_RegistryFlag share one dispatch id, so late binding treats them as
	/// the put and get of one property indexed by the enum. Both are declared, setter first, and
	/// that order fixes their vtable slots.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1611399168)]
	void set_RegistryFlag([In] EnumRegistryValue enumValue, [In] bool pvbVal);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1611399168)]
	bool get_RegistryFlag([In] EnumRegistryValue enumValue);

	/// <summary>
	/// set_RegistryValue and get_RegistryValue follow the same pattern as RegistryFlag but carry a
	/// string value. Keep the set-then-get order.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(1611399170)]
	void set_RegistryValue([In] EnumRegistryValue enumValue, [In][MarshalAs(UnmanagedType.BStr)] string pvbVal);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[return: MarshalAs(UnmanagedType.BStr)]
	[DispId(1611399170)]
	string get_RegistryValue([In] EnumRegistryValue enumValue);

	[DispId(1611464704)]
	string PrerequisiteSearchPathLocal
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1611464704)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611464704)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// The 64 members mirror the earlier path properties but use their own dispatch ids, so setting
	/// one never goes through the other's accessor.
	/// </summary>
	[DispId(1611464706)]
	string DotNetInstallUtilLibDllPath64
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1611464706)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611464706)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1611464708)]
	string DotNetInstallUtilLibDllPath64Ex
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611464708)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1611464709)]
	string DotNetRegasmExePath64Ex
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611464709)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1611464710)]
	string DotNetRegasmExePath64
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1611464710)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611464710)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// Both licensing checks take no input and return VARIANT_BOOL results.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1611530240)]
	bool IsTSLicensedBorrowed();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1611530241)]
	bool IsBorrowingPossible();

	[DispId(1611595776)]
	string SubscriptionSKU
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1611595776)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611595776)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1611661312)]
	string FontName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1611661312)]
		get;
	}

	[DispId(1611661313)]
	int FontSize
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611661313)]
		get;
	}

	/// <summary>
	/// The structure is returned by value, so the caller gets a copy. ComAliasName records its
	/// type-library name for tools that read the metadata.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1611661314)]
	[return: ComAliasName("ZenveRio.TASKPANELSETTINGS")]
	TASKPANELSETTINGS GetIniConfigStructure();

	/// <summary>
	/// Both the section and the key are passed as BSTRs, and the lookup result comes back as a
	/// managed string.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	[DispId(1611661315)]
	string GetValueFromSection([In][MarshalAs(UnmanagedType.BStr)] string sectionVal, [In][MarshalAs(UnmanagedType.BStr)] string bstrKey);

	/// <summary>
	/// ViewListState is a plain 32-bit integer with no enum type attached.
	/// </summary>
	[DispId(1611661316)]
	int ViewListState
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1611661316)]
		get;
	}

	[DispId(1611661317)]
	string ProductEdition
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(1611661317)]
		get;
	}

	/// <summary>
	/// The flag is passed as a VARIANT_BOOL, and the method returns nothing to show whether the
	/// change took effect.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(1611726848)]
	void EnableCheckForEval([In] bool vbEnable);
}
