/*
 * Wraps the Windows structured storage (compound file) API from Ole32.dll so that a compound file
 * can be opened, its root elements listed, and chosen streams or sub-storages copied out into new
 * compound files in temporary folders. Storage owns the opened root IStorage and a list of the
 * files it has extracted, and opens the root lazily the first time any member needs it. The
 * subclasses walk the enumerated items and extract each match. Each extracted file is deleted,
 * along with its folder, on Dispose unless DetatchFile has handed it to the caller first.
 * SummaryInformationStream separately opens a file as a property set storage and turns each
 * summary property into text.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections.Generic;
using System.Security;
using FILETIME = System.Runtime.InteropServices.ComTypes.FILETIME;
using STATSTG = System.Runtime.InteropServices.ComTypes.STATSTG;

namespace MinoNex.Interop
{
    public static class Stg
    {
        /// <summary>
        /// The IDs are mutable public static fields rather than readonly ones because they are
        /// passed by ref to native calls and to IPropertySetStorage.Open, which a readonly field
        /// does not allow outside a static constructor; assigning a new value to one changes every
        /// later call that uses it.
        /// </summary>
        public static Guid IStorageGuid = new Guid("0000000B-0000-0000-C000-000000000046");
        public static Guid IEnumSTATSTGGuid = new Guid("0000000D-0000-0000-C000-000000000046");
        public static Guid IPropertySetStorageGuid = new Guid("{0000013A-0000-0000-C000-000000000046}");
        public static Guid SummaryInformationFormat = new Guid("{F29F85E0-4FF9-1068-AB91-08002B27B3D9}");
        public static Guid UserDefinedPropertiesFormat = new Guid("{D5CDD502-2E9C-101B-9397-08002B2CF9AE}");
        public static Guid DocSummaryInformation = new Guid("{D5CDD502-2E9C-101B-9397-08002B2CF9AE}");
        public static Guid UserDefinedProperties = new Guid("{D5CDD505-2E9C-101B-9397-08002B2CF9AE}");
        private static Guid patchGuid = new Guid("{000C1086-0000-0000-C000-000000000046}");

        /// <summary>
        /// Marker attribute that carries no data; it is applied only to some interface methods
        /// below.
        /// </summary>
        private sealed class StgManuallyTestedAttribute : Attribute
        {
            public StgManuallyTestedAttribute() { }
        }

        #region Interfaces
        /// <summary>
        /// Managed view of the native IStorage vtable; the methods must stay in this exact order
        /// because COM calls them by slot position, not by name.
        /// </summary>
        [ComImport]
        [Guid("0000000b-0000-0000-c000-000000000046")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface IStorage
        {
            [StgManuallyTestedAttribute]
            int CreateStream([In][MarshalAs(UnmanagedType.LPWStr)] string fileName, Types.StgmConstants mode, int reserved1, int reserved2, out IStream stream);
            [StgManuallyTestedAttribute]
            int OpenStream([In][MarshalAs(UnmanagedType.LPWStr)] string fileName, int reserved1, Types.StgmConstants mode, int reserved2, out IStream stream);

            int CreateStorage([In][MarshalAs(UnmanagedType.LPWStr)] string fileName, int mode, int reserved1, int reserved2, out IStorage storage);
            /// <summary>
            /// The two IntPtr arguments let callers pass null for the priority storage and the
            /// exclusion list, as ExtractStorageToFile does with IntPtr.Zero.
            /// </summary>
            [StgManuallyTestedAttribute]
            int OpenStorage([MarshalAs(UnmanagedType.LPWStr)] string fileName, IntPtr passNull, Types.StgmConstants mode, IntPtr passNull2, int reserved, out IStorage storage);
            /// <summary>
            /// With a zero count and null pointers nothing is excluded, so every element of this
            /// storage is copied into destination.
            /// </summary>
            [StgManuallyTestedAttribute]
            int CopyTo(int lengthOfIdentifiersToExclude, IntPtr identifiersToExclude, IntPtr excludeBlock, [In, Out] IStorage destination);
            /// <summary>
            /// Storage.ExtractStreamToFile uses this with StgMove.Copy, which leaves the source
            /// element in place.
            /// </summary>
            int MoveElementTo([In][MarshalAs(UnmanagedType.LPWStr)] string elementName, [In] IStorage destination, [In][MarshalAs(UnmanagedType.LPWStr)] string newName, Types.StgMove moveType);

            int Commit(Types.CommitTypes commit);
            int Revert();

            /// <summary>
            /// The enumerator comes back as a plain IUnknown object and is cast to IEnumSTATSG by
            /// EnumerateStorageItems.
            /// </summary>
            [StgManuallyTestedAttribute]
            int EnumElements(int reserved1, IntPtr reserved2, int reserved3, [Out][MarshalAs(UnmanagedType.IUnknown)] out object elements);
            int DestroyElement([In][MarshalAs(UnmanagedType.LPWStr)] string elementName);
            int RenameElement([In][MarshalAs(UnmanagedType.LPWStr)] string oldName, [In][MarshalAs(UnmanagedType.LPWStr)] string newName);
            int SetElementTimes([In][MarshalAs(UnmanagedType.LPWStr)] string elementName, [In]FILETIME creationTime, [In]FILETIME accessTime, [In]FILETIME modifyTime);
            int SetClass(Guid classID);
            int SetStateBits(int bits, int mask);
            int Stat(out STATSTG statStruct, Types.StatFlag flags);
        }

        /// <summary>
        /// PreserveSig on every method makes the native status code the return value, so callers
        /// can tell the end of the enumeration apart from an item without catching an exception.
        /// </summary>
        [ComImport]
        [Guid("0000000d-0000-0000-c000-000000000046")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SuppressUnmanagedCodeSecurity]
        internal interface IEnumSTATSG
        {
            /// <summary>
            /// Storage.EnumerateStorageItems calls this with one requested element and a one-slot
            /// array, and keeps looping only while the result is 0.
            /// </summary>
            [StgManuallyTestedAttribute]
            [PreserveSig]
            uint Next(uint elementsRequested, [MarshalAs(UnmanagedType.LPArray), Out]STATSTG[] elements, out uint elementsRetrieved);
            [PreserveSig]
            int Skip(uint skipElements);
            [PreserveSig]
            int Reset();
            [StgManuallyTestedAttribute]
            [PreserveSig]
            int Clone([In, Out] ref IEnumSTATSG enumStat);
        }

        [ComImport]
        [Guid("0000013A-0000-0000-C000-000000000046")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        [SuppressUnmanagedCodeSecurity]
        internal interface IPropertySetStorage
        {
            UInt32 Create(
                [In]Guid formatIdentifier,
                [In]ref Guid callbackCLSID,
                [In]Types.PropertySetFlags propertySetFlags,
                [In]Types.StgmConstants accessMode,
                [MarshalAs(UnmanagedType.IUnknown)] out IPropertyStorage propertyStorage);
            UInt32 Open(
                [In] ref Guid formatIdentifier,
                [In]Types.StgmConstants accessMode,
                [In, Out] ref IPropertyStorage propertyStorage);
        }

        /// <summary>
        /// Method order mirrors the native vtable; ReadMultiple is the only member the code here
        /// calls.
        /// </summary>
        [ComImport]
        [Guid("00000138-0000-0000-C000-000000000046")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface IPropertyStorage
        {
            /// <summary>
            /// Passing one struct by ref hands the native side a pointer to a single element, so
            /// callers must pass a propertyCount of 1.
            /// </summary>
            [PreserveSig]
            uint ReadMultiple(
                [In]uint propertyCount,
                [In, Out, MarshalAs(UnmanagedType.Struct)] ref Types.PropertySpecification properties,
                [MarshalAs(UnmanagedType.Struct)] ref Types.PropertyVariant values);

            uint WriteMultiple(
                uint propertyCount,
                [In, MarshalAs(UnmanagedType.LPArray)] Types.PropertySpecification[] properties,
                [In, MarshalAs(UnmanagedType.LPArray)] Types.PropertyVariant values,
                uint minimumValues);

            uint DeleteMultiple(
                uint propertyCount,
                [In, MarshalAs(UnmanagedType.LPArray)] Types.PropertySpecification[] properties);

            uint ReadPropertyNames(
                uint propertyCount,
                [In, MarshalAs(UnmanagedType.LPArray)] UInt32[] propertyId,
                [In, Out, MarshalAs(UnmanagedType.LPArray)] ref string[] propertyNames);

            uint WritePropertyNames(
                uint propertyCount,
                [In, MarshalAs(UnmanagedType.LPArray)] UInt32[] propertyId,
                [In, Out, MarshalAs(UnmanagedType.LPArray)] ref string[] propertyNames);
            
            uint DeletePropertyNames(
                uint propertyCount,
                [In, MarshalAs(UnmanagedType.LPArray)] UInt32[] propertyIdsToRemove);

            uint Commit([In]Types.CommitTypes commitStyle);
            
            uint Revert();

            uint Enum([In, Out]ref IEnumSTATPROPSTG statPropStgEnumerator);
  
            uint SetTimes([In]FILETIME createTime,[In] FILETIME accessTime, [In]FILETIME modifyTime);
            uint SetClass([In]Guid classId);
            uint Stat([Out] Types.StatPropSetStg propertyInformation);
        }

        /// <summary>
        /// Next hands back one StatPropStg through an out parameter, so a count above 1 has nowhere
        /// to put the extra items.
        /// </summary>
        [ComImport]
        [Guid("00000139-0000-0000-C000-000000000046")]
        [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        internal interface IEnumSTATPROPSTG
        {
            [PreserveSig]
            int Next([In]int count, out Types.StatPropStg property, out int result);
            [PreserveSig]
            int Skip(int elementsToSkip);
            [PreserveSig]
            int Reset();
            [PreserveSig]
            int Clone([In,Out]ref IEnumSTATPROPSTG cloneTarget);
        }
        #endregion Interfaces

        /// <summary>
        /// Treats every stream at the root of a compound file as something to copy out into its own
        /// compound file.
        /// </summary>
        public class TransformStorage : Storage
        {
            public TransformStorage(string fileName) : base (fileName, Types.StorageFileFormat.DocFile) { }

            /// <summary>
            /// Each root stream becomes a new compound file at %TEMP%\&lt;new guid&gt;\&lt;stream
            /// name&gt;, holding a copy of that stream under the same name. The returned array
            /// lists every file extracted so far by this object, including those from earlier
            /// calls.
            /// </summary>
            public string[] GetSummaryInformationStream()
            {
                STATSTG[] possibleStreams = EnumerateStorageItems();
                foreach (STATSTG item in possibleStreams)
                {
                    if (item.type == (int)Types.StgTypes.Stream)
                    {
                        // A fresh GUID folder per item keeps two items with the same name, or
                        // repeated calls, from clashing, and lets Dispose remove the folder along
                        // with the file.
                        Guid idToUseAsName = Guid.NewGuid();
                        string tempFileToUse = Path.Combine(Path.GetTempPath(), idToUseAsName.ToString());
                        Directory.CreateDirectory(tempFileToUse);
                        tempFileToUse = Path.Combine(tempFileToUse, item.pwcsName);
                        if (File.Exists(tempFileToUse)) File.Delete(tempFileToUse);

                        // The output is a compound file that contains the stream, not the stream's
                        // raw bytes.
                        ExtractStreamToFile(tempFileToUse, item.pwcsName, Types.StorageFileFormat.DocFile);
                        // Registering the path puts the file under this object's ownership, so
                        // Dispose deletes it unless DetatchFile is called first.
                        AddExtractedFile(tempFileToUse);
                    }
                }

                return ExtractedFiles.ToArray();
            }
        }

        /// <summary>
        /// Copies each sub-storage at the root of a compound file out into its own compound file
        /// with an .mst extension.
        /// </summary>
        public class MspStorage : Storage
        {
            public MspStorage(string fileName) : base (fileName, Types.StorageFileFormat.DocFile) { }

            /// <summary>
            /// Retrieves a list of file names representing theMST storages in an MSP.
            /// </summary>
            /// <returns></returns>
            public string[] GetTransformsFromStorage()
            {
                // Only entries of type Storage are extracted; streams at the root are skipped.
                STATSTG[] items = EnumerateStorageItems();

                foreach (STATSTG item in items)
                {
                    //Storage objects inside the MSP are treated as MST storages
                    if (item.type == (int)Types.StgTypes.Storage)
                    {
                        //This is an MST file.  Extract it and add the file name to our list
                        Guid idToUseAsName = Guid.NewGuid();
                        string tempFileToUse = Path.Combine(Path.GetTempPath(), idToUseAsName.ToString());
                        Directory.CreateDirectory(tempFileToUse);
                        tempFileToUse = Path.Combine(tempFileToUse, item.pwcsName);
                        // The check is case-sensitive, so a sub-storage named "ABC" becomes
                        // %TEMP%\<guid>\ABC.mst and one named "x.MST" becomes x.MST.mst.
                        if (!tempFileToUse.EndsWith(".mst")) tempFileToUse += ".mst";
                        if (File.Exists(tempFileToUse)) File.Delete(tempFileToUse);

                        // ExtractStorageToFile copies the whole sub-storage, with all its streams
                        // and nested storages, into the new file.
                        ExtractStorageToFile(tempFileToUse, item.pwcsName, Types.StorageFileFormat.DocFile);
                        AddExtractedFile(tempFileToUse);
                    }
                }

                // As with TransformStorage, the result holds all files extracted by this object so
                // far, not only those from this call.
                return ExtractedFiles.ToArray();
            }
        }

        #region Custom Structures
        /// <summary>
        /// Thrown by Storage when a native open, create or enumerate call reports failure or hands
        /// back no object.
        /// </summary>
        [Serializable]
        public class StorageException : Exception
        {
            /// <summary>
            /// Fills the four placeholders in order; for example ("Open", "T1", "5",
            /// "Stg.OpenStorage") yields "Failed to Open storage object T1" followed by a new line
            /// and "Recieved Error "5" from Stg.OpenStorage".
            /// </summary>
            public static string StandardFailedMessage(string operationAttempted, string objectName, string resultMessage, string methodSource)
            {
                return string.Format(MethodFailedMessage, operationAttempted, objectName, resultMessage, methodSource);
            }

            protected const string MethodFailedMessage = "Failed to {0} storage object {1}\nRecieved Error \"{2}\" from {3}";

            public StorageException(string message) : base(message) { }
            public StorageException() : base () { }
        }

        #endregion

        #region Custom Types
        public static class Types
        {
            /// <summary>
            /// Values follow the VARTYPE numbering: the low 12 bits name the base type and Vector,
            /// Array and Byref are modifier bits above it, so Vector | Lpwstr is 0x101F and masking
            /// with TypeMask gives back 31, which is Lpwstr.
            /// </summary>
            [Flags]
            public enum VariantTypeID : ushort
            {
                Empty = 0,
                Null,
                I2,
                I4,
                R4,
                R8,
                Cy,
                Date,
                Bstr,
                IDispatch,
                Error,
                Bool,
                Variant,
                Unknown,
                Decimal,
                /// <summary>
                /// The explicit value skips 15; the implicit members that follow count on from 16,
                /// so UI1 is 17 and Lpwstr is 31.
                /// </summary>
                I1 = 16,
                UI1,
                UI2,
                UI4,
                I8,
                UI8,
                Int,
                Uint,
                Void,
                Hresult,
                Pointer,
                SafeArray,
                CArray,
                UserDefined,
                Lptstr,
                Lpwstr,
                /// <summary>
                /// Record resets the count to 36, making IntPtr 37 and UIntPtr 38.
                /// </summary>
                Record = 36,
                IntPtr,
                UIntPtr,
                /// <summary>
                /// Filetime starts a new run at 64, so BLOB is 65 and VersionedStream is 73.
                /// </summary>
                Filetime = 64,
                BLOB,
                Stream,
                Storage,
                StreamedObject,
                StoredObject,
                BlobObject,
                CF,
                Clsid,
                VersionedStream,
                /// <summary>
                /// BstrBlob, IllegalMasked and TypeMask share the value 0x0FFF, so ToString on that
                /// value prints only one of these names.
                /// </summary>
                BstrBlob = 0x0FFF,
                Vector = 0x1000,
                Array = 0x2000,
                Byref = 0x4000,
                Illegal = 0xffff,
                IllegalMasked = 0x0fff,
                TypeMask = 0x0FFF
            }

            /// <summary>
            /// propInt and propertyPtr share one slot as a union, which follows propertyKind at
            /// pointer alignment (offset 4 in a 32-bit process, 8 in a 64-bit one). Which one is
            /// read depends on propertyKind.
            /// </summary>
            [StructLayout(LayoutKind.Sequential)]
            public struct PropertySpecification
            {
                public int propertyKind;
                public IntPtr propertyPtr;
                /// <summary>
                /// Getter keeps only the low 32 bits of the pointer slot; setter sign-extends the
                /// int into it, so a propertyKind of 1 plus propInt reads the slot as a property
                /// ID.
                /// </summary>
                public int propInt
                {
                    get { return unchecked((int)propertyPtr.ToInt64()); }
                    set { propertyPtr = new IntPtr(value); }
                }
            }

            /// <summary>
            /// The sequential layout of a 2-byte type and three reserved bytes (5 bytes), padded up
            /// to IntPtr alignment, puts pointerValue at offset 8 in both 32-bit and 64-bit
            /// processes, which is where the native value union begins.
            /// </summary>
            public struct PropertyVariant
            {
                /// <summary>
                /// Holds the VARTYPE; Value casts it through ushort so values with the top bit set
                /// map onto VariantTypeID without sign trouble.
                /// </summary>
                public short variantType;
                public byte reserved1;
                public byte reserved2;
                public byte reserved3;
                public IntPtr pointerValue;

                public object Value
                {
                    get
                    {
                        // A zero slot returns null before the type is looked at, so an integer
                        // property whose stored value is 0 also comes back as null.
                        if (pointerValue == IntPtr.Zero)
                            return null;

                        // The type is not masked with TypeMask, so any value carrying the Vector,
                        // Array or Byref bit reaches the default branch.
                        VariantTypeID typeId = (VariantTypeID)(ushort)variantType;

                        switch (typeId)
                        {
                            // Strings are read from the pointer held in the slot, while the
                            // integer and time cases read the slot itself as the number.
                            case VariantTypeID.Lptstr:
                                return Marshal.PtrToStringAnsi(pointerValue);
                            case VariantTypeID.I2:
                                return pointerValue.ToInt32();
                            case VariantTypeID.I4:
                                return pointerValue.ToInt32();
                            case VariantTypeID.I8:
                                return pointerValue.ToInt64();
                            case VariantTypeID.Lpwstr:
                                return Marshal.PtrToStringUni(pointerValue);
                            case VariantTypeID.Bstr:
                                return Marshal.PtrToStringBSTR(pointerValue);
                            case VariantTypeID.Date:
                                return new DateTime(pointerValue.ToInt64());
                            case VariantTypeID.Filetime:
                                return DateTime.FromFileTime(pointerValue.ToInt64());
                            // Every type not listed above, including Vector and Array forms,
                            // throws here, and the exception passes out of whoever read Value.
                            default:
                                throw new NotImplementedException("Attempted to retrieve an unhandled variant type: " + typeId.ToString());
                        }
                    }
                }
                /// <summary>
                /// Calls GetType on Value, so it needs a non-null Value and carries over any
                /// exception Value throws.
                /// </summary>
                public Type ContainedType
                {
                    get
                    {
                        return Value.GetType();
                    }
                }
            }

            /// <summary>
            /// Filled by IEnumSTATPROPSTG.Next; SummaryInformationStream uses only propertyId, to
            /// build the PropertySpecification it reads.
            /// </summary>
            public struct StatPropStg
            {
                public IntPtr stringValue;
                public int propertyId;
                public int variantType;
            }

            public struct StatPropSetStg
            {
                public Guid formatIdentifier;
                public Guid classId;
                public StgmConstants flags;
                public FILETIME modifiedTime;
                public FILETIME createTime;
                public FILETIME accessTime;
            }

            /// <summary>
            /// Read, FailIfThere and Direct are all 0, so they add no bits when combined and can't
            /// be tested for with HasFlag-style checks.
            /// </summary>
            [Flags]
            public enum StgmConstants
            {
                Read = 0x00000000,
                Write = 0x00000001,
                ReadWrite = 0x00000002,
                DenyNone = 0x00000040,
                DenyRead = 0x00000030,
                DenyWrite = 0x00000020,
                Exclusive = 0x00000010,
                Priority = 0x00040000,
                Create = 0x00001000,
                Convert = 0x00020000,
                FailIfThere = 0x00000000,
                Direct = 0x00000000,
                Transacted = 0x00010000,
                NoScratch = 0x00100000,
                NoSnapshot = 0x00200000,
                Simple = 0x08000000,
                DirectSwmr = 0x00400000,
                DeleteOnRelease = 0x04000000,
                /// <summary>
                /// Evaluates to 0x10: read access with an exclusive share mode.
                /// </summary>
                StandardReadMode = Read | Exclusive,
                /// <summary>
                /// Evaluates to 0x1011, Write | Exclusive | Create; the Create bit makes
                /// StgCreateStorageEx replace a file that already exists at the target path.
                /// </summary>
                StandardWriteMode = Write | Exclusive | Direct | Create
            }

            public enum StgMove
            {
                Move = 0,
                Copy = 1,
                ShallowCopy = 2
            }

            [Flags]
            public enum PropertySetFlags
            {
                Default = 0x0000,
                NonSimple = 0x0001,
                ANSI = 0x0002,
                Unbuffered = 0x0004,
                CaseSensitive = 0x0008
            }

            [Flags]
            public enum CommitTypes
            {
                None = 0x00,
                Overwrite = 0x01,
                OnlyIfCurrent = 0x02,
                DangerouslyCommitMerelyToDiskCache = 0x04,
                Consolidate = 0x08
            }

            public enum StorageFileFormat
            {
                Storage = 0x00000000,
                File = 0x00000003,
                Any = 0x00000004,
                DocFile = 0x00000005

            }

            /// <summary>
            /// Matches the type field of STATSTG, which the subclasses compare against Storage and
            /// Stream to pick what to extract.
            /// </summary>
            public enum StgTypes
            {
                None = 0x00,
                Storage = 0x01,
                Stream = 0x02,
                LockBytes = 0x03,
                Property = 0x04
            }

            public enum StatFlag
            {
                Default = 0x00,
                NoName = 0x01,
                NoOpen = 0x02
            }
        }
        #endregion

        #region Storage Classes
        /// <summary>
        /// Holds one compound file's root IStorage, opened lazily on first use, plus the list of
        /// temporary files it has extracted and must clean up; subclasses pick items from
        /// EnumerateStorageItems and pass them to the Extract methods.
        /// </summary>
        public abstract class Storage : IDisposable
        {
            /// <summary>
            /// Opens with Exclusive alone, which is read access with an exclusive share mode, since
            /// Read is 0.
            /// </summary>
            public Storage(string fileName, Types.StorageFileFormat structuredFileType)
            {
                _fileName = fileName;
                _fileFormat = structuredFileType;
                _openFileFlags = Types.StgmConstants.Exclusive;
            }

            /// <summary>
            /// openFileFlags is passed unchanged to StgOpenStorageEx when the storage is first
            /// opened.
            /// </summary>
            public Storage(string fileName, Types.StorageFileFormat structuredFileType, Types.StgmConstants openFileFlags)
            {
                _fileName = fileName;
                _fileFormat = structuredFileType;
                _openFileFlags = openFileFlags;
            }

            /// <summary>
            /// Provides the name of the storage.
            /// </summary>
            /// <remarks>This implies opening the storage if the storage is not already open
            /// and reading information from the storage for the name.</remarks>
            public string StorageName
            {
                // _storageInfo is filled by GetInformationFromStorage at the end of OpenStorage,
                // so opening here is enough to make the name valid.
                get
                {
                    if (_storage == null) OpenStorage();
                    return _storageInfo.pwcsName;
                }
            }

            /// <summary>
            /// Provides a class ID for the storage
            /// </summary>
            /// <remarks>This implies opening the storage if the storage is not already open
            /// and reading information from the storage for the name.</remarks>
            public Guid StorageClassID
            {
                get 
                {
                    if (_storage == null) OpenStorage();
                    return _storageInfo.clsid;
                }
            }

            /// <summary>
            /// Turns control of a file extracted from this ScructuredDocumentStorage (or its
            /// descendents) over to the caller.
            /// </summary>
            /// <param name="fileName"></param>
            /// <returns></returns>
            public FileStream DetatchFile(string fileName)
            {
                // Only a path registered through AddExtractedFile can be detached; any other path
                // throws.
                if (_extractedFiles.Contains(fileName))
                {
                    // Taking the path off the list first means Dispose will no longer delete the
                    // file, and the returned read-only stream becomes the caller's to close.
                    if (_extractedFiles.Remove(fileName))
                        return new FileStream(fileName, FileMode.Open, FileAccess.Read);
                }

                throw new Exception("The file " + fileName + " has not bee created by this object");
            }

            /// <summary>
            /// Returns the live list itself, so subclasses see additions at once and ToArray gives
            /// a snapshot of it.
            /// </summary>
            protected List<string> ExtractedFiles
            {
                get { return _extractedFiles; }
            }

            /// <summary>
            /// Internally added files will be removed on Dispose of this object.  Control of
            /// files added to the list by this call will remain with this object.
            /// </summary>
            /// <param name="fileName"></param>
            protected void AddExtractedFile(string fileName)
            {
                // Duplicates are not checked; the same path can be listed twice, and Dispose then
                // finds it already gone on the second pass.
                _extractedFiles.Add(fileName);
            }

            /// <summary>
            /// Opens an openable structued document that may be either
            /// extracted to an individual file or enumerated
            /// </summary>
            /// <exception cref="StorageException">Thrown when the storage cannot be opened</exception>
            protected void OpenStorage()
            {
                //Open the compound file
                object openedObject;
                // Uses the IntPtr overload so that null is passed for the STGOPTIONS pointer, and
                // asks for the object as IStorage through IStorageGuid.
                uint hr = NativeMethods.StgOpenStorageEx(_fileName, _openFileFlags, _fileFormat, 0, IntPtr.Zero, 0, ref Stg.IStorageGuid, out openedObject);
                // A nonzero HRESULT or a null object both throw, and _storage stays null, so the
                // next member that needs the storage tries to open it again.
                if (hr != 0 || openedObject == null) throw new StorageException("Attempted to load a storage failed with return code: " + hr.ToString());
                _storage = (Stg.IStorage)openedObject;
                // Must come after _storage is assigned, since GetInformationFromStorage throws
                // when _storage is null.
                GetInformationFromStorage();
            }

            /// <summary>
            /// Extracts a sub-storage of this document into its own structured document file.
            /// </summary>
            /// <param name="fileToExtract">the file to create</param>
            /// <param name="structedStorageFile">the name of the sub-storage</param>
            /// <param name="fileFormat">the format of the created file</param>
            /// <exception cref="StorageException">Thrown when an error is encountered creating or extracting files</exception>
            protected void ExtractStorageToFile(string fileToExtract, string structedStorageFile, Types.StorageFileFormat fileFormat)
            {
                // Opens the root on first use; once it is open, later calls reuse the same
                // IStorage.
                if (_storage == null)
                    OpenStorage();

                Stg.IStorage storageToExtract;
                // The sub-storage is opened read-only with exclusive sharing; a nonzero result or
                // a null storage throws before any file is created.
                int hr = _storage.OpenStorage(structedStorageFile, IntPtr.Zero, Types.StgmConstants.Exclusive, IntPtr.Zero, 0, out storageToExtract);
                if (hr != 0 || storageToExtract == null)
                {
                    throw new StorageException(StorageException.StandardFailedMessage("Open", structedStorageFile, hr.ToString(), "Stg.OpenStorage"));
                }

                object obj;
                // StandardWriteMode includes Create, so a file already at fileToExtract is
                // replaced rather than causing a failure.
                uint createResult = NativeMethods.StgCreateStorageEx(fileToExtract, Types.StgmConstants.StandardWriteMode, fileFormat, 0, IntPtr.Zero, IntPtr.Zero, ref IStorageGuid, out obj);
                if (createResult != 0 || obj == null)
                {
                    throw new StorageException("Failed to Create Storage Object.  Received result " + createResult.ToString() + " from StgCreateStorageEx");
                }

                Stg.IStorage storage = (Stg.IStorage)obj;
                // Copies every element of the opened sub-storage into the root of the new file, so
                // the new file's root holds what the sub-storage held.
                storageToExtract.CopyTo(0, IntPtr.Zero, IntPtr.Zero, storage);

                // Releasing the new file's storage closes it on disk; the sub-storage is released
                // as well so the root can open it again later.
                Marshal.ReleaseComObject(storage);
                Marshal.ReleaseComObject(storageToExtract);
            }

            /// <summary>
            /// Copies a stream of this document into a structured document file of its own.
            /// </summary>
            /// <param name="fileToExtract">the file to create</param>
            /// <param name="streamName">the name of the stream, kept in the new file</param>
            /// <param name="fileFormat">the format of the created file</param>
            protected void ExtractStreamToFile(string fileToExtract, string streamName, Types.StorageFileFormat fileFormat)
            {
                // Opens the root on first use, as in ExtractStorageToFile.
                if (_storage == null)
                    OpenStorage();

                object obj;
                // Same creation call as ExtractStorageToFile, so an existing file at fileToExtract
                // is replaced.
                uint createResult = NativeMethods.StgCreateStorageEx(fileToExtract, Types.StgmConstants.StandardWriteMode, fileFormat, 0, IntPtr.Zero, IntPtr.Zero, ref IStorageGuid, out obj);
                if (createResult != 0 || obj == null)
                    throw new StorageException("Failed to Create Storage Object.  Received result " + createResult.ToString() + " from StgCreateStorageEx");

                Stg.IStorage storage = (Stg.IStorage)obj;
                // The stream keeps streamName inside the new file, and StgMove.Copy leaves the
                // original in this storage.
                _storage.MoveElementTo(streamName, storage, streamName, Types.StgMove.Copy);
                Marshal.ReleaseComObject(storage);
            }

            /// <summary>
            /// Lists only the direct children of the root storage, one STATSTG per element; nested
            /// storages are not descended into.
            /// </summary>
            protected virtual STATSTG[] EnumerateStorageItems()
            {
                if (_storage == null)
                    OpenStorage();

                IEnumSTATSG enumObject = null;
                // A one-slot buffer is reused for every Next call, and each item is copied into
                // resultArray by value before the next call overwrites the slot.
                STATSTG[] statStructArray = new STATSTG[1];
                List<STATSTG> resultArray = new List<STATSTG>();

                uint numberRetrieved;
                object obj = null;
                // A nonzero result or a null enumerator throws a StorageException.
                int hr = _storage.EnumElements(0, IntPtr.Zero, 0, out obj);

                if (hr != 0 || obj == null)
                {
                    throw new StorageException("Unable to Enumerate Elements on this Storage.\nResult was: " + hr.ToString());
                }

                //Now the interface was retrieved
                enumObject = (IEnumSTATSG)obj;
                numberRetrieved = 0xdeadbeef;

                // Next returns 0 while it hands back an item; any other value, including S_FALSE
                // at the end of the enumeration, ends the loop.
                while (enumObject.Next(1,statStructArray,out numberRetrieved) == 0)
                {
                    // An item is kept only when Next says one element was actually written into
                    // the buffer.
                    if (numberRetrieved == 1)
                        resultArray.Add(statStructArray[0]);
                }

                return resultArray.ToArray();
            }

            /// <summary>
            /// Default asks Stat to fill in the name, which StorageName relies on.
            /// </summary>
            protected virtual void GetInformationFromStorage()
            {
                if (_storage == null)
                    throw new StorageException("Attempted to get storage information for a null storage");

                _storage.Stat(out _storageInfo, Types.StatFlag.Default);
            }

            /// <summary>
            /// Runs once; later calls see _disposed and do nothing. Deletes every file still on the
            /// extracted list, together with its folder, then releases the root IStorage.
            /// </summary>
            protected virtual void Dispose(bool freeManagedResources)
            {
                if (!_disposed)
                {
                    //cleanup all files extracted by this object.
                    //all files not in the collection belong to the creator, and should
                    //be released by the creator
                    foreach (string fileName in _extractedFiles)
                    {
                        // Files already deleted elsewhere are skipped, and IOException from either
                        // delete is swallowed so cleanup goes on to the next file.
                        if (File.Exists(fileName))
                        {
                            try
                            {
                                File.Delete(fileName);
                                // Each extracted file sits alone in its own GUID-named temporary
                                // directory, so once the file is gone that directory should be
                                // empty and can be removed.
                                Directory.Delete(fileName.Substring(0, fileName.LastIndexOf(Path.DirectorySeparatorChar)));
                            }
                            catch (IOException)
                            {
                                //Can't do anything we aren't already doing
                            }
                        }
                    }
                    // Clearing the list keeps a later DetatchFile from handing out files that have
                    // been deleted.
                    _extractedFiles.Clear();

                    //Release interface
                    if (_storage != null)
                    {
                        // Releasing the runtime wrapper lets the native storage close the compound
                        // file, so other code can then open it.
                        Marshal.ReleaseComObject(_storage);
                        _storage = null;
                    }

                    // Set only after cleanup, so an exception thrown before this point leaves the
                    // object free to try Dispose again.
                    _disposed = true;
                }
            }

            /// <summary>
            /// Runs the same cleanup when Dispose was never called, so extracted files are still
            /// removed when the object is collected.
            /// </summary>
            ~Storage()
            {
                Dispose(false);
            }

            #region IDisposable Members

            public void Dispose()
            {
                Dispose(true);
                // Cleanup has already run, so the finalizer is skipped.
                GC.SuppressFinalize(this);
            }

            #endregion

            /// <summary>
            /// Paths of files this object owns and will delete on Dispose; DetatchFile removes a
            /// path to hand it over.
            /// </summary>
            private List<string> _extractedFiles = new List<string>();
            /// <summary>
            /// Null until OpenStorage succeeds and again after Dispose; every member that needs it
            /// checks for null and opens it first.
            /// </summary>
            private Stg.IStorage _storage = null;
            private System.Runtime.InteropServices.ComTypes.STATSTG _storageInfo;
            private string _fileName;
            private Types.StorageFileFormat _fileFormat;
            /// <summary>
            /// Access and share flags passed to StgOpenStorageEx; the two-argument constructor uses
            /// Exclusive.
            /// </summary>
            private Types.StgmConstants _openFileFlags;
            protected bool _disposed = false;
        }
        #endregion

        /// <summary>
        /// Opens a compound file as a property set storage and returns the summary information
        /// properties, each turned into text.
        /// </summary>
        public class SummaryInformationStream
        {
            private string _file;

            public SummaryInformationStream(string file)
            {
                // A null or empty path is rejected at construction, so GetSummaryInformation
                // always has a file name to open.
                if (string.IsNullOrEmpty(file))
                    throw new ArgumentNullException("file");
                _file = file;
            }
            public class SummaryInformationStreamException : Exception
            {
                public SummaryInformationStreamException(string message) : base(message) { }
            }

            /// <summary>
            /// Opens the file asking for IPropertySetStorage, opens the summary information
            /// property set, enumerates its properties and reads each by ID with ReadMultiple. The
            /// array holds one entry per property read with a 0 result, in enumeration order, and
            /// an entry is null when Value is null.
            /// </summary>
            public virtual string[] GetSummaryInformation()
            {
                //Special StgOpenStorageEx
                object storage;
                // The return code is not checked; only a null object is treated as failure.
                NativeMethods.StgOpenStorageEx(_file, Types.StgmConstants.Exclusive, Types.StorageFileFormat.DocFile, 0, IntPtr.Zero, 0, ref IPropertySetStorageGuid, out storage);
                if (storage == null)
                    throw new SummaryInformationStreamException("Could not open Storage Object " + storage);
                
                Stg.IPropertySetStorage storageObject = (Stg.IPropertySetStorage)storage;

                Stg.IPropertyStorage propertyStorage = null;
                // The summary information format ID is passed by ref, which is why it is held in a
                // static field.
                storageObject.Open(ref SummaryInformationFormat, Types.StgmConstants.Exclusive, ref propertyStorage);
                if(propertyStorage==null)
                    throw new SummaryInformationStreamException("Could not retrieve PropertyStorage from PropertySetStorage from file " + _file);

                Stg.IEnumSTATPROPSTG statPropertyStorage = null;
                propertyStorage.Enum(ref statPropertyStorage);
                //Process the enumeration, retrieving values using ReadMultiple
                Stg.Types.StatPropStg statPropStruct = new Stg.Types.StatPropStg();
                int fetched;

                List<string> resultData = new List<string>();

                // Next returns 0 for each property and something else when none are left, which
                // ends the loop.
                while (statPropertyStorage.Next(1, out statPropStruct, out fetched) == 0)
                {
                    Stg.Types.PropertyVariant variant = new Stg.Types.PropertyVariant();
                    Stg.Types.PropertySpecification spec = new Stg.Types.PropertySpecification();
                    // Kind 1 selects the property-ID form of the specification, so the union slot
                    // carries the ID from the enumerator.
                    spec.propertyKind = 1;
                    spec.propInt = statPropStruct.propertyId;
                    // A property whose read returns nonzero is skipped and adds no entry to the
                    // result.
                    if (propertyStorage.ReadMultiple(1, ref spec, ref variant) == 0)
                    {
                        // Numbers and times are collected as their text.
                        resultData.Add(variant.Value?.ToString());
                    }
                }

                //Cleanup
                Marshal.ReleaseComObject(storage);
                // Releases the runtime wrappers before returning so the file is no longer held
                // open.
                Marshal.ReleaseComObject(propertyStorage);
                Marshal.ReleaseComObject(storageObject);
                Marshal.ReleaseComObject(statPropertyStorage);

                return resultData.ToArray();
            }
        }

        #region Stg NativeMethods
        /// <summary>
        /// P/Invoke declarations for the two Ole32 entry points. Each comes in two overloads: one
        /// takes a ref StgOptions and one takes an IntPtr so that null can be passed, and the code
        /// here calls only the IntPtr forms.
        /// </summary>
        internal static class NativeMethods
        {
            const string oledll = "Ole32.dll";
            /// <summary>
            /// DllImport keeps the native signature, so the uint result is the HRESULT itself and 0
            /// means success.
            /// </summary>
            [DllImport(oledll, SetLastError = false)]
            public static extern uint StgOpenStorageEx([In, MarshalAs(UnmanagedType.LPWStr)]string fileName, 
                Types.StgmConstants openMode, Types.StorageFileFormat fileFormat, uint attributes,
                [In, Out] ref StgOptions options, int reserved, [In] ref Guid interfacePointerToReturn,
                [Out, MarshalAs(UnmanagedType.IUnknown)]out object openedObject);
            [DllImport(oledll, SetLastError = false)]
            public static extern uint StgOpenStorageEx([In, MarshalAs(UnmanagedType.LPWStr)]string fileName, 
                Types.StgmConstants openMode, Types.StorageFileFormat fileFormat, uint attributes,
                IntPtr options, int reserved, [In] ref Guid interfacePointerToReturn,
                [Out, MarshalAs(UnmanagedType.IUnknown)]out object openedObject);
	        /// <summary>
	        /// Creates a new compound file and returns the interface named by
	        /// interfacePointerToReturn; Storage passes IStorageGuid.
	        /// </summary>
	        [DllImport(oledll, SetLastError =false)]
            public static extern uint StgCreateStorageEx([In, MarshalAs(UnmanagedType.LPWStr)]string fileName,
                Types.StgmConstants saveMode, Types.StorageFileFormat fileFormat, Int32 attributes, 
                IntPtr options, IntPtr securityDescriptor, [In] ref Guid interfacePointerToReturn,
                [Out, MarshalAs(UnmanagedType.IUnknown)]out object openedObject);
    
            [DllImport(oledll, SetLastError=false)]
            public static extern uint StgCreateStorageEx([In, MarshalAs(UnmanagedType.LPWStr)]string fileName,
                Types.StgmConstants saveMode, Types.StorageFileFormat fileFormat, Int32 attributes,
                [In, Out] ref StgOptions options, IntPtr securityDescriptor, [In] ref Guid interfacePointerToReturn,
                [Out, MarshalAs(UnmanagedType.IUnknown)]out object openedObject);
        }

        /// <summary>
        /// Managed form of the STGOPTIONS block that the ref overloads of StgOpenStorageEx and
        /// StgCreateStorageEx take.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct StgOptions
        {
            public short version;
            public short reserved;
            public UInt64 sectorSize;
            public String templateFile;
        }
        #endregion
    }
}
