/*
 * Declares the contract for a change that can be applied to an MSI database or saved with one. It
 * also exposes inhibit and status flags and a collection of schema conflicts.
 */
using System.Collections.Generic;
using SchemaConflict = MsiDiff.MsiDiff.SchemaConflict;

namespace MsiDiff
{
    interface IDataTransform
    {
        MinoNex.Interop.Msi.Database ApplyTo(MinoNex.Interop.Msi.Database database);
        MinoNex.Interop.Msi.Database SaveTo(MinoNex.Interop.Msi.Database database,
                                                  string databaseFile);
        bool InhibitCompare { get; }
        bool InhibitTransform { get;}
        bool InhibitPatch { get; }
        bool Transformed { get; }
        bool Compared { get; }
        bool Patched { get; }
        /// <summary>
        /// Any class already satisfies this member through object.ToString, so declaring it here
        /// does not force an override.
        /// </summary>
        string ToString();
        string DisplayString();
        ICollection<SchemaConflict> SchemaConflicts { get; }
    }
}
