/*
 * Declares the managed view of an unmanaged COM interface for a destination file. Managed code
 * uses it to read the file's path, name and state, to set its install flags and attributes, and to
 * call actions such as copying, deleting, scanning and creating a shortcut. The runtime binds each
 * call to a vtable slot taken from the declared order of the members, after IUnknown's three
 * methods, so that order must match the native interface exactly. Strings cross as BSTRs and
 * object members as IUnknown pointers. No member keeps its HRESULT, so a failing HRESULT from the
 * native side is thrown as an exception.
 */
namespace ZenveRio {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the native interface ID, since casting a COM object to this type queries
    /// for it. The interface type value marks the interface as IUnknown-based, so early-bound calls
    /// go through the vtable and the DispId attributes below do not steer them.
    /// </summary>
    [ComImport()]
    [Guid("8100D821-7069-4B06-9D9A-C79EE6B826AE")]
    [TypeLibType((System.Int16)(256))]
    [InterfaceType((System.Int16)(1))]
    public interface IDestinationFileNeptunePDC : IDestinationFileNeptune {

        /// <summary>
        /// Takes the first slot after IUnknown's methods. Inserting a member above it, or
        /// reordering those below it, sends every later call to the wrong native function.
        /// </summary>
        void Delete();

        /// <summary>
        /// Most DispIds here rise by one per accessor. Get-only properties such as this one and
        /// IsPE step by one, while read-write ones step by two, as TargetOS at 280 does to Feature
        /// at 282.
        /// </summary>
        [DispId(1610678273)]
        bool IsDeleted { get; }

        [DispId(1610678274)]
        bool IsPE { get; }

        [DispId(1610678275)]
        string Name {
            // The marshaler turns the returned BSTR into a managed string and frees the native
            // copy.
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678276)]
        bool IsDynamic { get; }

        [DispId(1610678277)]
        string FullPath {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678278)]
        string LinkPath {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678279)]
        string Destination {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678280)]
        int TargetOS {
            [DispId(1610678280)]
            get;
            [DispId(1610678280)]
            [param: In()]
            set;
        }

        [DispId(1610678282)]
        object Feature {
            // Crosses as an IUnknown pointer rather than a VARIANT, and the getter hands back a
            // runtime callable wrapper around it.
            [DispId(1610678282)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [DispId(1610678282)]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Has no DispId attribute but still takes its own vtable slot between Feature and
        /// NeverOverwrite.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        DestinationFile CopyToFeature([In()] [MarshalAs(UnmanagedType.IUnknown)] object pFeature);

        [DispId(1610678285)]
        bool NeverOverwrite {
            [DispId(1610678285)]
            get;
            [DispId(1610678285)]
            [param: In()]
            set;
        }

        [DispId(1610678287)]
        bool Shared {
            [DispId(1610678287)]
            get;
            [DispId(1610678287)]
            [param: In()]
            set;
        }

        [DispId(1610678289)]
        bool IsKeyFile {
            [DispId(1610678289)]
            get;
            [DispId(1610678289)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The enum crosses the boundary as its underlying integer value.
        /// </summary>
        [DispId(1610678291)]
        ERegisterFile Register {
            [DispId(1610678291)]
            get;
            [DispId(1610678291)]
            [param: In()]
            set;
        }

        [DispId(1610678293)]
        bool Vital {
            [DispId(1610678293)]
            get;
            [DispId(1610678293)]
            [param: In()]
            set;
        }

        [DispId(1610678295)]
        bool Hidden {
            [DispId(1610678295)]
            get;
            [DispId(1610678295)]
            [param: In()]
            set;
        }

        [DispId(1610678297)]
        bool ReadOnly {
            [DispId(1610678297)]
            get;
            [DispId(1610678297)]
            [param: In()]
            set;
        }

        [DispId(1610678299)]
        bool System {
            [DispId(1610678299)]
            get;
            [DispId(1610678299)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Its DispId is followed directly by OverrideSystemSize's, so only its getter has a
        /// slot here.
        /// </summary>
        [DispId(1610678301)]
        bool UseSystemSettings {
            [DispId(1610678301)]
            get;
        }

        [DispId(1610678302)]
        bool OverrideSystemSize {
            [DispId(1610678302)]
            get;
            [DispId(1610678302)]
            [param: In()]
            set;
        }

        [DispId(1610678304)]
        bool OverrideSystemVersion {
            [DispId(1610678304)]
            get;
            [DispId(1610678304)]
            [param: In()]
            set;
        }

        [DispId(1610678306)]
        bool OverrideSystemLanguage {
            [DispId(1610678306)]
            get;
            [DispId(1610678306)]
            [param: In()]
            set;
        }

        [DispId(1610678308)]
        bool OverrideSystemAttributes {
            [DispId(1610678308)]
            get;
            [DispId(1610678308)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The DispId jumps by three to FontName; the unused slot between them is held by the
        /// gap placeholder below, since the declared order is what the runtime uses.
        /// </summary>
        [DispId(1610678310)]
        bool UseFileHash {
            [DispId(1610678310)]
            get;
            [DispId(1610678310)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Removing this line would shift FontName and every member after it one slot earlier.
        /// </summary>
        void _VtblGap1_1();

        [DispId(1610678313)]
        string FontName {
            [DispId(1610678313)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1610678313)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }

        [DispId(1610678315)]
        string Languages {
            [DispId(1610678315)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1610678315)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }

        [DispId(1610678317)]
        int Size {
            [DispId(1610678317)]
            get;
            [DispId(1610678317)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Comes back as a string, not a date, so any parsing is left to the caller.
        /// </summary>
        [DispId(1610678319)]
        string Modified {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678320)]
        string ShortName {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678321)]
        string Version {
            [DispId(1610678321)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1610678321)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }

        [DispId(1610678323)]
        string Key {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678324)]
        bool SelfRegister {
            [DispId(1610678324)]
            get;
            [DispId(1610678324)]
            [param: In()]
            set;
        }

        [DispId(1610678326)]
        object Component {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }

        [DispId(1610678327)]
        object File {
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }

        [DispId(1610678328)]
        bool Permanent {
            [DispId(1610678328)]
            get;
            [DispId(1610678328)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Unlike the get-only FullPath, this path can also be set, and the setter passes the
        /// string in as a newly allocated BSTR.
        /// </summary>
        [DispId(1610678330)]
        string FullPathEx {
            [DispId(1610678330)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1610678330)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            set;
        }

        void RemoveFromFolder();

        [DispId(1610678332)]
        bool DotNet {
            [DispId(1610678332)]
            get;
            [DispId(1610678332)]
            [param: In()]
            set;
        }

        /// <summary>
        /// The ref parameter lets an IUnknown pointer go in and the native result come back.
        /// Callers read the returned object from the variable after the call.
        /// </summary>
        void CreateDefaultShortcut([MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);

        /// <summary>
        /// In COM interfaces a bool marshals by default as a VARIANT_BOOL, two bytes with true sent
        /// as -1.
        /// </summary>
        void ScanFileForDependencies(bool bAssistantDriven);

        /// <summary>
        /// The answer returns through the ref argument because the method itself returns void. The
        /// value passed in is marshaled in as well.
        /// </summary>
        void CanScanFile(ref bool vbCanScanFile);

        /// <summary>
        /// Its DispId leaves the running sequence, yet its vtable slot still follows CanScanFile,
        /// because only the declared order decides the slot.
        /// </summary>
        [DispId(1610809344)]
        bool ExcludeFromBuild {
            [DispId(1610809344)]
            get;
            [DispId(1610809344)]
            [param: In()]
            set;
        }
    }
}
