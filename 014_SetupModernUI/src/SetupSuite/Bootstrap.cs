/*
 * Declares the managed side of a COM setup bootstrapper. It has two interfaces whose members the
 * runtime forwards to the underlying COM object, and delegate signatures for the events that
 * object raises. Callers use the interfaces to read and write named properties, inspect parcels
 * and the install mode, log text and resolve string ids. The delegates hand control back to
 * managed handlers during staging and installing. TypeIdentifier marks every type for type
 * equivalence, so the runtime matches each one by GUID or scope and name rather than by assembly.
 * Members must stay in declaration order because that order fixes their vtable slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SetupSuite;

/// <summary>
/// ComImport with this GUID makes the runtime reach the interface by querying the COM object, so
/// objects of this type come from that object.
/// </summary>
[ComImport]
[TypeIdentifier]
[Guid("DEADBCB2-62C7-4212-B911-A391181FB9B3")]
public interface IBootstrap
{
    /// <summary>
    /// Appears in C# as an indexer but carries the COM name Property. For example, bootstrap["X"]
    /// reads property X as a BSTR, and an assignment stores it, both through dispatch id 1.
    /// </summary>
    [IndexerName("Property")]
    [DispId(1)]
    string this[[In][MarshalAs(UnmanagedType.BStr)] string bstrName] { [return: MarshalAs(UnmanagedType.BStr)][DispId(1)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In][param: MarshalAs(UnmanagedType.BStr)][DispId(1)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

    [DispId(2)]
    Parcels Parcels { [return: MarshalAs(UnmanagedType.Interface)][DispId(2)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

    [DispId(3)]
    EnumInstallMode InstallMode { [DispId(3)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In][DispId(3)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

    /// <summary>
    /// Holds two vtable slots, which the jump from dispatch id 3 to 6 leaves undeclared; the suffix
    /// gives the slot count. Removing it would move LogInfo and every later member onto the wrong
    /// slot.
    /// </summary>
    [SpecialName]
    void _VtblGap1_2();

    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void LogInfo([In][MarshalAs(UnmanagedType.BStr)] string bstr);

    /// <summary>
    /// The code is marshalled as an HRESULT-typed 32-bit value and handed back as a plain int, so a
    /// failure value is returned rather than thrown.
    /// </summary>
    [DispId(7)]
    int ExitStatus { [return: MarshalAs(UnmanagedType.Error)][DispId(7)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

    /// <summary>
    /// Holds two more slots, for the missing dispatch ids 8 and 9, between ExitStatus and
    /// SubstitutePropertyValues.
    /// </summary>
    [SpecialName]
    void _VtblGap2_2();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(10)]
    string SubstitutePropertyValues([In][MarshalAs(UnmanagedType.BStr)] string bstrOriginalValue);

    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string ResolveString([In][MarshalAs(UnmanagedType.BStr)] string bstrStringId);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(12)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string ResolveStringAndPerformSubstitutionForEmbeddedProperties([In][MarshalAs(UnmanagedType.BStr)] string bstrStringId);
}

/// <summary>
/// Per-parcel COM interface. As in IBootstrap, its slot order must match the COM layout.
/// </summary>
[ComImport]
[TypeIdentifier]
[Guid("D798A143-43B2-4E48-AAFA-D35CEDFA4423")]
public interface IParcel
{
    [DispId(1)]
    string Name { [return: MarshalAs(UnmanagedType.BStr)][DispId(1)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

    /// <summary>
    /// Keeps four slots for dispatch ids 2 to 5, so ActionState lands on its own slot.
    /// </summary>
    [SpecialName]
    void _VtblGap1_4();

    [DispId(6)]
    EnumParcelInstallState ActionState { [DispId(6)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [param: In][DispId(6)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

    /// <summary>
    /// Keeps the single slot for dispatch id 7, ahead of ExitCode.
    /// </summary>
    [SpecialName]
    void _VtblGap2_1();

    [DispId(8)]
    int ExitCode { [DispId(8)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
}

/// <summary>
/// Each delegate mirrors one method of the COM event interface named in its TypeIdentifier. Out
/// parameters such as pbCancel are the handler's reply to the event source.
/// </summary>
[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IBootstrapEvents_OnBootstrapEventEventHandler")]
public delegate void _IBootstrapEvents_OnBootstrapEventEventHandler([In] EnumBootstrapState eState, out bool pbCancel);

[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IBootstrapEvents_OnErrorEventHandler")]
public delegate void _IBootstrapEvents_OnErrorEventHandler([In][MarshalAs(UnmanagedType.Interface)] BootstrapError pError);

[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IBootstrapEvents_OnInstallingParcelEventHandler")]
public delegate void _IBootstrapEvents_OnInstallingParcelEventHandler([In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, out bool pbCancel);

/// <summary>
/// The handler reports its chosen response through the int pAction.
/// </summary>
[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IBootstrapEvents_OnNonFatalErrorEventHandler")]
public delegate void _IBootstrapEvents_OnNonFatalErrorEventHandler([In][MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In] int iErrorFlags, out int pAction);

/// <summary>
/// The handler returns two values: a cancel flag, and the media path to retry with.
/// </summary>
[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IBootstrapEvents_OnPromptForSourceMediaEventHandler")]
public delegate void _IBootstrapEvents_OnPromptForSourceMediaEventHandler([In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, [In][MarshalAs(UnmanagedType.BStr)] string bstrSourceFile, out bool pbCancel, [MarshalAs(UnmanagedType.BStr)] out string pbstrMediaPath);

[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IBootstrapEvents_OnQueryParcelNotDetectedEventHandler")]
public delegate void _IBootstrapEvents_OnQueryParcelNotDetectedEventHandler([In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, out bool pbAbort);

[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IBootstrapEvents_OnQueryRebootEventHandler")]
public delegate void _IBootstrapEvents_OnQueryRebootEventHandler([In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, out bool pbRebootNow);

[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IBootstrapEvents_OnStagingParcelEventHandler")]
public delegate void _IBootstrapEvents_OnStagingParcelEventHandler([In] EnumParcelStagingState eState, [In][MarshalAs(UnmanagedType.Interface)] Parcel pParcel, out bool pbCancel);

/// <summary>
/// Progress arrives as 64-bit current and maximum counts, unlike the int counts of the action and
/// parcel progress events.
/// </summary>
[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IBootstrapEvents_OnStagingProgressEventHandler")]
public delegate void _IBootstrapEvents_OnStagingProgressEventHandler([In][MarshalAs(UnmanagedType.BStr)] string bstrFile, [In] long iCurrentProgress, [In] long iMaxProgress, out bool pbCancel);

[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IBootstrapEvents_OnSuiteRegistrationEventHandler")]
public delegate void _IBootstrapEvents_OnSuiteRegistrationEventHandler([In] bool vbIsRegistering);

[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IBootstrapEvents_OnUpgradingParcelsEventHandler")]
public delegate void _IBootstrapEvents_OnUpgradingParcelsEventHandler([In][MarshalAs(UnmanagedType.Interface)] Parcels pParcels, out bool pbCancel);

[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite._IBootstrapEvents_OnActionEventInfoEventHandler")]
public delegate void _IBootstrapEvents_OnActionEventInfoEventHandler([In][MarshalAs(UnmanagedType.BStr)] string bstrMsg, [In] int iCurrent, [In] int iMax, [In] EnumProgressFlags eFlags, out bool pbCancel);
