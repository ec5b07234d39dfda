using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using static MinoNex.Interop.Msi;
using SchemaConflict = MsiDiff.MsiDiff.SchemaConflict;

namespace MsiDiff
{
    class BaseDatabaseTransform : IDataTransform
    {
        private string DatabaseFile;

        public BaseDatabaseTransform(string databaseFile)
        {
            this.DatabaseFile = databaseFile;
        }

        #region IDataTransform Members

        /// <summary>
        /// Opens the base file, so it must be the first step and must receive a null database. A
        /// read-only open is tried first.
        /// </summary>
        public Database ApplyTo(Database database)
        {
            if (database != null)
            {
                throw new System.InvalidOperationException("A database is already open");
            }

            try
            {
                return MsiTool.OpenDatabase(this.DatabaseFile, PersistMode.ReadOnly);
            }
            catch (MsiException e)
            {
                // Only OpenFailed gets a second attempt in PatchFile mode. Every other MSI error
                // propagates.
                if (e.MsiError == Error.OpenFailed)
                {
                    return MsiTool.OpenDatabase(this.DatabaseFile, PersistMode.PatchFile);
                }

                throw;
            }
        }

        /// <summary>
        /// Copies the base file to databaseFile, then opens the copy in Transact mode so later
        /// steps can commit to it instead of the original. File.Copy throws if databaseFile already
        /// exists.
        /// </summary>
        public Database SaveTo(Database database, String databaseFile)
        {
            if (database != null)
            {
                throw new System.InvalidOperationException("A database is already open");
            }

            File.Copy(this.DatabaseFile, databaseFile);
            return MsiTool.OpenDatabase(databaseFile, PersistMode.Transact);
        }




        public bool InhibitCompare
        {
            get { return false; }
        }

        public bool InhibitTransform
        {
            get { return false; }
        }

        public bool InhibitPatch
        {
            get { return false; }
        }

        public bool Transformed
        {
            get { return false; }
        }

        public bool Compared
        {
            get { return false; }
        }

        public bool Patched
        {
            get { return false; }
        }

        #endregion

        public override string ToString()
        {
            return DatabaseFile;
        }

        public string DisplayString()
        {
            return String.Format(global::MsiDiff.Properties.Resources.DatabaseFile, DatabaseFile);
        }

        /// <summary>
        /// No conflicts can arise when opening a file, so this returns null rather than an empty
        /// collection.
        /// </summary>
        public ICollection<SchemaConflict> SchemaConflicts
        {
            get
            {
                return null;
            }
        }
    }

    class CompareTransform : IDataTransform
    {
        private string CompareFile;
        private MsiDiff Diff;
        private List<SchemaConflict> Conflicts = new List<SchemaConflict>();

        public CompareTransform(MsiDiff diff, string compareFile)
        {
            this.Diff = diff;
            this.CompareFile = compareFile;
        }

        #region IDataTransform Members

