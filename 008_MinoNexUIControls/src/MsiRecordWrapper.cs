/*
 * Wraps an Msi.IRecord so that callers can tell records apart by their type while every IRecord
 * member still reaches the inner record unchanged. MsiAddedRecord is a new Msi.Record of a given
 * field count. MsiDeletedRecord and MsiModifiedRecord wrap an existing record, and the modified
 * form also holds a list of MsiColumnModification entries that callers enumerate. MsiTableView
 * checks for MsiModifiedRecord when it builds its rows. Disposing a wrapper disposes the inner
 * record when that record implements IDisposable.
 */
using System;
using System.Text;

using MinoNex.Interop;
using System.Collections.Generic;

namespace MinoNex.UI.Controls
{
    public class MsiRecordWrapper : Msi.IRecord, IDisposable
    {
        /// <summary>
        /// Set only by the constructor. Each IRecord member below forwards to this record with no
        /// checks of its own.
        /// </summary>
        private Msi.IRecord Record;

        public MsiRecordWrapper(Msi.IRecord record)
        {
            Record = record;
        }

        #region IRecord Members

        public void ClearData()
        {
            Record.ClearData();
        }

        public int DataSize(int Field)
        {
            return Record.DataSize(Field);
        }

        public int FieldCount
        {
            get { return Record.FieldCount; }
        }

        public int GetInteger(int Field)
        {
            return Record.GetInteger(Field);
        }

        public string GetString(int Field)
        {
            return Record.GetString(Field);
        }

        public bool IsNull(int Field)
        {
            return Record.IsNull(Field);
        }

        public byte[] ReadStream(int Field, int BufferSize)
        {
            return Record.ReadStream(Field, BufferSize);
        }

        public byte[] ReadStream(int Field)
        {
            return Record.ReadStream(Field);
        }

        public void SetInteger(int Field, int Value)
        {
            Record.SetInteger(Field, Value);
        }

        public void SetStream(int Field, string FilePath)
        {
            Record.SetStream(Field, FilePath);
        }

        public void SetString(int Field, string Value)
        {
            Record.SetString(Field, Value);
        }

        #endregion

        #region IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes the inner record only if it implements IDisposable; otherwise the call does
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            IDisposable recordDisposable = Record as IDisposable;
            if (recordDisposable != null)
            {
                recordDisposable.Dispose();
                recordDisposable = null;
            }
        }
        #endregion
    }
    public class MsiAddedRecord : Msi.Record
    {
        public MsiAddedRecord(int length) : base(length){}
    }
    public class MsiDeletedRecord : MsiRecordWrapper
    {
        public MsiDeletedRecord(Msi.IRecord record) : base(record) {}
    }
    /// <summary>
    /// Immutable column, name and string value triple. MsiTableView uses Column as a zero-based
    /// grid cell index and parses Value according to that column's type code.
    /// </summary>
    public class MsiColumnModification
    {
        private int _column;

        public int Column
        {
            get { return _column; }
        }
        private string _name;

        public string Name
        {
            get { return _name; }
        }
        private string _value;

        public string Value
        {
            get { return _value; }
        }

        public MsiColumnModification(int column, string name, string value)
        {
            _column = column;
            _name = name;
            _value = value;
        }
    }

    public class MsiModifiedRecord : MsiRecordWrapper, IEnumerable<MsiColumnModification>
    {
        private List<MsiColumnModification> Modifications = new List<MsiColumnModification>();

        #region IEnumerable<MsiColumnModification> Members

        /// <summary>
        /// Yields modifications in the order the constructor added them.
        /// </summary>
        public IEnumerator<MsiColumnModification> GetEnumerator()
        {
            return Modifications.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Calling this with no modifications gives an empty list, and such a record then changes
        /// no cells.
        /// </summary>
        public MsiModifiedRecord(Msi.Record record, params MsiColumnModification[] modifications) : base(record)
        {
            Modifications.AddRange(modifications);
        }
        /// <summary>
        /// List.AddRange throws ArgumentNullException if the sequence is null.
        /// </summary>
        public MsiModifiedRecord(Msi.Record record, IEnumerable<MsiColumnModification> modifications)
            : base(record)
        {
            Modifications.AddRange(modifications);
        }
    }
}
