using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SetupSuite;

// The engine's parcel, parcel list, error and event interfaces, written from this program's calls
// and from the event delegates in Bootstrap.cs and Parcel.cs. Parcel keeps IParcel's identifier,
// as a coclass interface does. The identifiers and DispIds of IBootstrap2, IParcels,
// BootstrapError and the two event interfaces are not in this program: they stand in until the
// engine's type library gives the real ones.

/// <summary>
/// Present only on a running engine; a host without it (the Dialog Editor) is told apart by it.
/// </summary>
[ComImport]
[Guid("CA392080-EB3C-4DAF-B40E-41FB2101A256")]
public interface IBootstrap2 : IBootstrap
{
}

/// <summary>
/// A parcel as the engine hands it to the event handlers: its IParcel members and its events.
/// </summary>
[ComImport]
[Guid("D798A143-43B2-4E48-AAFA-D35CEDFA4423")]
public interface Parcel : IParcel, _IParcelEvents_Event
{
}

/// <summary>
/// The parcels of an upgrade, counted and read by index.
/// </summary>
[ComImport]
[Guid("E671A2F5-7570-4E93-AE50-93C0C3669D3B")]
public interface IParcels
{
    [DispId(0)]
    Parcel this[[In] int index] { [return: MarshalAs(UnmanagedType.Interface)][DispId(0)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

    [DispId(1)]
    int Count { [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
}

[ComImport]
[Guid("E671A2F5-7570-4E93-AE50-93C0C3669D3B")]
public interface Parcels : IParcels
{
}

/// <summary>
/// An engine error as OnError passes it; this program reads none of its members.
/// </summary>
[ComImport]
[Guid("0151FF21-7122-4E50-9219-BB9931A59EE2")]
public interface BootstrapError
{
}

/// <summary>
/// The engine's outgoing (source) interface. Each method's name and DispId is what
/// ComAwareEventInfo uses to connect the matching event of _IBootstrapEvents_Event.
/// </summary>
[ComImport]
[Guid("DD80CAC9-7B0B-4452-899F-AA04746C1542")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface _IBootstrapEvents
{
    [DispId(1)] void OnBootstrapEvent([In] EnumBootstrapState eState, out bool pbCancel);
    [DispId(2)] void OnError([In][MarshalAs(UnmanagedType.Interface)] BootstrapError pError);
    [DispId(3)] void OnInstallingParcel([In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, out bool pbCancel);
    [DispId(4)] void OnNonFatalError([In][MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In] int iErrorFlags, out int pAction);
    [DispId(5)] void OnPromptForSourceMedia([In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, [In][MarshalAs(UnmanagedType.BStr)] string bstrSourceFile, out bool pbCancel, [MarshalAs(UnmanagedType.BStr)] out string pbstrMediaPath);
    [DispId(6)] void OnQueryParcelNotDetected([In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, out bool pbAbort);
    [DispId(7)] void OnQueryReboot([In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, out bool pbRebootNow);
    [DispId(8)] void OnStagingParcel([In] EnumParcelStagingState eState, [In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, out bool pbCancel);
    [DispId(9)] void OnStagingProgress([In][MarshalAs(UnmanagedType.BStr)] string bstrFile, [In] long iCurrentProgress, [In] long iMaxProgress, out bool pbCancel);
    [DispId(10)] void OnSuiteRegistration([In] bool vbIsRegistering);
    [DispId(11)] void OnUpgradingParcels([In][MarshalAs(UnmanagedType.Interface)] Parcels pParcels, out bool pbCancel);
    [DispId(12)] void OnActionEventInfo([In][MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In] int iCurrent, [In] int iMax, [In] EnumProgressFlags eFlags, out bool pbCancel);
}

/// <summary>
/// The engine's events as .NET events. A handler is added through ComAwareEventInfo, which
/// connects to the engine's connection point for a COM object and calls add_ on a managed one,
/// so no event provider class is needed.
/// </summary>
[ComImport]
[Guid("052F633D-2785-4379-9E89-D0529C21BCA3")]
[ComEventInterface(typeof(_IBootstrapEvents), typeof(object))]
public interface _IBootstrapEvents_Event
{
    event _IBootstrapEvents_OnBootstrapEventEventHandler OnBootstrapEvent;
    event _IBootstrapEvents_OnErrorEventHandler OnError;
    event _IBootstrapEvents_OnInstallingParcelEventHandler OnInstallingParcel;
    event _IBootstrapEvents_OnNonFatalErrorEventHandler OnNonFatalError;
    event _IBootstrapEvents_OnPromptForSourceMediaEventHandler OnPromptForSourceMedia;
    event _IBootstrapEvents_OnQueryParcelNotDetectedEventHandler OnQueryParcelNotDetected;
    event _IBootstrapEvents_OnQueryRebootEventHandler OnQueryReboot;
    event _IBootstrapEvents_OnStagingParcelEventHandler OnStagingParcel;
    event _IBootstrapEvents_OnStagingProgressEventHandler OnStagingProgress;
    event _IBootstrapEvents_OnSuiteRegistrationEventHandler OnSuiteRegistration;
    event _IBootstrapEvents_OnUpgradingParcelsEventHandler OnUpgradingParcels;
    event _IBootstrapEvents_OnActionEventInfoEventHandler OnActionEventInfo;
}

/// <summary>
/// A parcel's outgoing (source) interface; see _IBootstrapEvents.
/// </summary>
[ComImport]
[Guid("F1CF5608-0D3F-4600-B2C3-FBFDB6D5C721")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface _IParcelEvents
{
    [DispId(1)] void OnParcelEvent([In] EnumParcelProgressState eState, [In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, out bool pbCancel);
    [DispId(2)] void OnParcelProgress([In][MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In] int iCurrent, [In] int iMax, [In] EnumProgressFlags eFlags, out bool pbCancel);
    [DispId(3)] void OnFilesInUse([In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, [In][MarshalAs(UnmanagedType.Struct)] object varArrayItems, [In] bool vbUsingRestartManager, out int pAction);
    [DispId(4)] void OnFileError([In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, [In][MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In] int iErrorFlags, out int pAction);
}

[ComImport]
[Guid("F3533C80-9CAE-47BA-A234-1FD8AE5677E9")]
[ComEventInterface(typeof(_IParcelEvents), typeof(object))]
public interface _IParcelEvents_Event
{
    event _IParcelEvents_OnParcelEventEventHandler OnParcelEvent;
    event _IParcelEvents_OnParcelProgressEventHandler OnParcelProgress;
    event _IParcelEvents_OnFilesInUseEventHandler OnFilesInUse;
    event _IParcelEvents_OnFileErrorEventHandler OnFileError;
}