        /// <summary>
        /// Compares the working database with CompareFile by generating a transform between them.
        /// Schema conflicts are collected and their tables dropped from the working database, so
        /// the caller's database is changed even when the compare fails.
        /// </summary>
        public Database ApplyTo(Database database)
        {
            // Conflicts are cleared at the start of each run, so the list reflects only the latest
            // comparison.
            Conflicts.Clear();

            Database compareDatabase = MsiTool.OpenDatabase(this.CompareFile, PersistMode.ReadOnly);
            string compareTransformFile = Path.GetTempFileName();

            try
            {
                // Generation is retried until it succeeds. Every recognised schema conflict drops
                // one table and repeats the attempt; any other outcome returns or rethrows.
                while (true)
                {
                    try
                    {
                        compareDatabase.GenerateTransform(database, compareTransformFile);
                        break;
                    }
                    catch (MsiException e)
                    {
                        switch (e.MsiError)
                        {
                            // Identical databases are not an error. The user is told and the
                            // database is passed on unchanged, with no transform applied.
                            case Error.NoDataChanges:
                                MessageBox.Show(global::MsiDiff.Properties.Resources.MsiNoDifferences, global::MsiDiff.Properties.Resources.AppName);
                                return database;
                            case Error.TransformFailure:

                                int errorSubCode = e.MsiErrorRecord.GetInteger(1);

                                // Error record field 1 holds the sub-code. For these codes, field
                                // 3 is the conflicting table and field 4 the column index stored
                                // in the conflict. The codes are compared as given.
                                if (errorSubCode == 2248 || errorSubCode == 1624 || errorSubCode == 2270)
                                {
                                    String tableName = e.MsiErrorRecord.GetString(3);
                                    int col = e.MsiErrorRecord.GetInteger(4);
                                    this.Conflicts.Add(new SchemaConflict(tableName, col));

                                    // Dropping the table from the working database and looping
                                    // lets generation retry without it. Each conflict removes one
                                    // table, so the loop ends once generation succeeds or raises
                                    // another error.
                                    database.OpenView(String.Format("DROP TABLE {0}", tableName)).Execute();

                                    // Retry transform without removed table
                                    continue;
                                }
                                else if (errorSubCode == 2249 || errorSubCode == 2256)
                                {
                                    String tableName = e.MsiErrorRecord.GetString(3);
                                    this.Conflicts.Add(new SchemaConflict(tableName, 0));

                                    database.OpenView(String.Format("DROP TABLE {0}", tableName)).Execute();

                                    // Retry transform without removed table
                                    continue;
                                }
                                else
                                {                               
                                    Diff.ReportError(global::MsiDiff.Properties.Resources.MsiGenericSchemaError, this.CompareFile, errorSubCode.ToString());
                                    return database;
                                }

                            default:
                                // Rethrowing here hands the error to the outer catch, which
                                // reports it as a compare error rather than letting it escape.
                                throw;
                        }
                    }
                }

                // The generated transform is applied with the view flag only. Unlike the transform
                // and patch steps, no row or table conflict flags are suppressed.
                database.ApplyTransform(compareTransformFile, TransformError.ViewTransform);

                return database;
            }
            catch (MsiException e)
            {
                Diff.ReportError(global::MsiDiff.Properties.Resources.CompareError, CompareFile, e.ToString());
                return database;
            }
            finally
            {
                // The temp file from GetTempFileName is removed on every exit path, including the
                // early returns inside the loop.
                File.Delete(compareTransformFile);
                if (compareDatabase != null)
                {
                    compareDatabase.Dispose();
                }
            }
        }

        public Database SaveTo(Database database, String databaseFile)
        {
            throw new System.InvalidOperationException("Cannot save a comparison database");
        }

        public bool InhibitCompare
        {
            get { return true; }
        }

        public bool InhibitTransform
        {
            get { return true; }
        }

        public bool InhibitPatch
        {
            get { return true; }
        }

        public bool Patched
        {
            get { return false; }
        }

        public bool Transformed
        {
            get { return false; }
        }

        public bool Compared
        {
            get { return true; }
        }

        #endregion

        public override string ToString()
        {
            return CompareFile;
        }

        public string DisplayString()
        {
            return String.Format(global::MsiDiff.Properties.Resources.ComparedToFile, CompareFile);
        }

        public ICollection<SchemaConflict> SchemaConflicts
        {
            get
            {
                // The list is returned read-only, so callers cannot change it, but it still
                // reflects a later ApplyTo.
                return Conflicts.AsReadOnly();
            }
        }

        /// <summary>
        /// Summary information is read from the compared file, not from the working database.
        /// </summary>
        public SummaryInformation GetSummaryInformation()
        {
            return SummaryInformation.GetSummaryInformation(CompareFile, 0);
        }
    }

    class TransformTransform : IDataTransform
    {
        private string TransformFile;

        public TransformTransform(string transformFile)
        {
            this.TransformFile = transformFile;
        }

        #region IDataTransform Members

        public Database ApplyTo(Database database)
        {
            // Row, table and codepage conflicts are suppressed, and ViewTransform is set.
            database.ApplyTransform(TransformFile, TransformError.AddExistingRow | TransformError.DelMissingRow | TransformError.AddExistingTable | TransformError.DelMissingTable | TransformError.UpdateMissingRow | TransformError.ChangeCodepage | TransformError.ViewTransform);
            
            return database;
        }

