using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace MinoNex.Interop
{
    /// <summary>
    /// Managed wrapper of the Windows Installer database functions of msi.dll (Unicode entry
    /// points). Every type is nested, so callers import it with <c>using static</c>.
    /// </summary>
    public static partial class Msi
    {
        #region Enumerations
        /// <summary>Windows Installer error codes (ERROR_* values).</summary>
        public enum Error
        {
            OpenFailed = 110,
            /// <summary>
            /// Both names share the value 110. For a value with several names, Enum.ToString may
            /// return either one, and MsiException's message uses that name.
            /// </summary>
            OPEN_FAILED = OpenFailed,
            NoDataChanges = 232,
            BadQuerySyntax = 1615,
            TransformFailure = 1624,
        }

        /// <summary>The ERROR_* spelling of <see cref="Error"/> values.</summary>
        public static class MsiError
        {
            public const Error ERROR_BAD_QUERY_SYNTAX = Error.BadQuerySyntax;
        }

        /// <summary>MSIDBOPEN_* persistence modes; PatchFile is added to the mode.</summary>
        public enum PersistMode
        {
            ReadOnly = 0,
            Transact = 1,
            Create = 3,
            /// <summary>
            /// Added to another mode rather than used alone. For example, ReadOnly + PatchFile = 16
            /// and Transact + PatchFile = 17.
            /// </summary>
            PatchFile = 16,
        }

        /// <summary>MSITRANSFORM_ERROR_* conditions to suppress, and the view transform.</summary>
        [Flags]
        public enum TransformError
        {
            AddExistingRow = 0x1,
            DelMissingRow = 0x2,
            AddExistingTable = 0x4,
            DelMissingTable = 0x8,
            UpdateMissingRow = 0x10,
            ChangeCodepage = 0x20,
            /// <summary>
            /// This flag suppresses no error condition. It is combined with the others, for example
            /// AddExistingRow | ViewTransform = 0x101.
            /// </summary>
            ViewTransform = 0x100,
        }

        /// <summary>MSITRANSFORM_VALIDATE_* flags of a transform's summary information.</summary>
        [Flags]
        public enum TransformValidation
        {
            Language = 0x1,
            ProductCode = 0x2,
            MajorVersion = 0x8,
            MinorVersion = 0x10,
            UpdateVersion = 0x20,
            NewLessBaseVersion = 0x40,
            NewLessEqualBaseVersion = 0x80,
            NewEqualBaseVersion = 0x100,
            NewGreaterEqualBaseVersion = 0x200,
            NewGreaterBaseVersion = 0x400,
            UpgradeCode = 0x800,
        }

        /// <summary>Summary information property ids (PID_*).</summary>
        public enum SummaryInfoProperty
        {
            Codepage = 1,
            Title = 2,
            Subject = 3,
            Author = 4,
            Keywords = 5,
            Comments = 6,
            Template = 7,
            LastAuthor = 8,
            RevisionNumber = 9,
            PageCount = 14,
            WordCount = 15,
            CharacterCount = 16,
            CreatingApplication = 18,
            Security = 19,
        }

        /// <summary>MSIMODIFY_* operations of MsiViewModify.</summary>
        public enum ModifyMode
        {
            /// <summary>
            /// Passed to the native call unchanged as -1 by the (int) cast in Modify.
            /// </summary>
            Seek = -1,
            Refresh = 0,
            Insert = 1,
            Update = 2,
            Assign = 3,
            Replace = 4,
            Merge = 5,
            Delete = 6,
            InsertTemporary = 7,
            Validate = 8,
            ValidateNew = 9,
            ValidateField = 10,
            ValidateDelete = 11,
        }

        /// <summary>The column type bits a column definition row of _TransformView holds in Data.</summary>
        [Flags]
        public enum TransformViewDataType
        {
            /// <summary>
            /// To split a Data value, mask it. For 0x1D48: Size gives 0x48 = 72, TypeMask gives
            /// 0x0D00 (a string column), and Nullable is set.
            /// </summary>
            Size = 0x00FF,
            /// <summary>The type bits without the localizable bit 0x0200.</summary>
            TypeMask = 0x0D00,
            TypeInteger = 0x0100,
            TypeIntegerAlternate = 0x0500,
            TypeBinary = 0x0900,
            /// <summary>A string column, localizable (0x0F00 in _Columns) or not (0x0D00).</summary>
            TypeLocalizable = 0x0D00,
            Nullable = 0x1000,
            PrimaryKey = 0x2000,
        }
        #endregion

        #region Native methods
        /// <summary>
        /// These codes are handled where they come back and are never thrown: one asks for a bigger
        /// buffer, the other ends an enumeration.
        /// </summary>
        private const int ERROR_MORE_DATA = 234;
        private const int ERROR_NO_MORE_ITEMS = 259;

        /// <summary>
        /// An MSIHANDLE is 32 bits on every Windows platform, so int holds handles in 64-bit
        /// processes as well.
        /// </summary>
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiOpenDatabaseW(string databasePath, IntPtr persist, out int database);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiCloseHandle(int handle);
        /// <summary>
        /// Returns a record handle, or 0 when there is no extended error for this thread.
        /// </summary>
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiGetLastErrorRecord();
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiDatabaseOpenViewW(int database, string query, out int view);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiDatabaseGetPrimaryKeysW(int database, string table, out int record);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiDatabaseCommit(int database);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiDatabaseExportW(int database, string table, string folder, string file);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiDatabaseImportW(int database, string folder, string file);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiDatabaseGenerateTransformW(int database, int reference, string transformFile, int reserved1, int reserved2);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiDatabaseApplyTransformW(int database, string transformFile, int errorConditions);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiViewExecute(int view, int record);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiViewFetch(int view, out int record);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiViewGetColumnInfo(int view, int columnInfo, out int record);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiViewModify(int view, int mode, int record);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiCreateRecord(int fieldCount);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiRecordClearData(int record);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiRecordDataSize(int record, int field);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiRecordGetFieldCount(int record);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiRecordGetInteger(int record, int field);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiRecordGetStringW(int record, int field, StringBuilder value, ref int size);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern bool MsiRecordIsNull(int record, int field);
        /// <summary>
        /// size goes in as the buffer length and comes back as the number of bytes actually read.
        /// </summary>
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiRecordReadStream(int record, int field, byte[] buffer, ref int size);
        [DllImport("msi.dll", ExactSpelling = true)]
        private static extern int MsiRecordSetInteger(int record, int field, int value);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiRecordSetStreamW(int record, int field, string filePath);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiRecordSetStringW(int record, int field, string value);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiGetSummaryInformationW(int database, string databasePath, int updateCount, out int summaryInfo);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiSummaryInfoGetPropertyW(int summaryInfo, int property, out int dataType, out int intValue, out long fileTime, StringBuilder value, ref int size);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiEnumProductsW(int index, StringBuilder productCode);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiGetProductInfoW(string productCode, string property, StringBuilder value, ref int size);
        [DllImport("msi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
        private static extern int MsiGetPropertyW(int install, string name, StringBuilder value, ref int size);

        /// <summary>Throws an <see cref="MsiException"/> for a non-zero return code.</summary>
        private static void Check(int error)
        {
            // Codes not named in Error are cast as well. Their message shows the number twice, for
            // example "Windows Installer error 1627 (1627)".
            if (error != 0)
                throw new MsiException((Error)error);
        }

        /// <summary>Calls a string getter twice: once for the size, once with a buffer that fits.</summary>
        private delegate int StringGetter(StringBuilder value, ref int size);

        private static string GetString(StringGetter getter)
        {
            // Passing size 0 makes the first call report the length it needs. Only ERROR_MORE_DATA
            // triggers the second call; every other code goes straight to Check.
            int size = 0;
            StringBuilder value = new StringBuilder(1);
            int error = getter(value, ref size);
            if (error == ERROR_MORE_DATA)
            {
                // The length reported excludes the terminating null, so one more character is
                // needed. A 5-character value gets a buffer of 6.
                size++;
                value = new StringBuilder(size);
                error = getter(value, ref size);
            }
            Check(error);
            // When the first call succeeds, nothing was written into the buffer, and the result is
            // an empty string.
            return value.ToString();
        }

        /// <summary>The string fields of a record handle, which is closed afterwards.</summary>
        private static string[] RecordStrings(int handle)
        {
            // The using block closes the handle even when GetString throws partway through the
            // fields.
            using (Record record = new Record(handle, true))
            {
                // Array index i holds record field i + 1. Field 0, the format field, is not
                // included.
                string[] fields = new string[record.FieldCount];
                for (int i = 0; i < fields.Length; i++)
                    fields[i] = record.GetString(i + 1);
                return fields;
            }
        }
        #endregion

        #region Static methods
        public static Database OpenDatabase(string path, PersistMode mode)
        {
            int handle;
            Check(MsiOpenDatabaseW(path, (IntPtr)mode, out handle));
            return new Database(handle);
        }

        /// <summary>Product codes of the installed products.</summary>
        public static IEnumerable<string> EnumProducts()
        {
            // A product code is a braced GUID of 38 characters; with the terminating null that
            // makes 39. The builder is reused for every index, and ToString copies each code out.
            StringBuilder productCode = new StringBuilder(39);
            // This is an iterator, so no native call runs until the result is enumerated. Indexes
            // start at 0 and rise by one for each call.
            for (int index = 0; ; index++)
            {
                int error = MsiEnumProductsW(index, productCode);
                if (error == ERROR_NO_MORE_ITEMS)
                    yield break;
                Check(error);
                yield return productCode.ToString();
            }
        }

        public static string GetProductInfo(string productCode, string property)
        {
            return GetString((StringBuilder value, ref int size) => MsiGetProductInfoW(productCode, property, value, ref size));
        }

        /// <summary>The install session a custom action is called with.</summary>
        public static Session CustomActionHandle(int handle)
        {
            // Session has no Dispose and never closes this handle.
            return new Session(handle);
        }

        /// <summary>The same call as <see cref="Msi.OpenDatabase"/>, for callers that name it so.</summary>
        public static class MsiTool
        {
            public static Database OpenDatabase(string path, PersistMode mode)
            {
                return Msi.OpenDatabase(path, mode);
            }
        }
        #endregion

        #region MsiException
        public class MsiException : Exception
        {
            /// <summary>
            /// For example: "Windows Installer error 1615 (BadQuerySyntax)".
            /// </summary>
            public MsiException(Error error)
                : base(String.Format("Windows Installer error {0} ({1})", (int)error, error))
            {
                MsiError = error;
                // The extended record describes the most recent failure on this thread. It is read
                // here, before any further call can replace it.
                int record = MsiGetLastErrorRecord();
                if (record != 0)
                    MsiErrorRecord = new Record(record, true);
            }

            public Error MsiError { get; private set; }

            /// <summary>The extended error record, or null when there is none.</summary>
            public Record MsiErrorRecord { get; private set; }
        }
        #endregion

        #region Records
        public interface IRecord
        {
            void ClearData();
            int DataSize(int Field);
            int FieldCount { get; }
            int GetInteger(int Field);
            string GetString(int Field);
            bool IsNull(int Field);
            byte[] ReadStream(int Field, int BufferSize);
            byte[] ReadStream(int Field);
            void SetInteger(int Field, int Value);
            void SetStream(int Field, string FilePath);
            void SetString(int Field, string Value);
        }

        /// <summary>A record handle. Fields count from 1; field 0 is the format field.</summary>
        public class Record : IRecord, IDisposable
        {
            /// <summary>
            /// 0 means no handle. Dispose resets it to 0, so a second Dispose closes nothing.
            /// </summary>
            internal int Handle;

            /// <summary>
            /// Creates fields 1 to fieldCount in addition to format field 0.
            /// </summary>
            public Record(int fieldCount)
            {
                Handle = MsiCreateRecord(fieldCount);
            }

            /// <summary>
            /// The record now owns the handle, and Dispose will close it.
            /// </summary>
            internal Record(int handle, bool attach)
            {
                Handle = handle;
            }

            public void ClearData()
            {
                Check(MsiRecordClearData(Handle));
            }

            public int DataSize(int Field)
            {
                return MsiRecordDataSize(Handle, Field);
            }

            public int FieldCount
            {
                get { return MsiRecordGetFieldCount(Handle); }
            }

            /// <summary>int.MinValue (MSI_NULL_INTEGER) for a null field.</summary>
            public int GetInteger(int Field)
            {
                return MsiRecordGetInteger(Handle, Field);
            }

            public string GetString(int Field)
            {
                return Msi.GetString((StringBuilder value, ref int size) => MsiRecordGetStringW(Handle, Field, value, ref size));
            }

            public bool IsNull(int Field)
            {
                return MsiRecordIsNull(Handle, Field);
            }

            public byte[] ReadStream(int Field, int BufferSize)
            {
                byte[] buffer = new byte[BufferSize];
                int size = BufferSize;
                Check(MsiRecordReadStream(Handle, Field, buffer, ref size));
                // Trims the buffer to the bytes read. A stream shorter than BufferSize gives a
                // shorter array.
                Array.Resize(ref buffer, size);
                return buffer;
            }

            public byte[] ReadStream(int Field)
            {
                // For a stream field, DataSize is the stream's length in bytes. An empty stream
                // gives an empty array.
                return ReadStream(Field, DataSize(Field));
            }

            public void SetInteger(int Field, int Value)
            {
                Check(MsiRecordSetInteger(Handle, Field, Value));
            }

            public void SetStream(int Field, string FilePath)
            {
                Check(MsiRecordSetStreamW(Handle, Field, FilePath));
            }

            public void SetString(int Field, string Value)
            {
                Check(MsiRecordSetStringW(Handle, Field, Value));
            }

            public void Dispose()
            {
                if (Handle != 0)
                    MsiCloseHandle(Handle);
                Handle = 0;
            }
        }
        #endregion

        #region Views
        public interface IView : IEnumerable<IRecord>
        {
            View Execute(params object[] Parameters);
            View Execute();
            Record Fetch();
            string[] GetColumnNames();
            string[] GetColumnTypes();
            void Modify(ModifyMode ModifyMode, Record Record);
        }

        /// <summary>A query of a database. Enumerating a view that was never executed executes it.</summary>
        public class View : IView, IDisposable
        {
            private int Handle;
            private bool Executed;
            /// <summary>Set by the first enumeration: a later one executes the query again, with LastParameters.</summary>
            private bool Enumerated;
            private object[] LastParameters;

            internal View(int handle)
            {
                Handle = handle;
            }

            /// <summary>Executes with the parameters (the callers pass strings) in a record.</summary>
            public View Execute(params object[] Parameters)
            {
                // Kept so that a later enumeration can execute the query again with the same
                // values.
                LastParameters = Parameters;
                if (Parameters == null || Parameters.Length == 0)
                    return Execute((Record)null);

                using (Record record = new Record(Parameters.Length))
                {
                    // Every parameter is converted with ToString. A null element throws
                    // NullReferenceException.
                    for (int i = 0; i < Parameters.Length; i++)
                        record.SetString(i + 1, Parameters[i].ToString());
                    return Execute(record);
                }
            }

            public View Execute()
            {
                return Execute((Record)null);
            }

            internal View Execute(Record record)
            {
                // Handle 0 tells Windows Installer that the query has no parameters.
                Check(MsiViewExecute(Handle, record == null ? 0 : record.Handle));
                Executed = true;
                return this;
            }

            /// <summary>The next row, or null after the last.</summary>
            public Record Fetch()
            {
                int record;
                int error = MsiViewFetch(Handle, out record);
                if (error == ERROR_NO_MORE_ITEMS)
                    return null;
                Check(error);
                // Each fetched record owns its handle. The caller must dispose it.
                return new Record(record, true);
            }

            public string[] GetColumnNames()
            {
                // Column info 0 returns the column names.
                return GetColumnInfo(0);
            }

            public string[] GetColumnTypes()
            {
                // Column info 1 returns type strings such as "s72" or "i2".
                return GetColumnInfo(1);
            }

            private string[] GetColumnInfo(int info)
            {
                int handle;
                Check(MsiViewGetColumnInfo(Handle, info, out handle));
                return RecordStrings(handle);
            }

            public void Modify(ModifyMode ModifyMode, Record Record)
            {
                Check(MsiViewModify(Handle, (int)ModifyMode, Record.Handle));
            }

            public IEnumerator<Record> GetEnumerator()
            {
                // After Execute, the first enumeration does not execute again. Any rows already
                // taken with Fetch are therefore not returned. Without a prior Execute,
                // LastParameters is null, so the query runs without parameters.
                if (!Executed || Enumerated)
                    Execute(LastParameters);
                Enumerated = true;
                Record record;
                // The enumerator does not dispose the records it yields; each one belongs to the
                // caller.
                while ((record = Fetch()) != null)
                    yield return record;
            }

            IEnumerator<IRecord> IEnumerable<IRecord>.GetEnumerator()
            {
                foreach (Record record in this)
                    yield return record;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            public void Dispose()
            {
                if (Handle != 0)
                    MsiCloseHandle(Handle);
                Handle = 0;
            }
        }
        #endregion

        #region Database
        public class Database : IDisposable
        {
            private int Handle;

            internal Database(int handle)
            {
                Handle = handle;
            }

            public View OpenView(string query)
            {
                int view;
                Check(MsiDatabaseOpenViewW(Handle, query, out view));
                return new View(view);
            }

            public View OpenExecute(string query)
            {
                return OpenExecute(query, null);
            }

            /// <summary>Opens and executes a query; the record holds its parameters and may be null.</summary>
            public View OpenExecute(string query, Record record)
            {
                // If Execute throws, the caller never receives the view, so the view is disposed
                // here before rethrowing.
                View view = OpenView(query);
                try
                {
                    return view.Execute(record);
                }
                catch
                {
                    view.Dispose();
                    throw;
                }
            }

            public string[] GetPrimaryKeys(string table)
            {
                int handle;
                Check(MsiDatabaseGetPrimaryKeysW(Handle, table, out handle));
                return RecordStrings(handle);
            }

            /// <summary>Writes the transform that turns <paramref name="reference"/> into this database.</summary>
            public void GenerateTransform(Database reference, string file)
            {
                // Both reserved arguments must be 0.
                Check(MsiDatabaseGenerateTransformW(Handle, reference.Handle, file, 0, 0));
            }

            public void ApplyTransform(string file, TransformError errors)
            {
                Check(MsiDatabaseApplyTransformW(Handle, file, (int)errors));
            }

            /// <summary>The value of a row of the Property table, or null when there is none.</summary>
            public string GetProperty(string name)
            {
                // The ? placeholder is filled by Execute(name). Property is the table's primary
                // key, so at most one row matches. When Fetch returns null, the using statement
                // skips Dispose on it.
                using (View view = OpenView("SELECT `Value` FROM `Property` WHERE `Property`=?").Execute(name))
                using (Record record = view.Fetch())
                    return record == null ? null : record.GetString(1);
            }

            public SummaryInformation GetSummaryInformation(int updateCount)
            {
                int handle;
                // A null path with a database handle reads that open database. An updateCount of 0
                // opens the summary information read-only.
                Check(MsiGetSummaryInformationW(Handle, null, updateCount, out handle));
                return new SummaryInformation(handle);
            }

            public void Commit()
            {
                Check(MsiDatabaseCommit(Handle));
            }

            public void Export(string table, string folder, string file)
            {
                Check(MsiDatabaseExportW(Handle, table, folder, file));
            }

            public void Import(string folder, string file)
            {
                Check(MsiDatabaseImportW(Handle, folder, file));
            }

            public void Dispose()
            {
                if (Handle != 0)
                    MsiCloseHandle(Handle);
                Handle = 0;
            }
        }
        #endregion

        #region SummaryInformation
        public class SummaryInformation : IDisposable
        {
            /// <summary>
            /// VARIANT type codes. Any other type, such as a file time, makes GetProperty return
            /// null.
            /// </summary>
            private const int VT_I2 = 2, VT_I4 = 3, VT_LPSTR = 30;
            private int Handle;

            internal SummaryInformation(int handle)
            {
                Handle = handle;
            }

            /// <summary>The summary information of a database, patch or transform file.</summary>
            public static SummaryInformation GetSummaryInformation(string path, int updateCount)
            {
                int handle;
                Check(MsiGetSummaryInformationW(0, path, updateCount, out handle));
                return new SummaryInformation(handle);
            }

            /// <summary>An int, a string, or null when the property is not set.</summary>
            public object GetProperty(SummaryInfoProperty property)
            {
                // These are initialized because the compiler cannot prove the lambda assigns them.
                // They hold the values from the last call GetString makes. For an integer property
                // that is the first call, and text is then empty.
                int dataType = 0, intValue = 0;
                long fileTime;
                string text = GetString((StringBuilder value, ref int size) =>
                    MsiSummaryInfoGetPropertyW(Handle, (int)property, out dataType, out intValue, out fileTime, value, ref size));
                switch (dataType)
                {
                    case VT_I2:
                    case VT_I4:
                        return intValue;
                    case VT_LPSTR:
                        return text;
                    default:
                        return null;
                }
            }

            public void Dispose()
            {
                if (Handle != 0)
                    MsiCloseHandle(Handle);
                Handle = 0;
            }
        }
        #endregion

        #region Session
        /// <summary>An install session handle, as Windows Installer hands it to a custom action.</summary>
        public class Session
        {
            private int Handle;

            internal Session(int handle)
            {
                Handle = handle;
            }

            public string GetProperty(string name)
            {
                // The same two-call size pattern as GetString: the first call asks for the length,
                // the second reads into a buffer that fits.
                return Msi.GetString((StringBuilder value, ref int size) => MsiGetPropertyW(Handle, name, value, ref size));
            }
        }
        #endregion
    }
}
