/*
 * Declares managed views of existing COM interfaces so that C# code can call objects supplied by
 * another component through runtime callable wrappers; no member has a managed body, and every
 * call crosses into COM. The Isx group forms a chain: IIsxODBCResources hands out driver and
 * translator collections plus Add methods, a driver hands out its data-source collection, and
 * IIsxODBCResource carries editable description and selection state along with attributes and
 * feature membership. The Iwz group is read-only: every property has only a getter, and its three
 * collection interfaces offer Count, a default indexer and an enumerator that foreach can use.
 * These interfaces are called through their vtables, so the order of members in each declaration
 * must match the COM definition; reordering or inserting a member shifts every later slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ZenveRio
{
    /// <summary>
    /// Collection reached through IIsxODBCDriver.DataSources. It does not extend IEnumerable, so
    /// callers walk it with Count and the indexer rather than foreach. The Guid is the interface
    /// identifier the runtime passes to QueryInterface, so editing it breaks the cast from the COM
    /// object. No member uses PreserveSig, so a failing HRESULT from any call surfaces as an
    /// exception rather than a return code.
    /// </summary>
    [ComImport]
    [Guid("5544E689-6516-4F6D-AC6C-A0B62A85EE8B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IIsxODBCDataSources
    {
        /// <summary>
        /// Each element comes back as a VARIANT converted to object, so callers cast it to the
        /// interface they expect. The valid index range is decided by the COM object, not here.
        /// </summary>
        [DispId(1610678272)]
        object this[[In] int index]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678273)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the raw enumerator as an IUnknown-based object rather than an IEnumerator, so it
        /// cannot feed foreach directly, unlike the IIwz collections below.
        /// </summary>
        [DispId(1610678274)]
        object _NewEnum
        {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    [ComImport]
    [Guid("1BCCC445-CD6C-4ACB-BAB1-87CA617976AE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IIsxODBCDriver
    {
        /// <summary>
        /// Typed as an interface, so the result needs no cast before use.
        /// </summary>
        [DispId(1610678272)]
        IIsxODBCDataSources DataSources
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// AddDataSource carries no DispId, but its position between DataSources and IsmAutoDriver
        /// still fixes its vtable slot. The name is sent as a BSTR and the new entry comes back
        /// typed as IIsxODBCDataSource.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IIsxODBCDataSource AddDataSource([In][MarshalAs(UnmanagedType.BStr)] string pName);

        /// <summary>
        /// Marshaled as IUnknown, so the caller gets an untyped object and must cast it to whatever
        /// interface it needs.
        /// </summary>
        [DispId(1610678274)]
        object IsmAutoDriver
        {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Same shape as IIsxODBCDataSources: Count plus an index-based getter, with no foreach
    /// support.
    /// </summary>
    [ComImport]
    [Guid("DB21C998-E903-426D-BB66-1153DA39111C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IIsxODBCDrivers
    {
        [DispId(1610678272)]
        object this[[In] int index]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678273)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678274)]
        object _NewEnum
        {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    [ComImport]
    [Guid("9D4CED37-F52B-4B5D-AD98-8A2BA2801BC8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IIsxODBCResource
    {
        /// <summary>
        /// The getter and setter share one DispId, as a COM property get and put do. Values travel
        /// as BSTR both ways.
        /// </summary>
        [DispId(1610678272)]
        string Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// bool in a COM interface marshals as VARIANT_BOOL by default, so true crosses as -1 and
        /// false as 0. Selected is the only bool here with a setter.
        /// </summary>
        [DispId(1610678274)]
        bool Selected
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only from managed code; no setter is declared, so assigning it will not compile.
        /// </summary>
        [DispId(1610678276)]
        bool Registered
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678277)]
        IIsxODBCAttributes Attributes
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678278)]
        bool IsDeleted
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// IndexerName makes this parameterized property appear as IsInFeature to other languages,
        /// while C# code reads it as resource[feature]. It has only a getter, so membership changes
        /// go through AddToFeature and RemoveFromFeature.
        /// </summary>
        [IndexerName("IsInFeature")]
        [DispId(1610678279)]
        bool this[[In][MarshalAs(UnmanagedType.IUnknown)] object pFeature]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// AddToFeature, RemoveFromFeature and the IsInFeature indexer all take the feature as an
        /// object marshaled as IUnknown, so the same object can be passed to all three.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddToFeature([In][MarshalAs(UnmanagedType.IUnknown)] object pFeature);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFromFeature([In][MarshalAs(UnmanagedType.IUnknown)] object pFeature);

        /// <summary>
        /// Takes no argument and returns nothing; any failure reported by the COM object arrives as
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        /// <summary>
        /// Like AddDataSource, it has no DispId and relies on its declaration order for its vtable
        /// slot. The returned IIsxODBCAttribute is marshaled as an interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IIsxODBCAttribute AddAttribute([In][MarshalAs(UnmanagedType.BStr)] string pName);

        /// <summary>
        /// Component and SetupComponent both come back as untyped IUnknown objects that the caller
        /// must cast.
        /// </summary>
        [DispId(1610678284)]
        object Component
        {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678285)]
        object SetupComponent
        {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Entry point of the Isx chain: it gives collections of drivers and translators and methods
    /// that add one of each by name.
    /// </summary>
    [ComImport]
    [Guid("9E91D6B6-B407-463B-91E0-9538A9F6DD1B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IIsxODBCResources
    {
        [DispId(1610678272)]
        IIsxODBCDrivers Drivers
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The order of the MethodImpl and return attributes does not matter; only the member's
        /// position affects the vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IIsxODBCDriver AddDriver([In][MarshalAs(UnmanagedType.BStr)] string pName);

        [DispId(1610678274)]
        IIsxODBCTranslators Translators
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the new translator typed as IIsxODBCTranslator, whose only member exposes an
        /// untyped object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IIsxODBCTranslator AddTranslator([In][MarshalAs(UnmanagedType.BStr)] string pName);
    }

    /// <summary>
    /// Single read-only member returning an IUnknown-based object that callers cast as needed.
    /// </summary>
    [ComImport]
    [Guid("FF62F9AA-ADD0-4921-B4C4-1E13D99A5A24")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IIsxODBCTranslator
    {
        [DispId(1610678272)]
        object IsmAutoTranslator
        {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Same Count-and-indexer pattern as the drivers and data-source collections.
    /// </summary>
    [ComImport]
    [Guid("7C43DBA2-C0A6-4D90-8913-9E1852013DBC")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IIsxODBCTranslators
    {
        [DispId(1610678272)]
        object this[[In] int index]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678273)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678274)]
        object _NewEnum
        {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// The Iwz interfaces have no InterfaceType attribute, so the runtime's default, a dual
    /// interface, applies. FDispatchable marks them as reachable through IDispatch. Their DispIds
    /// are small numbers starting at 1.
    /// </summary>
    [ComImport]
    [Guid("EDC3F5B5-F539-41AD-8C05-270DDF645FEA")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IIwzAutoexec
    {
        /// <summary>
        /// Strings come back as BSTR and are turned into managed strings by the marshaler.
        /// </summary>
        [DispId(1)]
        string Path
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2)]
        string EnvironmentVars
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(3)]
        string Command
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Marshaled as VARIANT_BOOL, the default for bool on COM interfaces.
        /// </summary>
        [DispId(4)]
        bool VShare386
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    [ComImport]
    [Guid("474EA590-2B3F-463B-8D07-9ED6A2541F9F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IIwzComponent
    {
        [DispId(1)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Typed as IIwzFilegroups, so the result needs no cast before use.
        /// </summary>
        [DispId(2)]
        IIwzFilegroups Filegroups
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(3)]
        string Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Extending IEnumerable lets foreach run over the COM collection. The enumerator comes from
    /// the marshaled GetEnumerator declared below.
    /// </summary>
    [ComImport]
    [Guid("A3C4C3D2-8CD2-4519-B629-AB73EC08C781")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IIwzComponents : System.Collections.IEnumerable
    {
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator so this declaration takes a slot in the
        /// COM vtable. The custom marshaler wraps the returned COM IEnumVARIANT as an IEnumerator,
        /// and each item arrives as object. The MarshalType string is a full strong name, so the
        /// CustomMarshalers assembly must resolve at run time.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 is the COM default-value member, so late-bound callers can index the collection
        /// without naming the property. Items come back as VARIANT-converted objects that need a
        /// cast.
        /// </summary>
        [DispId(0)]
        object this[[In] int index]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Read-only pair: a name and a selection flag, both getters only.
    /// </summary>
    [ComImport]
    [Guid("F0E490C9-A8BF-4F47-A0D9-4BFAA28DFAD4")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IIwzDialog
    {
        [DispId(1)]
        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2)]
        bool Selected
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Combines a collection with a set of read-only settings. Count, the enumerator and the
    /// indexer come first, and the settings properties follow with their own DispIds.
    /// </summary>
    [ComImport]
    [Guid("C39DD574-0F9E-475E-B885-538A9C580D12")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IIwzDialogs : System.Collections.IEnumerable
    {
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Same enumerator marshaling as IIwzComponents, so foreach works here too.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Default member with DispId 0, as in the other Iwz collections.
        /// </summary>
        [DispId(0)]
        object this[[In] int index]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The settings members below are getters only: strings as BSTR, flags as VARIANT_BOOL and
        /// numbers as 32-bit int.
        /// </summary>
        [DispId(6)]
        string BillboardsFile
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(7)]
        bool CustomSetupGroupSel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(8)]
        string DatabaseLocationDir
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(9)]
        string DestinationLocationDir
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(10)]
        string LicenseAgreementFile
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(11)]
        string ReadMeFileBrowserFile
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(12)]
        string SelectProgramFolderName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(13)]
        bool SetupCompleteRebootOpt
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(14)]
        string SetupCompleteExec
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(15)]
        string SetupCompleteExecParam
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(16)]
        string SetupCompleteExecReadme
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(17)]
        string SplashScreenBmp
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A plain int whose allowed values are set by the COM object. Nothing here constrains or
        /// interprets them.
        /// </summary>
        [DispId(18)]
        int UserInformationType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(19)]
        string WelcomeMessageFile
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(20)]
        string SerialValidationFunction
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The Serial members are separate scalar getters, so each one is fetched with its own COM
        /// call.
        /// </summary>
        [DispId(21)]
        int SerialSuccessReturnVal
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(22)]
        int SerialRetryLimit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(23)]
        int SerialRetryValue
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(24)]
        bool SerialExpressGenErrorMsg
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(25)]
        string SerialValidationDLL
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Read-only description of one extension entry: a dialog name, an Op string and seven fixed
    /// parameter slots.
    /// </summary>
    [ComImport]
    [Guid("D3BD8A21-5129-47AC-997E-3DA3373E7F3B")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IIwzExtension
    {
        /// <summary>
        /// Each getter returns a fresh BSTR-based string, so reading several values means several
        /// COM calls.
        /// </summary>
        [DispId(1)]
        string Dialog
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(2)]
        string Op
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Param1 to Param7 are distinct properties with consecutive DispIds rather than an array.
        /// A loop over them must name each one, and adding a slot needs a new member at the end.
        /// </summary>
        [DispId(3)]
        string Param1
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(4)]
        string Param2
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(5)]
        string Param3
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(6)]
        string Param4
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(7)]
        string Param5
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(8)]
        string Param6
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(9)]
        string Param7
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Same collection shape as IIwzComponents: Count, a marshaled enumerator for foreach, and a
    /// default indexer.
    /// </summary>
    [ComImport]
    [Guid("BC446EAF-FD3A-40E9-A3E7-B32694E29185")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IIwzExtensions : System.Collections.IEnumerable
    {
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Enumerator wrapped by the same custom marshaler, so foreach yields each extension as an
        /// object that needs a cast.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Default indexer at DispId 0; the result is a VARIANT converted to object, so callers
        /// cast it before use.
        /// </summary>
        [DispId(0)]
        object this[[In] int index]
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