        public Database SaveTo(Database database, String databaseFile)
        {
            // Same suppression flags as ApplyTo but without ViewTransform.
            database.ApplyTransform(TransformFile, TransformError.AddExistingRow | TransformError.DelMissingRow | TransformError.AddExistingTable | TransformError.DelMissingTable | TransformError.UpdateMissingRow | TransformError.ChangeCodepage);
            
            return database;
        }

        public bool InhibitCompare
        {
            get { return true; }
        }

        public bool InhibitTransform
        {
            get { return false; }
        }

        public bool InhibitPatch
        {
            get { return false; }
        }

        #endregion

        public override string ToString()
        {
            return TransformFile;
        }

        public bool Transformed
        {
            get { return true; }
        }

        public bool Patched
        {
            get { return false; }
        }

        public bool Compared
        {
            get { return false; }
        }

        public string DisplayString()
        {
            return String.Format(global::MsiDiff.Properties.Resources.TransformedByFile, TransformFile);
        }


        public ICollection<SchemaConflict> SchemaConflicts
        {
            get
            {
                return null;
            }
        }
    }

    class PatchTransform : IDataTransform
    {
        private string PatchFile;
        private MsiDiff Diff;


        public PatchTransform(MsiDiff diff, string patchFile)
        {
            this.PatchFile = patchFile;
            this.Diff = diff;
        }

        #region IDataTransform Members


        public override string ToString()
        {
            return PatchFile;
        }

        public string DisplayString()
        {
            return String.Format(global::MsiDiff.Properties.Resources.PatchedBy, PatchFile);
        }


        public Database ApplyTo(Database database)
        {
            using (MinoNex.Interop.Stg.MspStorage patch = new MinoNex.Interop.Stg.MspStorage(PatchFile))
            {
                string[] patchTransforms = patch.GetTransformsFromStorage();

                List<string> properTransforms = new List<string>();

                // Only names are filtered here. The choice among the remaining transforms is made
                // from the database's product properties.
                foreach (string transformPath in patchTransforms)
                {
                    // Transform files that start with #, though
                    // they are valid MSI files, are not transforms.

                    string filename = Path.GetFileName(transformPath);
                    if (!filename.StartsWith("#"))
                    {
                        properTransforms.Add(transformPath);
                    }
                }

                string applicableTransform = PatchApplicability.GetApplicablePatchTransform(
                    properTransforms.ToArray(), 
                    database.GetProperty("ProductCode"),
                    database.GetProperty("ProductVersion"),
                    database.GetProperty("UpgradeCode"),
                    database.GetProperty("ProductLanguage"));

                // When no transform matches this product, the error is reported and the database
                // is returned untouched.
                if (applicableTransform == null)
                {
                    Diff.ReportError(global::MsiDiff.Properties.Resources.NoValidTransforms, PatchFile);
                    return database;
                }

                database.ApplyTransform(applicableTransform, TransformError.AddExistingRow | TransformError.DelMissingRow | TransformError.AddExistingTable | TransformError.DelMissingTable | TransformError.UpdateMissingRow | TransformError.ChangeCodepage | TransformError.ViewTransform);
                
                return database;
            }
        }

        /// <summary>
        /// A patch step cannot be saved. This always throws.
        /// </summary>
        public Database SaveTo(Database database, String databaseFile)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public bool InhibitCompare
        {
            get { return true; }
        }

        public bool InhibitTransform
        {
            get { return false; }
        }

        public bool InhibitPatch
        {
            get { return false; }
        }

        public bool Transformed
        {
            get { return false; }
        }

        public bool Compared
        {
            get { return false; }
        }

        public bool Patched
        {
            get { return true; }
        }

        #endregion

        #region IDataTransform Members


        public ICollection<SchemaConflict> SchemaConflicts
        {
            get
            {
                return null;
            }
        }

        #endregion
    }
}
