/*
 * Shows the records of an Msi.IView in a DataGridView. Setting TableView rebuilds the columns from
 * the view's column names and then calls RefreshTable. RefreshTable walks the view's records and
 * raises RowLoaded for each one, so a handler can drop the row or give it cell styles. It then
 * converts each field by its column type code and overlays any MsiModifiedRecord changes, keeping
 * each earlier value in the cell's Tag. On CellFormatting, cells with a Tag get a tooltip that
 * shows the new value with the earlier value in parentheses.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using MinoNex.Interop;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace MinoNex.UI.Controls
{
    [DesignerCategory("code")]
    public class MsiTableView : DataGridView
    {
        private Msi.IView myTableView;
        private const int MaxToolTip = 255;

        public MsiTableView()
        {
            this.CellFormatting += TableGrid_CellFormatting;
        }

        public Msi.IView TableView
        {
            get { return myTableView; }
            // Reloads only when a different view is assigned. Assigning the same view again does
            // nothing, so call RefreshTable to reread it.
            set
            {
                if (myTableView != value)
                {
                    myTableView = value;
                    LoadTable();
                }
            }
        }

        public event EventHandler<MsiRecordStyleEventArgs> RowLoaded;
        protected void OnRowLoaded(MsiRecordStyleEventArgs e)
        {
            if(RowLoaded != null)
            {
                RowLoaded(this, e);
            }
        }
        
        /// <summary>
        /// Assigning a null view leaves the grid with no rows and no columns.
        /// </summary>
        protected void LoadTable()
        {
            Rows.Clear();
            Columns.Clear();
            if (TableView != null)
            {
                foreach (string name in TableView.GetColumnNames())
                {
                    Columns.Add(name, name);
                    Columns[name].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                RefreshTable();
            }
        }

        /// <summary>
        /// Needs a non-null TableView that can be cast to IEnumerable&lt;Msi.IRecord&gt;. Without
        /// that, the call throws.
        /// </summary>
        public void RefreshTable()
        {
            Rows.Clear();

            // the data type of each column
            string[] ColumnTypes = TableView.GetColumnTypes();

            // prepopulate - but MsiRecordStyleEventArgs isn't readonly
            MsiRecordStyleEventArgs StyleEventArg = new MsiRecordStyleEventArgs();
            // One event args object is reused for every row, so handlers must not keep it beyond
            // the event. CellStyles holds one slot per column.
            StyleEventArg.CellStyles = new DataGridViewCellStyle[ColumnTypes.Length];
            foreach (Msi.IRecord record in (IEnumerable<Msi.IRecord>)TableView)
            {
                StyleEventArg.IncludeRow = true;
                StyleEventArg.Record = record;
                // Clears the styles a handler set for the previous row before the handler sees
                // this record.
                for (int fields = 0; fields < record.FieldCount; fields++) // clear it out
                {
                    StyleEventArg.CellStyles[fields] = null;
                }
                OnRowLoaded(StyleEventArg);
                if (StyleEventArg.IncludeRow)
                {
                    DataGridViewRow newRow = new DataGridViewRow();

                    newRow.CreateCells(this);

                    for (int i = 0; i < ColumnTypes.Length && i < newRow.Cells.Count; i++)
                    {
                        switch (ColumnTypes[i][0])
                        {
                            case 'V':
                            case 'O': //pretend it's V0
                            case 'v':
                            case 'o':
                                newRow.Cells[i].Value = "<binary data>";
                                break;
                            case 'i':
                            case 'j':
                                newRow.Cells[i].Value = record.GetInteger(i + 1);
                                break;
                            default:
                                //felt this was less likely to throw an exception
                                newRow.Cells[i].Value = record.GetString(i + 1); break;
                            case 'I':
                            case 'J':
                                int dgvInt = record.GetInteger(i + 1);
                                newRow.Cells[i].Value = dgvInt == int.MinValue ? null : (object)dgvInt;
                                break;
                        }
                        if (StyleEventArg.CellStyles[i] != null)
                        {
                            newRow.Cells[i].Style = StyleEventArg.CellStyles[i];
                        }
                    }
                    if (StyleEventArg.Record is MsiModifiedRecord)
                    {
                        foreach(MsiColumnModification mod in (MsiModifiedRecord)StyleEventArg.Record)
                        {
                            // mod.Column indexes the cells directly, which are zero-based, unlike
                            // the record fields.
                            DataGridViewCell changed = newRow.Cells[mod.Column];
                            changed.Tag = changed.Value;
                            switch(ColumnTypes[mod.Column][0])
                            {
                                //just stick with the old scheme
                                case 'I':
                                case 'J':
                                case 'i':
                                case 'j':
                                    int value;
                                    // If parsing fails, the cell is set to null. For example,
                                    // "abc" in an "i2" column ends up blank.
                                    if(Int32.TryParse(mod.Value, out value))
                                    {
                                        changed.Value = value == Int32.MinValue ? null : (object)value;
                                    }
                                    else
                                    {
                                        changed.Value = null;
                                    }
                                    break;
                                default:
                                    changed.Value = mod.Value;
                                    break;
                            }
                        }
                    }
                    Rows.Add(newRow);
                }
            }
        }

        /// <summary>
        /// Runs on every format pass and rebuilds the tooltip each time. Only cells changed through
        /// an MsiModifiedRecord have a Tag.
        /// </summary>
        private void TableGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewCell cell = Rows[e.RowIndex].Cells[e.ColumnIndex];
            if(cell.Tag != null)
            {
                cell.ToolTipText = string.Format("{0}\n({1})", LimitLength(cell.Value, MaxToolTip), LimitLength(cell.Tag, MaxToolTip));
            }
        }

        /// <summary>
        /// Returns an empty string for null. When length is 255, a 300-character value becomes its
        /// first 252 characters plus "...", which is 255 characters. Limits of 3 or less return the
        /// text unchanged.
        /// </summary>
        private string LimitLength(object value, int length)
        {
            if(value == null)
            {
                return string.Empty;
            }
            string result = value.ToString();
            if(result.Length > length && length > 3)
            {
                result = result.Substring(0, length - 3) + "...";
            }
            return result;
        }
    }
    /// <summary>
    /// Handlers set IncludeRow to false to skip a row. A null entry in CellStyles keeps that cell's
    /// default style.
    /// </summary>
    public class MsiRecordStyleEventArgs : EventArgs
    {
        private Msi.IRecord _record;

        public Msi.IRecord Record
        {
            get { return _record; }
            set { _record = value; }
        }

        private bool _includeRow;

        public bool IncludeRow
        {
            get { return _includeRow; }
            set { _includeRow = value; }
        }

        public MsiRecordStyleEventArgs()
        {
        }

        /// <remarks>Can be <c>null</c>.</remarks>
        public DataGridViewCellStyle[] CellStyles;
    }
}
