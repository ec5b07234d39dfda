/*
 * Declares the delegate shapes for per-parcel events from the COM setup engine: state changes,
 * progress, files in use and file errors. Like the bootstrap events, each is matched by type
 * equivalence, and handlers reply through out parameters.
 */
using System.Runtime.InteropServices;

namespace SetupSuite;

[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IParcelEvents_OnParcelEventEventHandler")]
public delegate void _IParcelEvents_OnParcelEventEventHandler([In] EnumParcelProgressState eState, [In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, out bool pbCancel);

[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IParcelEvents_OnParcelProgressEventHandler")]
public delegate void _IParcelEvents_OnParcelProgressEventHandler([In][MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In] int iCurrent, [In] int iMax, [In] EnumProgressFlags eFlags, out bool pbCancel);

/// <summary>
/// varArrayItems arrives as a VARIANT marshalled to object, so a handler must check its runtime
/// type before reading items. The handler returns its decision through pAction.
/// </summary>
[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IParcelEvents_OnFilesInUseEventHandler")]
public delegate void _IParcelEvents_OnFilesInUseEventHandler([In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, [In][MarshalAs(UnmanagedType.Struct)] object varArrayItems, [In] bool vbUsingRestartManager, out int pAction);

[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IParcelEvents_OnFileErrorEventHandler")]
public delegate void _IParcelEvents_OnFileErrorEventHandler([In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, [In][MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In] int iErrorFlags, out int pAction);
