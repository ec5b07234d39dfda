/*
 * Shows a database table as it would look after a transform, by merging a base table view with the
 * rows of the `_TransformView` table. The transform rows are read into memory once, at
 * construction, while the base view is walked afresh on each enumeration. Each base record's
 * tab-joined primary key is matched against the transform rows: it comes back as deleted, as
 * modified, or unchanged. Inserted rows are built afterwards from the transform alone. When there
 * is no base table, column names, types and key count are rebuilt from the transform rows that
 * define columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using static MinoNex.Interop.Msi;

namespace MinoNex.UI.Controls
{
    #region MsiTransformedView Class

    public class MsiTransformedView : IView, IEnumerable<IRecord>, IEnumerable, IDisposable
    {
        /// <summary>
        /// Base table view; null when the table exists only in the transform. It is the only
        /// resource Dispose releases.
        /// </summary>
        private IView TableView;
        /// <summary>
        /// In-memory copy of the transform rows; null means there are no transform changes at all,
        /// because LoadTransformView never returns an empty list.
        /// </summary>
        private List<TransformViewRow> TransformView;
        /// <summary>
        /// Filled lazily from TableView by GetColumnNames, or up front by LoadAddedTableInfo.
        /// </summary>
        private string[] ColumnNames;
        private string[] ColumnTypes;    
        /// <summary>
        /// Number of leading primary-key fields used by GetKey; -1 until a constructor or
        /// LoadAddedTableInfo sets it, which makes GetKey produce an empty key.
        /// </summary>
        private int KeyColumns = -1;

        //================================================================================================
        // Class Constructors
        //================================================================================================
		
        public MsiTransformedView(IView transformView)
        {
            // With no base table, the column layout can only come from the transform's
            // column-definition rows, so it is loaded only if transform rows exist.
            this.TransformView = LoadTransformView(transformView);
            
            if (this.TransformView != null)
                this.LoadAddedTableInfo();
        }

        public MsiTransformedView(int keyColumns, IView tableView) : this(keyColumns, tableView, null)
        {
        }

        public MsiTransformedView(int keyColumns, IView tableView, IView transformView)
        {
            this.TableView = tableView;
            this.KeyColumns = keyColumns;
            
            this.TransformView = LoadTransformView(transformView);
            
            // Any keyColumns value passed in is replaced here by the primary-key count found in
            // the transform.
            if (this.TableView == null)
                this.LoadAddedTableInfo();
        }

        //================================================================================================
        // Static Methods
        //================================================================================================
		

        public static MsiTransformedView CreateViewOfDatabase(Database database, string tableName)
        {
            if (database == null)
                throw new ArgumentNullException("database");
            if (String.IsNullOrEmpty(tableName))
                return null;

            View view = null;
            // A bad-query-syntax error is taken to mean the table is absent and leaves the view
            // null; any other MSI error propagates.
            try { view = database.OpenView(String.Format("SELECT * FROM {0}", tableName)); }
            catch (MsiException e) { if (e.MsiError != MsiError.ERROR_BAD_QUERY_SYNTAX) throw; }

            View transformView = null;
            // The same rule applies to the transform query, so a database without a transform
            // yields a null transformView rather than an exception.
            try { transformView = database.OpenView("SELECT * FROM `_TransformView` WHERE `Table`=?").Execute(tableName); }
            catch (MsiException e) { if (e.MsiError != MsiError.ERROR_BAD_QUERY_SYNTAX) throw; }

            if (view == null && transformView == null)
                return null; // the table doesn't exist

            // A real table takes precedence, and its primary-key count becomes KeyColumns so
            // GetKey can rebuild the transform's row keys.
            if (view != null)
                return new MsiTransformedView(database.GetPrimaryKeys(tableName).Length, view, transformView);
            
            return new MsiTransformedView(transformView);
        }

        //================================================================================================
        // Private Methods
        //================================================================================================
		
        private static List<TransformViewRow> LoadTransformView(IView transformView)
        {
            if (transformView == null)
                return null;

            List<TransformViewRow> transformViewList = new List<TransformViewRow>();
            
            // Enumerates the view once, which lets GetEnumerator rescan the rows repeatedly
            // without re-querying.
            foreach (IRecord record in transformView)
            {
                transformViewList.Add(new TransformViewRow(record));
            }

            if (transformViewList.Count == 0)
                return null;

            return transformViewList;
        }

        /// <summary>
        /// One `_TransformView` record, with fields 1 to 5 in the order Table, Column, Row, Data,
        /// Current.
        /// </summary>
        private struct TransformViewRow
        {
            public string Table;
            public string Column;
            public string Row;
            public string Data;
            public string Current;

            public TransformViewRow(IRecord rec)
            {
                // Null cells stay null instead of becoming empty strings, because the enumerator
                // tells DELETE, INSERT and column-definition rows apart by which fields are null.
                this.Table = (rec.IsNull(1)) ? null : rec.GetString(1);
                this.Column = (rec.IsNull(2)) ? null : rec.GetString(2);
                this.Row = (rec.IsNull(3)) ? null : rec.GetString(3);
                this.Data = (rec.IsNull(4)) ? null : rec.GetString(4);
                this.Current = (rec.IsNull(5)) ? null : rec.GetString(5);
            }
        }

        private void LoadAddedTableInfo()
        {
            List<string> columnList = new List<string>();
            List<string> typeList = new List<string>();
            List<int> numberList = new List<int>();
            int keyColumns = 0;

            foreach (TransformViewRow row in this.TransformView)
            {
                // Column-definition rows have no row key but carry both Data (type flags) and
                // Current (1-based column number).
                if (row.Row == null && row.Data != null && row.Current != null)
                {
                    // found a row that defines a new column
                    columnList.Add(row.Column);

                    // Data is parsed as an integer of type flags; the mask picks the type letter
                    // and the size bits are appended. For example, a nullable integer of size 2
                    // gives "I2", the non-nullable form gives "i2", and an unrecognised type of
                    // size 4 gives "?4".
                    TransformViewDataType type = (TransformViewDataType)int.Parse(row.Data);
                    int size = (int)(type & TransformViewDataType.Size);
                    string sType = "?";

                    if ((type & TransformViewDataType.TypeMask) == TransformViewDataType.TypeInteger ||
                        (type & TransformViewDataType.TypeMask) == TransformViewDataType.TypeIntegerAlternate)
                        sType = "I";
                    else if ((type & TransformViewDataType.TypeMask) == TransformViewDataType.TypeBinary)
                        sType = "V";
                    else if ((type & TransformViewDataType.TypeMask) == TransformViewDataType.TypeLocalizable)
                        sType = "S";

                    if ((type & TransformViewDataType.Nullable) == 0)
                        sType = sType.ToLower(CultureInfo.InvariantCulture); // make the type indicator lowercase

                    typeList.Add(sType + size.ToString());
                    
                    if ((type & TransformViewDataType.PrimaryKey) != 0)
                        keyColumns++;   // keep count of the primary keys

                    // Current is 1-based, so subtracting one gives the array slot. Columns may
                    // arrive in any order and are placed by number below.
                    numberList.Add(int.Parse(row.Current) - 1);
                }
            }

            this.ColumnNames = new string[columnList.Count];
            this.ColumnTypes = new string[typeList.Count];
            for (int i = 0; i < numberList.Count; i++)
            {
                this.ColumnNames[numberList[i]] = columnList[i];
                this.ColumnTypes[numberList[i]] = typeList[i];
            }

            // Replaces any earlier KeyColumns value with the count of rows flagged PrimaryKey.
            this.KeyColumns = keyColumns;
        }

        //================================================================================================
        // IView Methods
        //================================================================================================
		
        public View Execute(params object[] Parameters)
        {
            throw new NotImplementedException();
        }

        public View Execute()
        {
            throw new NotImplementedException();
        }

        public Record Fetch()
        {
            throw new NotImplementedException();
        }

        public string[] GetColumnNames()
        {
            // The cached array is returned as is, so callers share it.
            if (this.ColumnNames != null)
                return this.ColumnNames;

            if (this.TableView != null)
            {
                this.ColumnNames = this.TableView.GetColumnNames();
                return this.ColumnNames;
            }
   
            throw new NotImplementedException();
        }

        public string[] GetColumnTypes()
        {
            // Lazily copies the base view's types when LoadAddedTableInfo did not supply them.
            if (this.ColumnTypes == null)
                this.ColumnTypes = this.TableView.GetColumnTypes();

            return this.ColumnTypes;
        }

        public void Modify(ModifyMode ModifyMode, Record Record)
        {
            throw new NotImplementedException();
        }

        public System.Collections.Generic.IEnumerator<IRecord> GetEnumerator()
        {
            if (this.TableView != null)
            {
                // Each base record goes through three cases: deleted, modified by transform rows
                // sharing its key, or yielded unchanged.
                foreach (Record record in this.TableView)
                {
                    if (this.TransformView != null)
                    {
                        bool recordDeleted = false;
                        // The key is joined with tabs because transform Row values store
                        // multi-part keys that way, e.g. keys "A" and "B" give "A\tB".
                        string key = GetKey(record, "\t");
                        List<string> modifications = new List<string>();

                        // Look for relevant transform view rows.
                        foreach (TransformViewRow row in this.TransformView)
                        {
                            if (row.Row == key)
                            {
                                // Found the transform view row that describes this record, with a column name and new value.

                                // First check for deletion.
                                if (row.Column == "DELETE" && row.Data == null && row.Current == null)
                                {
                                    // deleted in the transform!
                                    recordDeleted = true;
                                    yield return new MsiDeletedRecord(record);
                                    // Once a record is deleted, any further transform rows for the
                                    // same key are ignored.
                                    break;
                                }

                                // Stored as "Column:Data". A null Data joins as an empty string,
                                // so "Name" with null data becomes "Name:".
                                modifications.Add(String.Join(":", new string[] { row.Column, row.Data }));
                            }
                        }

                        if (!recordDeleted)
                        {
                            if (modifications.Count > 0)
                            {
                                // need to create a modified record
                                // add modifications in column order to the new modified record
                                List<MsiColumnModification> modifiedColumns = new List<MsiColumnModification>();
                                // Looping over columns first makes the modifications come out in
                                // column order, not transform order. Calling GetColumnNames here
                                // also makes sure ColumnNames is filled before it is indexed.
                                for (int i = 0; i < this.GetColumnNames().Length; i++)
                                {
                                    foreach (string modification in modifications)
                                    {
                                        // Splitting into at most two parts keeps any ':' inside
                                        // the new value intact, e.g. "Name:a:b" gives the value
                                        // "a:b".
                                        string[] mod = modification.Split(new char[] { ':' }, 2);
                                        if (this.ColumnNames[i] == mod[0])
                                        {
                                            modifiedColumns.Add(new MsiColumnModification(i, this.ColumnNames[i], mod[1]));
                                        }
                                    }
                                }
                                yield return new MsiModifiedRecord(record, modifiedColumns);
                            }
                            else
                            {
                                yield return record;
                            }
                        }
                    }
                    else
                    {
                        yield return record;
                    }
                }
            }

            if (this.TransformView != null)
            {
                // now check for added rows
                List<string> rowKeys = new List<string>();
                foreach (TransformViewRow row in this.TransformView)
                {
                    // An INSERT marker row carries only the new row's key. Its cell values come in
                    // separate rows with the same key.
                    if (row.Column == "INSERT" && row.Data == null && row.Current == null)
                    {
                        rowKeys.Add(row.Row);
                    }
                }

                foreach (string rowKey in rowKeys)
                {
                    // found a row with a key that was inserted... get all the columns of the new row
                    string[] keys = rowKey.Split(new char[] { '\t' });
                    // The key parts fill fields 1 to keys.Length; the remaining fields start unset
                    // and are filled from matching transform rows.
                    Record record = new MsiAddedRecord(this.GetColumnNames().Length);
                    for (int i = 0; i < keys.Length; i++)
                        record.SetString(i + 1, keys[i]);

                    // pull data from the transform for added cells (columns over keys.Length)
                    // columns in the transform view are not in the same order, so go through all rows
                    foreach (TransformViewRow row in this.TransformView)
                    {
                        if (row.Row == rowKey)
                        {
                            string column = row.Column;
                            // Only the non-key columns are searched, since the key fields were
                            // already set from the row key itself.
                            for (int i=keys.Length; i < this.ColumnNames.Length; i++)
                            {
                                if (column == this.ColumnNames[i])
                                {
                                    // yay, match!
                                    record.SetString(i+1, row.Data);
                                }
                            }
                        }
                    }

                    yield return record;
                }
            }
        }

        /// <summary>
        /// Joins the first KeyColumns fields (1-based record indices) with sep. With KeyColumns at
        /// zero or below it returns an empty string.
        /// </summary>
        public string GetKey(IRecord rec, string sep)
        {
            List<string> items = new List<string>();
            for (int i = 0; i < this.KeyColumns; ++i)
                items.Add(rec.GetString(i + 1));
            return String.Join(sep, items.ToArray());
        }

        //================================================================================================
        // IEnumerable Methods
        //================================================================================================

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            throw new NotImplementedException();
        }

        //================================================================================================
        // IDisposable Methods
        //================================================================================================
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // Only TableView is disposed; the transform rows were already copied into memory and
            // the transform view is not held.
            IDisposable tview = this.TableView as IDisposable;
            if (disposing && tview != null)
                tview.Dispose();
        }
    }
    #endregion
}
