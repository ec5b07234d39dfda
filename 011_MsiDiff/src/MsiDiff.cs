/*
 * A Windows Forms window that opens a Windows Installer database and layers patches, transforms
 * and a second package for comparison on top of it, in list order. It then shows which tables,
 * rows and cells differ, and how the two summary information streams differ. Every change to the
 * Transforms list ends in UpdateDataTransforms, which rebuilds the database from nothing by
 * applying each entry to the result of the previous one, then assigns the result to msidb. Setting
 * msidb raises OnDatabaseChanged, which refills the table list through LoadTables and
 * GetTableChanges. Selecting a table raises OnTableChanged, which gives the grid a transformed
 * view whose RowLoaded events color each cell from the legend colors. Given an Out argument and
 * two files, the constructor writes the differences as XML and exits the process instead.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using static MinoNex.Interop.Msi;
using MinoNex.UI.Controls;
using System.Runtime.InteropServices;

using System.Xml;

namespace MsiDiff
{
	/// <summary>
	/// Main window; all state lives in instance fields, and the UI handlers below only edit the
	/// Transforms list and then let the rebuild recompute everything else.
	/// </summary>
	public class MsiDiff : System.Windows.Forms.Form
	{
		/// <summary>
		/// Passed with CLSIDAPPSETTINGS to DllCreateObject in the constructor to create the object
		/// that supplies the font settings.
		/// </summary>
		private const string ISAPPSERVICESDLL = "IsAppServices.dll";
		private const string CLSIDAPPSETTINGS = "{FD4CCFF8-13A5-44AE-AE27-33D7F91B03FF}";

		/// <summary>
		/// Backing field for msidb; the property setter disposes the previous database whenever a
		/// different one is assigned, so the form owns whatever is stored here.
		/// </summary>
		private MinoNex.Interop.Msi.Database _msidb = null;
		private string _msitable;

		/// <summary>
		/// Shared style instances; TableView_CellEnter identifies a cell's change state by
		/// comparing references to these objects, so cells must be given these exact instances, not
		/// copies.
		/// </summary>
		System.Windows.Forms.DataGridViewCellStyle CellModified = null;
		System.Windows.Forms.DataGridViewCellStyle CellAdded = null;
		System.Windows.Forms.DataGridViewCellStyle CellDeleted = null;
		System.Windows.Forms.DataGridViewCellStyle CellSchema = null;

		/// <summary>
		/// RowCount counts every row the grid loads and ShownCount only those kept visible; both
		/// are reset before each table load or refresh and advanced in MsiTableView_RowLoaded.
		/// </summary>
		int RowCount = 0;
		int ShownCount = 0;
		/// <summary>
		/// Counts the TransformTransform entries, which always sit at the end of Transforms;
		/// ApplyDataTransform and CloseLastPatch use it to find where that trailing block starts.
		/// </summary>
		int TransformCount = 0;		// Number of open file transform in list

		MsiDiffCommandLine		CmdLine = new MsiDiffCommandLine();
		/// <summary>
		/// Ordered chain rebuilt on every update: the base database first, then any comparison and
		/// patches, with transforms last; order matters because each entry is applied to the
		/// previous result.
		/// </summary>
		List<IDataTransform>	Transforms = new List<IDataTransform>();	// List of transformations
		/// <summary>
		/// File arguments from the command line after globbing; the constructor and MsiDiff_OnShown
		/// act only on counts of one or two.
		/// </summary>
		List<string>			Arguments = new List<string>();
		List<SchemaConflict>	SchemaConflicts = new List<SchemaConflict>();
		// Schema conflicts occur when A table exists in both a transform and the base
		// but the definition of the table differs between the two.

		bool ShowUnchangedRows = true;
		/// <summary>
		/// When false, LoadTables skips tables that have no entry in the change dictionary.
		/// </summary>
		bool ShowUnchangedTables = true;
		/// <summary>
		/// Cleared during a drag-drop so that each queued open leaves the rebuild to the single
		/// final UpdateDataTransforms(true).
		/// </summary>
		bool UpdatesEnabled = true;

		/// <summary>
		/// Summary streams of the base and compared packages, replaced on every rebuild; sumInfo2
		/// stays null when nothing is compared, which LoadTables checks before filling the second
		/// column.
		/// </summary>
		SummaryInformation			sumInfo1, sumInfo2;

		/// <summary>
		/// Order here is the row order of the summary grid and the element order of the XML report;
		/// each Name is shown as the row header and written as the XML Name attribute.
		/// </summary>
		List<SISProperty> summaryInfoItems = new List<SISProperty>()
		{
			new SISProperty() { Name = Properties.Resources.SummaryInfoTitle	 , Key = SummaryInfoProperty.Title },
			new SISProperty() { Name = Properties.Resources.SummaryInfoAuthor	 , Key = SummaryInfoProperty.Author },
			new SISProperty() { Name = Properties.Resources.SummaryInfoSubject	 , Key = SummaryInfoProperty.Subject },
			new SISProperty() { Name = Properties.Resources.SummaryInfoComments , Key = SummaryInfoProperty.Comments },
			new SISProperty() { Name = Properties.Resources.SummaryInfoKeywords	 , Key = SummaryInfoProperty.Keywords },
			new SISProperty() { Name = Properties.Resources.SummaryInfoTemplate	 , Key = SummaryInfoProperty.Template },
			new SISProperty() { Name = Properties.Resources.SummaryInfoCodepage	 , Key = SummaryInfoProperty.Codepage },
			new SISProperty() { Name = Properties.Resources.SummaryInfoPackage	 , Key = SummaryInfoProperty.RevisionNumber },
			new SISProperty() { Name = Properties.Resources.SummaryInfoSchema	 , Key = SummaryInfoProperty.PageCount },
			new SISProperty() { Name = Properties.Resources.SummaryInfoSecurity	 , Key = SummaryInfoProperty.Security },
			new SISProperty() { Name = Properties.Resources.SummaryInfoWordCount , Key = SummaryInfoProperty.WordCount },
			new SISProperty() { Name = Properties.Resources.SummaryInfoLastSavedBy	 , Key = SummaryInfoProperty.LastAuthor },
			new SISProperty() { Name = Properties.Resources.SummaryInfoCreatedApp	 , Key = SummaryInfoProperty.CreatingApplication },
		};

		/// <summary>
		/// Only used to build the registry key path read by GetValueObjFromRegistry.
		/// </summary>
		string ISVersion = "24.0";
		
		/// <summary>
		/// Sets up fonts, events and colors, then parses the command line; process exit codes are 0
		/// for a written report, 3 for a database error, 5 for an I/O error and 10 for a usage or
		/// other error.
		/// </summary>
		public MsiDiff()
		{
			// The designer controls must exist first, since the font loop, UpdateCellColors and
			// UpdateTitle below all read or write them.
			InitializeComponent();

            object o;
            // The created object comes back through the out parameter as an IUnknown and is cast
            // to the settings interface on the next line.
            DllCreateObject(ISAPPSERVICESDLL, CLSIDAPPSETTINGS, out o);
            ZenveRio.ILocalSettingsTriceSP2 fontSettings = (ZenveRio.ILocalSettingsTriceSP2)(o);
            //get the settings from Solutions Framework
            string fontName = fontSettings.FontName;
            int fontSize = fontSettings.FontSize;
            //use the settings from Solutions Framework
            foreach (Control ctrl in Controls)
            {
            	// Applied only to the form's direct children; nested controls pick the font up
            	// through normal Windows Forms font inheritance unless they set their own.
            	ctrl.Font = new Font(fontName, (float)fontSize);
            }

			// The change events are wired before any file is opened, so the first database
			// assignment already refreshes the table list and grid.
			OnDatabaseChanged += MsiDiff_OnDatabaseChanged;
			OnTableChanged    += MsiDiff_OnTableChanged;
			Shown			  += MsiDiff_OnShown;

			// The styles are created before UpdateCellColors, which only sets BackColor on
			// existing instances.
			CellModified = new System.Windows.Forms.DataGridViewCellStyle();
			CellAdded    = new System.Windows.Forms.DataGridViewCellStyle();
			CellDeleted  = new System.Windows.Forms.DataGridViewCellStyle();
			CellSchema   = new System.Windows.Forms.DataGridViewCellStyle();

			UpdateCellColors();	// Initializes the cell colors with the values from the legend.
			// With Transforms still empty, this sets the title to the plain application name.
			UpdateTitle();

			// Parse the command line.

			CmdLine.UsageString = string.Format(Properties.Resources.UsageInfo, GetType().Assembly.GetName().Name );

			try
			{
				// Parse failures show the usage text and end the process with code 10 before the
				// window ever appears.
				CmdLine.Parse( Environment.GetCommandLineArgs() );
			}
			catch(CommandLineParseException ex)
			{
				CmdLine.ShowUsage(this, ex);
				Environment.Exit( 10 );
			}

			Arguments.AddRange( CmdLine.GlobArguments() );

			// The report mode runs entirely inside the constructor; on success the process exits
			// and the form is never shown.
			if( !string.IsNullOrEmpty(CmdLine.Out) )
			{
				// With any other count the usage text is shown and construction continues, so the
				// window still opens with those arguments.
				if( Arguments.Count != 2 )
				{
					CmdLine.ShowUsage(this, Properties.Resources.OutRequiresTwoPackages );
				}
				else
				{
					try
					{
						// The XML is written as indented UTF-8 to the path given by the Out
						// option; the using block closes the file before the exit call.
						using(XmlTextWriter xml = new XmlTextWriter(CmdLine.Out, UTF8Encoding.UTF8))
						{
							xml.Formatting = Formatting.Indented;

							CompareFiles( Arguments[0], Arguments[1], xml );
						}

						Environment.Exit( 0 );
					}
					catch( MinoNex.Interop.Msi.MsiException ex )
					{
						// Check to see if the parent report the error.
						if( !ReportCommonOpenErrors(ex) )
						{
							ReportError( Properties.Resources.GeneralError, ex.Message );
						}
						// MSI errors exit with code 3 whether or not ReportCommonOpenErrors
						// already showed a message.
						Environment.Exit( 3 );
					}
					catch( System.IO.IOException ex )
					{
						ReportError( Properties.Resources.IOError, ex.Message );
						Environment.Exit( 5 );
					}
					catch( Exception ex )
					{
						ReportError( Properties.Resources.GeneralError, ex.Message );
						Environment.Exit( 10 );
					}
				}
			}
		}

		#region Properties

		/// <summary>
		/// Assigning a different database clears the table selection, disposes the old database,
		/// stores the new one and raises OnDatabaseChanged; assigning the same object does nothing.
		/// </summary>
		MinoNex.Interop.Msi.Database msidb
		{
			get { return _msidb; }
			set
			{
				if( msidb != value )
				{
					// Clearing the table first runs the table-changed handler while the old
					// database is still open, before it is disposed below.
					msitable = null;

					if(_msidb != null)
						_msidb.Dispose();

					_msidb = value;

					DatabaseChanged();
				}
			}
		}

		event System.EventHandler OnDatabaseChanged;

		/// <summary>
		/// Raises OnDatabaseChanged with empty arguments; the constructor attaches
		/// MsiDiff_OnDatabaseChanged, which reloads the table list.
		/// </summary>
		void DatabaseChanged()
		{
			if( OnDatabaseChanged != null )
			{
				EventArgs e = new EventArgs();
				OnDatabaseChanged(this, e);
			}
		}

		/// <summary>
		/// Name of the table shown in the grid; only a changed value raises OnTableChanged, so
		/// selecting the same table again does not reload it.
		/// </summary>
		string msitable
		{
			get { return _msitable; }
			set
			{
				if( msitable != value )
				{
					_msitable = value;
					TableChanged();
				}
			}
		}

		event System.EventHandler OnTableChanged;

		/// <summary>
		/// Raises OnTableChanged, whose handler swaps the grid's view to the table now selected.
		/// </summary>
		void TableChanged()
		{
			if( OnTableChanged != null )
			{
				EventArgs e = new EventArgs();
				OnTableChanged(this, e);
			}
		}

		#endregion

		#region Load Saved Color Values

		/// <summary>
		/// Copies the legend label colors into the shared cell styles; because cells hold
		/// references to these styles, grid cells already styled with them follow the new color.
		/// </summary>
		void UpdateCellColors()
		{
			CellAdded.BackColor		= LegendAdded.BackColor;
			CellModified.BackColor	= LegendModified.BackColor;
			CellDeleted.BackColor	= LegendDeleted.BackColor;
			CellSchema.BackColor	= LegendSchema.BackColor;
		}
		#endregion

		#region Open Transform or Database

		/// <summary>
		/// Shows a modal error box owned by this window, titled with the application name.
		/// </summary>
		internal DialogResult ReportError( string message )
		{
			return MessageBox.Show( this, message, Properties.Resources.AppName, MessageBoxButtons.OK, MessageBoxIcon.Error );
		}

		/// <summary>
		/// Formats the message with string.Format before showing it, so a resource string with
		/// placeholders such as {0} and {1} gets the arguments in order.
		/// </summary>
		internal DialogResult ReportError( string message, params object[] args )
		{
			return ReportError( string.Format(message, args) );
		}

		/// <summary>
		/// Check an exception for common errors and report it appropriately if true.
		/// </summary>
		/// <param name="ex">The exception to report.</param>
		/// <returns>True if the error was reported.</returns>
		bool ReportCommonOpenErrors( MinoNex.Interop.Msi.MsiException ex )
		{
			if( ex.MsiError == Error.OPEN_FAILED )
			{
				Error MsiErrorRecordErrorCode = 0;

				// Get the actual error code from the MSI/MST file.

				if( ex.MsiErrorRecord != null )
					MsiErrorRecordErrorCode = (Error)ex.MsiErrorRecord.GetInteger(1);

				// get the Win32 error code and check for sharing violations
				if( (int)MsiErrorRecordErrorCode == 2203 && ex.MsiErrorRecord.GetInteger(3) == unchecked((int)0x80030020) )
				{
					ReportError( Properties.Resources.DatabaseLockedError, ex.MsiErrorRecord.GetString(2) );
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Removes the last list entry, which is the newest transform because transforms always
		/// form the tail of the list, then rebuilds.
		/// </summary>
		private void CloseLastTransform()
		{
			Transforms.RemoveAt( Transforms.Count - 1 );
			TransformCount--;
			UpdateDataTransforms();
		}

		/// <summary>
		/// Removes the entry just before the trailing transform block; with [base, P, T1, T2] and
		/// TransformCount 2, the index is 4 - 1 - 2 = 1, which removes P.
		/// </summary>
		private void CloseLastPatch()
		{
			Transforms.RemoveAt( Transforms.Count - 1 - TransformCount );
			UpdateDataTransforms();
		}

		/// <summary>
		/// Shows an open dialog for a patch file; a locked-file error is reported as a message, and
		/// any other MSI error is rethrown to the caller.
		/// </summary>
		private void OpenApplyPatchFile()
		{
			OpenFileDialog open = new OpenFileDialog();
			open.Filter = Properties.Resources.MSPPackageFilter;

			if( open.ShowDialog(this) == DialogResult.OK )
			{
				try
				{
					ApplyPatchFile( open.FileName );
				}
				catch( MinoNex.Interop.Msi.MsiException ex )
				{
					if( !ReportCommonOpenErrors(ex) )
						throw;
				}
			}
		}

		/// <summary>
		/// Same flow as OpenApplyPatchFile, but with the transform file filter and
		/// ApplyTransformFile.
		/// </summary>
		private void OpenApplyTransformFile()
		{
			OpenFileDialog open = new OpenFileDialog();
			open.Filter = Properties.Resources.MSITransformsFilter;

			if( open.ShowDialog(this) == DialogResult.OK )
			{
				try
				{
					ApplyTransformFile( open.FileName );
				}
				catch( MinoNex.Interop.Msi.MsiException ex )
				{
					if( !ReportCommonOpenErrors(ex) )
						throw;
				}
			}
		}

		/// <summary>
		/// Creates and applies a new PatchTransform to the list of Transforms.
		/// </summary>
		/// <param name="transform"></param>
		private void ApplyPatchFile( string Patch )
		{
			// Create a patch transform, and store it.
			ApplyDataTransform( new PatchTransform(this, Patch) );
		}

		/// <summary>
		/// Creates and applies a new TransformTransform to the list of Transforms.
		/// </summary>
		/// <param name="transform"></param>
		private void ApplyTransformFile( string transform )
		{
			// Create a transform transform, and store it.
			ApplyDataTransform( new TransformTransform(transform) );

			// Counted after ApplyDataTransform returns, so while the new entry is inserted,
			// TransformCount still holds the size of the existing transform block.
			TransformCount++;
		}

		/// <summary>
		/// Patches go in front of the trailing transform block so they apply before any transform;
		/// with [base, T1, T2] and TransformCount 2, a patch is inserted at 3 - 2 = 1, giving
		/// [base, P, T1, T2]. Everything else is appended.
		/// </summary>
		private void ApplyDataTransform( IDataTransform transform )
		{
			// If the patch contains a database transform, insert it before the transforms.

			if( transform is PatchTransform && Transforms[Transforms.Count-1] is TransformTransform  )
				Transforms.Insert( Transforms.Count-TransformCount, transform );
			else
				Transforms.Add( transform );

			UpdateDataTransforms();	// Applies the transforms.
		}

		/// <summary>
		/// Applies the transforms to a new database, and fills in the tables list.
		/// </summary>
		private void UpdateDataTransforms()
		{
			if( UpdatesEnabled == true )
				UpdateDataTransforms( true );
		}

		/// <summary>
		/// Rebuilds the whole database by folding every transform, starting from null, then derives
		/// menu states, the diff pane and the title from the combined flags. The update argument
		/// also sets UpdatesEnabled, so false records the suspension while still doing this one
		/// rebuild.
		/// </summary>
		private void UpdateDataTransforms( bool update )
		{
			UpdatesEnabled = update;

			// Each flag is ORed across all applied transforms, so a single transform that inhibits
			// an action disables it for the whole chain.
			bool inhibitCompare		= false;
			bool inhibitTransform	= false;
			bool inhibitPatch		= false;
			bool open				= false;
			bool transformed		= false;
			bool patched			= false;
			bool compared			= false;

			Database	newMsiDB	= null;
			List<SchemaConflict> conflicts = new List<SchemaConflict>();

			// Conflicts are gathered into a fresh local list and only published after the loop, so
			// GetTableChanges never sees a partial set.
			SchemaConflicts.Clear();

			// Clean up the summary info streams.

			if( sumInfo1 != null ) sumInfo1.Dispose();
			if( sumInfo2 != null ) sumInfo2.Dispose();
			sumInfo1 = sumInfo2 = null;

			summaryInfoView.Rows.Clear();
			summaryInfoView.Columns.Clear();

			// Each transform receives the previous result, so the base entry must come first for
			// the others to have a database to work on.
			foreach(IDataTransform transform in Transforms)
			{
				try
				{
					// Apply the transform.
					newMsiDB = transform.ApplyTo( newMsiDB );

					// Update results we need from previously applied transforms.
					inhibitCompare		= inhibitCompare	 || transform.InhibitCompare;
					inhibitTransform	= inhibitTransform	 || transform.InhibitTransform;
					inhibitPatch		= inhibitPatch		 || transform.InhibitPatch;

					// Save results from this transform.
					open				= open				 || newMsiDB != null;
					transformed			= transformed		 || transform.Transformed;
					patched				= patched			 || transform.Patched;
					compared			= compared			 || transform.Compared;

					// A transform may return null here when it has no conflicts to add.
					if( transform.SchemaConflicts != null )
						conflicts.AddRange( transform.SchemaConflicts );

					// Retrieve the summary information streams for both msi packages.

					if( transform is BaseDatabaseTransform )
						sumInfo1 = newMsiDB.GetSummaryInformation(0);

					if( transform is CompareTransform )
						sumInfo2 = ((CompareTransform)transform).GetSummaryInformation();
				}
				catch( MsiException ex )
				{
					// The failing entry is removed so that the recursive rebuild below does not
					// apply it again; the transform counter is kept in step.
					Transforms.Remove( transform );	// so we don't try to apply it again.
					if( transform is TransformTransform )
						TransformCount--;

					if( transform is TransformTransform || transform is PatchTransform )
					{
						ReportError( Properties.Resources.ApplyTransformError, transform, ex.Message );
						newMsiDB.Dispose();
						// Rebuilds without the failed entry and returns, so the rest of this loop
						// and the menu updates below are left to that nested call.
						UpdateDataTransforms();	// Attempt to fall back the old db0.
						return;
					}
					else if( transform is CompareTransform )
					{
						ReportError( Properties.Resources.CompareError, transform, ex.Message );
						newMsiDB.Dispose();
						UpdateDataTransforms();	// Attempt to fall back the old db0.
						return;
					}
					else if( transform is BaseDatabaseTransform )
					{
						if(!ReportCommonOpenErrors(ex))
							ReportError( Properties.Resources.OpenError, transform, ex.Message );

						// Without a base nothing else can apply, so the whole list is cleared and
						// the loop stops; the code after the loop then publishes the empty state.
						Transforms.Clear();		// Get rid of the base database transform.
						TransformCount = 0;
						break;					// Fall back to nothing,
					}
					else
					{
						if( ReportCommonOpenErrors(ex) == false )
						{
							if( newMsiDB != null )
								newMsiDB.Dispose();
							throw;
						}
					}
				}
			}

			// Assigning msidb here raises OnDatabaseChanged, which runs LoadTables against the new
			// database and the conflicts published on the line above.
			SchemaConflicts = conflicts;
			msidb = newMsiDB;

			// Dropping files onto the grid is allowed only while a database is open and at least
			// one of compare, transform or patch is still possible.
			TableView.AllowDrop = (open && !(inhibitCompare && inhibitTransform && inhibitPatch));
			compareTo.Enabled = open && !inhibitCompare;
			applyTransform.Enabled = open && !inhibitTransform;
			applyPatch.Enabled = open && !inhibitPatch;
			saveTransformedMsiPackage.Enabled = transformed;
			closeLastTransform.Enabled = transformed;
			closeLastPatch.Enabled = patched;
			// Closing all modifications needs an open database and at least one transform or
			// comparison in the chain.
			closeAllModifications.Enabled = (open) && (transformed || compared) ;
			closeDatabase.Enabled = open;

			// The old/new text pane under the grid is shown only while a comparison is part of the
			// chain.
			TableDiffSplit.Panel2Collapsed = !compared;

			// Update the Title bar

			UpdateTitle();
		}

		/// <summary>
		/// Writes the current chain to a new file by letting each transform save on top of the
		/// previous result, then commits once at the end.
		/// </summary>
		private void SaveTransformedFile()
		{
			SaveFileDialog save = new SaveFileDialog();
			save.Filter= Properties.Resources.OpenBasePackageFilter;
			// The default extension comes from the first entry's string form, which is the base
			// package path.
			save.DefaultExt = Path.GetExtension(Transforms[0].ToString());
			if( save.ShowDialog() == DialogResult.OK )
			{
				// Make sure we write to a new file each time.
				String filename = save.FileName;
				// Any existing file at the chosen path is removed so the first SaveTo always
				// starts from a new file.
				File.Delete(filename);

				// Save the database file.

				Database savedDB = null;

				try
				{
					// If this is a patched database....
					foreach( IDataTransform transform in Transforms )
					{
						// Create a new transform of the changes, saving the transformation in the patch file.
						savedDB = transform.SaveTo( savedDB, filename );
					}

					// The commit runs only after every transform has saved; the finally block
					// disposes the database even when a SaveTo or the commit throws.
					savedDB.Commit();
				}
				
				finally
				{
					if( savedDB != null )
						savedDB.Dispose();
				}
			}
		}

		private void OpenBaseFile()
		{
			OpenFileDialog open = new OpenFileDialog();
			open.Filter = Properties.Resources.OpenBasePackageFilter;

			if( open.ShowDialog(this) == DialogResult.OK )
				OpenBaseFile( open.FileName );
		}

		/// <summary>
		/// Starting a new base throws away every earlier transform, count and conflict, so the new
		/// chain holds only the base entry.
		/// </summary>
		private void OpenBaseFile( string basefile )
		{
			// Reset the transforms.

			Transforms.Clear();
			TransformCount = 0;
			SchemaConflicts.Clear();
			ApplyDataTransform( new BaseDatabaseTransform(basefile) );
		}

		private void OpenCompareFile()
		{
			OpenFileDialog compare = new OpenFileDialog();
			compare.Filter = Properties.Resources.OpenComparePackageFilter;

			if( compare.ShowDialog(this) == DialogResult.OK )
			{
				try
				{
					OpenCompareFile( compare.FileName );
				}
				catch( MinoNex.Interop.Msi.MsiException ex )
				{
					if( !ReportCommonOpenErrors(ex) )
						throw;
				}
			}
		}

		/// <summary>
		/// Refuses to compare the base with itself, checked by exact string match against the base
		/// path; otherwise the comparison is added to the chain and the database is rebuilt.
		/// </summary>
		private void OpenCompareFile( string comparefile )
		{
			// Check for self-comparison errors
			if( Transforms.Count >= 1 && comparefile == Transforms[0].ToString() )
			{
				ReportError(Properties.Resources.SelfCompareError);
				return;
			}

			// Create the CompareTransform object, and add it to the list.

			ApplyDataTransform( new CompareTransform(this, comparefile) );
		}

		/// <summary>
		/// Builds a format string with one placeholder per file (" - {n}" for the base, " :: {n}"
		/// for a compared package, " [{n}]" for transforms and patches), then fills it with the
		/// shortest unique path tails.
		/// </summary>
		private void UpdateTitle()
		{
			string title = Properties.Resources.AppName;
			List<string> filenames = new List<string>();

			foreach( IDataTransform transform in Transforms )
			{
				if( transform is BaseDatabaseTransform )
				{
					title += " - {" + filenames.Count.ToString() + "}";
					filenames.Add( transform.ToString() );
				}
				else if( transform is CompareTransform )
				{
					title += " :: {" + filenames.Count.ToString() + "}";
					filenames.Add( transform.ToString() );
				}
				else if(transform is TransformTransform || transform is PatchTransform)
				{
					title += " [{" + filenames.Count.ToString() + "}]";
					filenames.Add( transform.ToString() );
				}
			}

			// Strip leading directories in conflicts...

			bool conflict = true;

			// Each pass adds one more parent directory to every name until no two names match; for
			// C:\a\x.msi and C:\b\x.msi, depth 0 gives x.msi twice, and depth 1 gives a\x.msi and
			// b\x.msi, which are kept.
			for(int depth = 0; conflict == true; depth++)
			{
				conflict = false;

				List<string> leaf = new List<string>();

				for(int i = 0; i < filenames.Count ; i++)
				{
					string dirname = Path.GetDirectoryName(filenames[i]);
					string filename = Path.GetFileName(filenames[i]);

					for( int j = 0; j < depth; j++)
					{
						filename = Path.Combine(Path.GetFileName(dirname), filename);
						dirname = Path.GetDirectoryName(dirname);
					}

					// Once a duplicate appears, the rest of this depth is skipped and the loop
					// tries the next depth.
					if( leaf.IndexOf(filename) != -1 )
					{
						conflict = true;
						break;
					}

					leaf.Add(filename);
				}

				// The names are replaced only on a pass without duplicates, which is also the pass
				// that ends the loop.
				if( !conflict )
					filenames = leaf;
			}

			// Put it all together.

			Text = string.Format(title, filenames.ToArray());
		}

		#endregion

		#region Save Compare To Log File

		/// <summary>
		/// Builds the initial chain from two paths: .mst files become transforms, .msp files become
		/// patches, and anything else becomes a comparison package. If both paths are identical,
		/// only the base is opened. Entries are appended to the existing list, and this method is
		/// called only at startup when that list is empty.
		/// </summary>
		private void CompareFiles(string basefile, string updatefile)
		{
			// We need to retrieve the base database file.  If we selected an MST and then an MSI, then
			// we need to extract the current database.  However, we might have also loaded a patch,
			// which would implicitely load a new database.  So check for that first.

			// First, the base database.

			Transforms.Add(new BaseDatabaseTransform(basefile));

			if( updatefile != basefile )
			{
				if( updatefile.EndsWith(".mst", StringComparison.OrdinalIgnoreCase) )
				{
					Transforms.Add(new TransformTransform(updatefile));
					TransformCount++;
				}
				else if( updatefile.EndsWith(".msp", StringComparison.OrdinalIgnoreCase) )
					Transforms.Add(new PatchTransform(this, updatefile));
				else
					Transforms.Add(new CompareTransform(this, updatefile));
			}

			UpdateDataTransforms();
	    }

	    /// <summary>
	    /// Writes the report for two files as an MsiDiff root element with Base and Update
	    /// attributes, an optional SummaryInfoStream section and one Table element per changed
	    /// table. If the update could not be added to the chain, the report is left empty.
	    /// </summary>
	    void CompareFiles(string basefile, string updatefile, XmlWriter xml)
	    {
		    CompareFiles(basefile, updatefile);

		    if( Transforms.Count < 2 )
			    return;

		    xml.WriteStartDocument();
		    xml.WriteStartElement("MsiDiff");
		    xml.WriteAttributeString("Base", basefile);
		    xml.WriteAttributeString("Update", updatefile);

		    // Compare the summary information streams.

		    if( Transforms[1] is CompareTransform )
		    {
			    // The streams are read directly from the two files, not from the transformed
			    // database, and a missing property counts as an empty string.
			    using( SummaryInformation sumInfo1 = SummaryInformation.GetSummaryInformation(basefile, 0),
									    sumInfo2 = SummaryInformation.GetSummaryInformation(updatefile, 0) )
			    {
				    // A first pass decides whether the SummaryInfoStream element is needed at all,
				    // so an identical stream writes nothing.
				    bool changed = false;

				    foreach( SISProperty prop in summaryInfoItems )
				    {
					    if( (sumInfo1.GetProperty(prop.Key) ?? "").ToString() != (sumInfo2.GetProperty(prop.Key) ?? "").ToString() )
						    changed = true;
				    }

				    if( changed == true )
				    {
					    xml.WriteStartElement("SummaryInfoStream");

					    foreach( SISProperty prop in summaryInfoItems )
					    {
						    if( (sumInfo1.GetProperty(prop.Key) ?? "").ToString() != (sumInfo2.GetProperty(prop.Key) ?? "").ToString() )
						    {
							    xml.WriteStartElement("Modify");
							    xml.WriteAttributeString("Name", prop.Name );
							    xml.WriteElementString("Old", (sumInfo1.GetProperty(prop.Key) ?? "").ToString() );
							    xml.WriteElementString("New", (sumInfo2.GetProperty(prop.Key) ?? "").ToString() );
							    xml.WriteEndElement();
						    }
					    }

					    xml.WriteEndElement(); // SummaryInfoStream				
				    }
			    }
		    }

		    // Save the transform as an Xml Document.

		    foreach( KeyValuePair<string, TransformChange> table in GetTableChanges() )
		    {
			    // A table whose only changes are inserted rows gets a Table element too.
			    if( (table.Value & (TransformChange.Create|TransformChange.Drop|TransformChange.Insert|TransformChange.Delete|TransformChange.Modify|TransformChange.Schema )) != 0 )
			    {
				    // Each table is read through a transformed view of the combined database;
				    // flags such as Insert|Delete (4 | 8 = 12) produce a Table element with no
				    // Change attribute but still list the row changes.
				    using( MsiTransformedView view = MsiTransformedView.CreateViewOfDatabase(msidb, table.Key) )
				    {
					    xml.WriteStartElement("Table");
					    xml.WriteAttributeString("Name", table.Key);

					    // Schema takes precedence over Create, and both also write the column
					    // layout before the row changes.
					    if( (table.Value & TransformChange.Schema) != 0 )
					    {
						    xml.WriteAttributeString("Change", "Schema");
						    CompareSchema(xml, view);
					    }
					    else if( (table.Value & TransformChange.Create) != 0 )
					    {
						    xml.WriteAttributeString("Change", "Added");
						    CompareSchema(xml, view);
					    }
					    else
					    {
						    if( (table.Value & TransformChange.Drop) != 0 )
							    xml.WriteAttributeString("Change", "Dropped");
						    else if( (table.Value & TransformChange.Modify) != 0 )
							    xml.WriteAttributeString("Change", "Modified");
					    }
					    CompareTable(xml, table.Key, view);
				    }

				    xml.WriteEndElement();
			    }
		    }

		    xml.WriteEndElement (); // Root node.
		    xml.WriteEndDocument ();
	    }

	    /// <summary>
	    /// Writes each column as an element named after the column, with its type string, and marks
	    /// the leading key columns with Key="Y".
	    /// </summary>
	    private void CompareSchema( XmlWriter xml, MsiTransformedView view )
	    {
		    string[] ColumnNames = view.GetColumnNames();
		    string[] ColumnTypes = view.GetColumnTypes();
		    int KeyCount = -1;

		    using( MinoNex.Interop.Msi.Record rec = new MinoNex.Interop.Msi.Record(ColumnNames.Length) )
		    {
			    // The key count comes from formatting the key of an empty record with tabs; two
			    // key columns give one tab, so Split returns 2 parts and columns 0 and 1 are
			    // marked.
			    KeyCount = view.GetKey(rec, "\t").Split('\t').Length;
		    }

		    xml.WriteStartElement("Schema");

		    for( int x = 0; x < ColumnNames.Length; x++ )
		    {
			    xml.WriteStartElement(ColumnNames[x]);
			    xml.WriteAttributeString("Type", ColumnTypes[x]);

			    if( x < KeyCount )
				    xml.WriteAttributeString("Key", "Y");

			    xml.WriteEndElement();
		    }

		    xml.WriteEndElement();
	    }

	    /// <summary>
	    /// Writes one Modify, Add or Drop element per changed row; unchanged rows from the view
	    /// produce nothing.
	    /// </summary>
	    private void CompareTable( XmlWriter xml, string table, MsiTransformedView view )
	    {
		    string[] ColumnNames = view.GetColumnNames();
		    string[] ColumnTypes = view.GetColumnTypes();

		    foreach( MinoNex.Interop.Msi.IRecord rec in view )
		    {
			    if( rec is MsiModifiedRecord )
			    {
				    MsiModifiedRecord diff = (MsiModifiedRecord)rec;

				    xml.WriteStartElement("Modify");
				    // Rows are identified by their primary key values joined with tabs.
				    xml.WriteAttributeString("Key", view.GetKey(rec,"\t"));

				    foreach( MsiColumnModification col in diff )
				    {
					    xml.WriteStartElement( col.Name );

					    // A type whose first character is one of O, o, V or v is treated as a
					    // stream column: only a Table.Key reference is written, never the old and
					    // new contents.
					    if( ColumnTypes[col.Column].IndexOfAny("OoVv".ToCharArray()) == 0 )
						    xml.WriteAttributeString("Stream", table + "." + view.GetKey(rec,".") );
					    else
					    {
						    // Records are 1-based while the modification's Column is 0-based, so
						    // the old value is read at Column + 1.
						    xml.WriteElementString("Old", rec.GetString(col.Column+1) );
						    xml.WriteElementString("New", col.Value );
					    }

					    xml.WriteEndElement();
				    }

				    xml.WriteEndElement();
			    }
			    else if( rec is MsiAddedRecord )
			    {
				    MsiAddedRecord diff = (MsiAddedRecord)rec;

				    xml.WriteStartElement("Add");

						// An added row writes every field, again reading the 1-based record at f +
						// 1, with stream columns written as a Stream attribute instead of text.
						for( int f = 0; f < diff.FieldCount; f++ )
						{
						    xml.WriteStartElement(ColumnNames[f]);

						    if( ColumnTypes[f].IndexOfAny("OoVv".ToCharArray()) == 0 )
							    xml.WriteAttributeString("Stream", diff.GetString(f+1) );
						    else
							    xml.WriteString( diff.GetString(f+1) );

						    xml.WriteEndElement();
					    }

				    xml.WriteEndElement();
			    }
			    else if( rec is MsiDeletedRecord )
			    {
				    MsiDeletedRecord diff = (MsiDeletedRecord)rec;

				    // A dropped row is written with its key only, with no field values.
				    xml.WriteStartElement("Drop");
				    xml.WriteAttributeString("Key", view.GetKey(rec,"\t"));

				    xml.WriteEndElement();
			    }
		    }	
	    }

		#endregion

		#region Load Database Tables

		/// <summary>
		/// Load the tables from the database into the table list.
		/// </summary>
		private void LoadTables()
		{
			TableList.Items.Clear();

			if( msidb == null )
				return;

			// Looked up once, so the table loop and the created-table pass below read the same
			// dictionary.
			Dictionary<string, TransformChange> changes = GetTableChanges();

			using( MinoNex.Interop.Msi.View TablesView = msidb.OpenExecute("SELECT Name FROM _Tables") )
			{
				foreach( Record record in TablesView )
				{
					ListViewItem item = new ListViewItem();
					item.Text = record.GetString(1);
					item.Name = item.Text;

					if( changes.ContainsKey( item.Text ) )
					{
						TransformChange change = changes[item.Text];

						// Color precedence is Schema, then Create, then Drop; any other non-zero
						// combination, such as Insert alone, counts as Modified.
						if( (change & TransformChange.Schema) != 0 )
							item.BackColor = LegendSchema.BackColor;
						else if( (change & TransformChange.Create) != 0 )
							item.BackColor = LegendAdded.BackColor;
						else if( (change & TransformChange.Drop) != 0 )
							item.BackColor = LegendDeleted.BackColor;
						else if( change != 0 )
							item.BackColor = LegendModified.BackColor;
					}
					else if( !ShowUnchangedTables )
					{
						// Only tables that are unchanged are hidden; changed tables are always
						// listed.
						continue;
					}
					
					TableList.Items.Add(item);
				}
			}

			// Check for new tables.

			foreach( KeyValuePair<string, TransformChange> xform in changes )
			{
				// If the table was created, then add it.
				if( ((xform.Value & TransformChange.Create) != 0) )
				{
					ListViewItem item = new ListViewItem();
					item.Name = item.Text = xform.Key;

					if( (xform.Value & TransformChange.Schema) != 0 )
						item.BackColor = LegendSchema.BackColor;
					else
						item.BackColor = LegendAdded.BackColor;

					TableList.Items.Add(item);
				}
			}

			// Compare SummaryInformation streams.

			summaryInfoView.Rows.Clear();
			summaryInfoView.Columns.Clear();

			// Add the two summary info dialog columns.

			foreach( IDataTransform transform in Transforms )
			{
				// Columns are added in chain order, so column 0 is the base and column 1, when
				// present, is the compared package; each header shows the file name and its
				// tooltip the full path.
				if( transform is BaseDatabaseTransform || transform is CompareTransform )
				{
					int column = summaryInfoView.Columns.Add( transform.GetType().Name, Path.GetFileName(transform.ToString()) );
					summaryInfoView.Columns[column].ToolTipText = transform.ToString();
				}
			}

			// Add the properties one at a time

			foreach( SISProperty prop in summaryInfoItems )
			{
				int row = summaryInfoView.Rows.Add();

				string value1 = (sumInfo1.GetProperty(prop.Key) ?? "").ToString();

				summaryInfoView.Rows[row].HeaderCell.Value = prop.Name;

				// The row header widens to fit the longest property name plus 32 pixels, and never
				// shrinks during this pass.
				int width = TextRenderer.MeasureText( prop.Name, summaryInfoView.Font ).Width + 32;

				if( width > summaryInfoView.RowHeadersWidth )
					summaryInfoView.RowHeadersWidth = width;

				summaryInfoView[0, row].Value = value1;

				// If we've applied a transformation.

				if( sumInfo2 != null )
				{
					string value2 = (sumInfo2.GetProperty(prop.Key) ?? "").ToString();

					summaryInfoView[1, row].Value = value2;

					// A value empty only in the base gets the deleted color in column 0 and the
					// added color in column 1; the reverse holds when only the compared value is
					// empty, and any other difference marks both cells as modified.
					if( value1 != value2 )
					{
						if( string.IsNullOrEmpty(value1) )
						{
							summaryInfoView[0, row].Style = CellDeleted;
							summaryInfoView[1, row].Style = CellAdded;
						}
						else if( string.IsNullOrEmpty(value2) )
						{
							summaryInfoView[0, row].Style = CellAdded;
							summaryInfoView[1, row].Style = CellDeleted;
						}
						else
						{
							summaryInfoView[0, row].Style = CellModified;
							summaryInfoView[1, row].Style = CellModified;
						}
					}
				}
			}
		}

		/// <summary>
		/// Get the current transformed _TransformView.
		/// </summary>
		/// <param name="query">SQL that returns the records desired.</param>
		/// <returns>IEnmerable collection of Record rows from the database.</returns>
		private IEnumerable<Record> GetTransformed( string query, Record record )
		{
			MinoNex.Interop.Msi.View transformView;

			// A database to which no view transform was applied has no _TransformView: the query
			// is then a syntax error and there is nothing to enumerate.
			try { transformView = msidb.OpenExecute(query, record); }
			catch( MsiException ex ) { if( ex.MsiError != MsiError.ERROR_BAD_QUERY_SYNTAX ) throw; yield break; }

			using( transformView )
			{
				foreach( Record transformed in transformView )
					yield return transformed;
			}
		}

		/// <summary>
		/// Row-level and table-level flags use the low bits; Schema sits at 0x10000, apart from
		/// them, and is ORed in from schema conflicts instead of coming from the transform view.
		/// </summary>
		[Flags]
		enum TransformChange
		{
			Create = 1,
			Drop = 2,
			Insert = 4,
			Delete = 8,
			Modify = 16,

			Schema = 0x10000,
		}

		/// <summary>
		/// Identify how a change will affect the database.
		/// </summary>
		/// <param name="transform">Current state of the change</param>
		/// <param name="change">Type of modification that is occuring to the database</param>
		/// <returns>New flags added tot he current state to reflect the new change.</returns>
		static TransformChange IdentifyChange( TransformChange transform, string change )
		{
			if( change == "CREATE" )
				return transform | TransformChange.Create;
			else if( change == "DROP" )
				return transform | TransformChange.Drop;
			else if( change == "INSERT" )
				return transform | TransformChange.Insert;
			else if( change == "DELETE" )
				return transform | TransformChange.Delete;
			else
				return transform | TransformChange.Modify;
		}

		/// <summary>
		/// Records a table whose column definition differs between a transform and the base; Column
		/// is the index reported by the transform.
		/// </summary>
		internal struct SchemaConflict
		{
			public readonly string Table;
			public readonly int Column;

			public SchemaConflict( string Table, int Column )
			{
				this.Table = Table;
				this.Column = Column;
			}
		}

		/// <summary>
		/// Returns a dictionary of all the values that have changed in this transform.
		/// </summary>
		/// <returns>Returns the dictionary of changes.</returns>
		private Dictionary<string, TransformChange> GetTableChanges()
		{
			Dictionary<string, TransformChange> changes = new Dictionary<string, TransformChange>();

			foreach( Record rec in GetTransformed("SELECT * FROM `_TransformView`", null) ) 
			{
				string	table	= rec.GetString(1);
				TransformChange change = 0;

				// TryGetValue leaves change at zero for a table seen for the first time.
				changes.TryGetValue( table, out change );

				change = IdentifyChange(change, rec.GetString(2));

				changes[table] = change;
			}

			foreach( SchemaConflict conflict in SchemaConflicts )
			{
				TransformChange change = 0;
				changes.TryGetValue( conflict.Table, out change );
				changes[conflict.Table] = change | TransformChange.Schema;
			}

			return changes;
		}

		#endregion

		#region UI Parts

		/// <summary>
		/// Returns the named value from a per-user registry key built from ISVersion, or null when
		/// the key or value is missing or any exception occurs while reading it.
		/// </summary>
		private object GetValueObjFromRegistry(string keyName)
		{
			try
			{
				using(Microsoft.Win32.RegistryKey settingkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\MinoNex\" + ISVersion +@"\Professional\IDE\Workspaces\MinoNex\Iside" ))
				{
					if (settingkey != null)
					{
						object keyval = settingkey.GetValue(keyName);
						if (keyval != null)
							return keyval;
					}
				}
			}
			catch (Exception)
			{}
			return null;
		}

		void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new AboutDialog( GetType().Assembly ).ShowDialog( this, Properties.Resources.AboutApp );
		}

		/// <summary>
		/// Runs once the window is visible: one argument opens that file as the base, and two
		/// arguments compare them. The application exits if a locked-file error is reported, or if
		/// the comparison produced no database.
		/// </summary>
		void MsiDiff_OnShown( object sender, EventArgs e )
		{
			if( Arguments.Count == 1 )
			{
				try
				{
					OpenBaseFile( Arguments[0] );
				}
				catch( MinoNex.Interop.Msi.MsiException ex )
				{
					if( ReportCommonOpenErrors(ex) )
						Application.Exit();
					else
						throw;
				}
			}
			else if( Arguments.Count == 2 )
			{
				try
				{
					// The rebuild inside reports its own errors and clears the chain if the base
					// fails to open, which leaves msidb null.
					CompareFiles( Arguments[0], Arguments[1] );

					if( msidb == null ) // Failed to compare the files.
						Application.Exit();
				}
				catch( MinoNex.Interop.Msi.MsiException ex )
				{
					if( ReportCommonOpenErrors(ex) )
						Application.Exit();
					else
						throw;
				}
			}
		}

		/// <summary>
		/// Gives the grid a view of the selected table and switches to its tab; the counters are
		/// reset first because loading the view raises RowLoaded for each row.
		/// </summary>
		void MsiDiff_OnTableChanged(object sender, EventArgs e)
		{
			RowCount = ShownCount = 0;

			// The old view is captured now and disposed only after the grid holds the new one, so
			// the grid never refers to a disposed view.
			System.IDisposable oldview = TableView.TableView as System.IDisposable;

			TableView.TableView = MsiTransformedView.CreateViewOfDatabase(msidb, msitable);
			// With no table selected, the tab takes the table list's column header text.
			tabTable.Text = string.IsNullOrEmpty(msitable) ? TableList.Columns[0].Text : msitable;
			tabCtrl.SelectedTab = tabTable;

			StatusLabel.Text = string.Format(Properties.Resources.RowsCount, ShownCount, RowCount );

			if( oldview != null )
				oldview.Dispose();
		}

		void MsiDiff_OnDatabaseChanged(object sender, EventArgs e)
		{
			LoadTables();
		}

		void CompareStripMenuItem1_Click(object sender, EventArgs e)
		{
			OpenCompareFile();
		}

		void applyPatch_Click(object sender, EventArgs e)
		{
			OpenApplyPatchFile();
		}

		void applyTransform_Click(object sender, EventArgs e)
		{
			OpenApplyTransformFile();
		}

		void closeLastTransform_Click(object sender, EventArgs e)
		{
			CloseLastTransform();
		}

		void closeLastPatch_Click(object sender, EventArgs e)
		{
			CloseLastPatch();
		}

		void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenBaseFile();
		}

		void SaveTransformedMsiPackage_Click(object sender, EventArgs e)
		{
			SaveTransformedFile();
		}

		/// <summary>
		/// Only flips Checked; the work happens in the CheckedChanged handler that this raises.
		/// </summary>
		void unchangedTablesToolStripMenuItem_Click(object sender, EventArgs e)
		{
			unchangedTablesToolStripMenuItem.Checked = !unchangedTablesToolStripMenuItem.Checked;
		}

		void unchangedTablesToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			ShowUnchangedTables = unchangedTablesToolStripMenuItem.Checked;
			LoadTables();
		}

		void unchangedRowsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			unchangedRowsToolStripMenuItem.Checked = !unchangedRowsToolStripMenuItem.Checked;
		}

		void unchangedRowsToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			// Refreshing reloads every row through RowLoaded, so the counters are reset first;
			// with no table selected only the flag changes.
			ShowUnchangedRows = unchangedRowsToolStripMenuItem.Checked;

			if( !string.IsNullOrEmpty(msitable) )
			{
				RowCount = ShownCount = 0;
				TableView.RefreshTable();

				StatusLabel.Text = string.Format(Properties.Resources.RowsCount, ShownCount, RowCount );
			}
		}

		void TableList_Resize(object sender, EventArgs e)
		{
			// Make the first column always fill the listview.

			TableList.Columns[0].Width = TableList.ClientSize.Width-1;
		}

		void TableList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// Raised for both selection and deselection, so the last event received sets the
			// table.
			msitable = e.Item.Name;
		}

		void OpenFile_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
		}

		/// <summary>
		/// Opens dropped files: .mst and .msp files are applied, the first other file becomes the
		/// base when it was dropped on the table list or exactly two files were dropped, and a
		/// later other file becomes the comparison. All opens are queued through BeginInvoke and
		/// run after this handler returns.
		/// </summary>
		void OpenFile_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				// This rebuild also sets UpdatesEnabled to false, so each queued open leaves its
				// own rebuild undone until the final queued call.
				UpdateDataTransforms(false);	// Disable the updates while we open multiple files.

				try
				{
					Array array = (System.Array)e.Data.GetData(DataFormats.FileDrop);

					for (int i = 0; i < array.GetLength(0); i++)
					{
						// Open the msi/mst file...

						string filename = array.GetValue(i).ToString();

						if( filename.EndsWith(".mst", StringComparison.OrdinalIgnoreCase) )
						{
							BeginInvoke( new DelegateOpenFile(ApplyTransformFile), filename );
						}
						else if( filename.EndsWith(".msp", StringComparison.OrdinalIgnoreCase) )
						{
							BeginInvoke( new DelegateOpenFile(ApplyPatchFile), filename );
						}
						else
						{
							// At most two package files are used: the loop stops at a third, and
							// after placing the second.
							if( i > 1 )
								break;	// Can only compare 2 files!

							if( i == 0 && (sender == TableList || array.GetLength(0) == 2) )
								BeginInvoke( new DelegateOpenFile(OpenBaseFile), filename );
							else
								BeginInvoke( new DelegateOpenFile(OpenCompareFile), filename );

							if( i > 0 )
								break;	// Can only compare 2 files!
						}
					}
				}
				finally
				{
					// Queued after the opens, and BeginInvoke runs posted calls in order, so the
					// one enabling rebuild comes after every file has been added.
					BeginInvoke( new DelegateUpdateBool(UpdateDataTransforms), true );
				}

				// We were dragging and dropping, so reactivate our window.
				Activate();
			}
		}

		private delegate void DelegateOpenFile( string filename );

		private delegate void DelegateUpdateBool( bool update );

		/// <summary>
		/// Empties the chain and rebuilds, which leaves msidb null and disables the menus that need
		/// an open database.
		/// </summary>
		void closeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Transforms.Clear();
			TransformCount = 0;
			UpdateDataTransforms();
		}

		void closeAllModifications_Click(object sender, EventArgs e)
		{
			// Keeps only the base at index 0 and drops every comparison, patch and transform after
			// it.
			Transforms.RemoveRange(1, Transforms.Count-1);
			TransformCount = 0;
			UpdateDataTransforms();
		}
		#endregion

		#region Row Color Handling
		/// <summary>
		/// Styles each loaded row by its record type: added and deleted rows color every cell,
		/// modified rows color only the changed columns, and unchanged rows are hidden when that
		/// option is off. It also keeps the shown and total counts.
		/// </summary>
		void MsiTableView_RowLoaded(object sender, MsiRecordStyleEventArgs e)
		{
			// Changed various formatting to handle the MsiTableView's new ability to just load the
			// strings from the transform instead of the generated modified records.  This speeds things
			// up a good bit, but we don't always get a MsiModifiedRecord anymore for a change.  But we
			// still get the other derived record types AddedRecord and DeletedRecord.

			if( e.Record is MsiAddedRecord )
			{
				// If the row is added, make the background blue.
				for(int x = 0; x < e.CellStyles.Length; x++ )
					e.CellStyles[x] = CellAdded;
			}
			else if( e.Record is MsiDeletedRecord )
			{
				// If the row is deleted, make the background red.
				for(int x = 0; x < e.CellStyles.Length; x++ )
					e.CellStyles[x] = CellDeleted;
			}
			else if( e.Record is MsiModifiedRecord )
			{
				// Since the MsiTableView now also handles loading the actual record values
				// we can pay attention to the ones that actually were modified, and
				// change just those cells accordingly.
				foreach( MsiColumnModification diff in ((MsiModifiedRecord)e.Record) )
					e.CellStyles[diff.Column] = CellModified;
			}
			else
			{
				// The row didn't have anything that we don't want to see, so don't include the
				// row in the source view.

				if( ShowUnchangedRows == false )
					e.IncludeRow = false;
			}

			
			if( e.IncludeRow )	// If we included the row, let the user know.
				ShownCount++;

			// Since we know this is going to take a while...give the users a row count update.

			RowCount++;
			// The status text refreshes and pending window messages are processed every 256 rows
			// (at 256, 512 and so on), keeping the window responsive during long loads.
			if( (RowCount & 0xFF) == 0)
			{
				StatusLabel.Text = string.Format(Properties.Resources.RowsCount, ShownCount, RowCount );
				Application.DoEvents();
			}
		}

		#endregion

		#region Show Cell Diff

		/// <summary>
		/// Fills the old and new text boxes for the entered cell by checking which shared style it
		/// carries; nothing happens while the diff pane is collapsed.
		/// </summary>
		void TableView_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			if( TableDiffSplit.Panel2Collapsed )
				return;

			System.Windows.Forms.DataGridViewCell cell = (TableView[e.ColumnIndex, e.RowIndex]);
			string value2 = (null != cell.Value) ? cell.Value.ToString() : "";

			if( cell.Style == CellModified )
			{
				// For modified cells the original value is read from the cell's Tag, while the new
				// value is cut to 1024 characters.
				edtOrigText.Text = cell.Tag != null ? LimitLength(cell.Tag, MaxEditLength) : "";
				edtCompareText.Text = LimitLength(value2, 1024);
				edtOrigText.BackColor = System.Drawing.SystemColors.Window;
				edtCompareText.BackColor = CellModified.BackColor;
			}
			else if( cell.Style == CellAdded )
			{
				edtOrigText.Text = "";
				edtCompareText.Text = LimitLength(value2, MaxEditLength);
				edtOrigText.BackColor = System.Drawing.SystemColors.Window;
				edtCompareText.BackColor = CellAdded.BackColor;
			}
			else if( cell.Style == CellDeleted )
			{
				edtOrigText.Text = LimitLength(value2, MaxEditLength);
				edtCompareText.Text = "";
				edtOrigText.BackColor = System.Drawing.SystemColors.Window;
				edtCompareText.BackColor = CellDeleted.BackColor;
			}
			else
			{
				// An unchanged cell shows the same text in both boxes, on the neutral button-face
				// color.
				edtCompareText.Text = edtOrigText.Text = LimitLength(value2, MaxEditLength);
				edtCompareText.BackColor = edtOrigText.BackColor = System.Drawing.SystemColors.ButtonFace;
			}
		}
		#endregion

		#region Preferences
		/// <summary>
		/// Only the legend labels are wired to this handler, so the sender is one of those four
		/// labels.
		/// </summary>
		void OnChangeColor(object sender, EventArgs e)
		{
			ToolStripStatusLabel label = sender as ToolStripStatusLabel;

			ColorDialog dlg = new ColorDialog();
			dlg.FullOpen = true;
			dlg.Color = label.BackColor;

			if( dlg.ShowDialog() == DialogResult.OK )
			{
				label.BackColor = dlg.Color;
				UpdateCellColors();
				LoadTables();	// Reload the file, since we may have a different number of changes..
			}
		}
		#endregion

		#region Foreach grid... Copy Method
		/// <summary>
		/// Copies from whichever grid belongs to the selected tab, and only when some cell is
		/// selected, so an empty selection leaves the clipboard as it was.
		/// </summary>
		void OnCopyContent( object sender, EventArgs e )
		{
			DataGridView grid = (tabCtrl.SelectedTab == tabTable) ? TableView : summaryInfoView;

			if( grid.GetCellCount( DataGridViewElementStates.Selected ) > 0)
				Clipboard.SetDataObject(grid.GetClipboardContent() );
		}
		#endregion

		#region Export Current Table

		/// <summary>
		/// Exports the single selected table either as an IDT file or as a new database holding
		/// only that table; the menu item that was clicked decides the filter and default
		/// extension.
		/// </summary>
		void OnExportTable( object sender, EventArgs e )
		{
			ToolStripMenuItem menuItem = sender as ToolStripMenuItem;

			using(SaveFileDialog dlg = new SaveFileDialog())
			{
				if(menuItem == toIDTFileToolStripMenuItem)
				{
					dlg.Filter = Properties.Resources.IDTFileFilter;
					dlg.DefaultExt = Properties.Resources.IDTExtension;
				} 
				else
				{
					dlg.Filter = Properties.Resources.MSIDatabaseFilter;
					dlg.DefaultExt = Properties.Resources.MSIExtension;					
				}
				dlg.Title = Properties.Resources.ExportTableCaption;
				
				if( dlg.ShowDialog() == DialogResult.OK )
				{
					System.Windows.Forms.ListView.SelectedListViewItemCollection items = TableList.SelectedItems;

					if( items.Count != 1 ) 
					{
						// Probably should not have got this far.
						return;
					}

					// A database export goes through a temporary IDT file: the table is exported
					// to it, imported into a newly created database, committed, and then the
					// temporary file is deleted.
					if(dlg.DefaultExt == Properties.Resources.MSIExtension)
					{
						//export current table to view
						string path = dlg.FileName;
						string strTempIdt = Path.Combine(Path.GetTempPath(), Path.GetTempFileName());

						msidb.Export(items[0].Name, Path.GetDirectoryName(strTempIdt), Path.GetFileName(strTempIdt));

						//create a new MSI database to add the table to
						using(Database dbMsi = MinoNex.Interop.Msi.OpenDatabase(path, PersistMode.Create))
						{
							dbMsi.Import(Path.GetDirectoryName(strTempIdt), Path.GetFileName(strTempIdt));
							dbMsi.Commit();
						}

						File.Delete(strTempIdt);
					} 
					else
					{
						msidb.Export(items[0].Name, Path.GetDirectoryName(dlg.FileName), Path.GetFileName(dlg.FileName));
					}
				}
			}
		}
		#endregion

		#region Helper Routines

		/// <summary>
		/// Upper bound on text placed in the diff text boxes by LimitLength.
		/// </summary>
		private const int MaxEditLength = 8191;

		/// <summary>
		/// Cuts longer text to length - 3 characters plus "..."; with length 8191, a
		/// 10000-character value becomes 8188 characters plus the dots, exactly 8191. For lengths
		/// of 3 or less the text is returned unchanged.
		/// </summary>
		string LimitLength(object value, int length)
		{
			string str = value.ToString();

			if( str.Length > length && length > 3 )
				str = str.Substring(0, length-3) + "...";

			return str;
		}
		#endregion

		/// <summary>
		/// Disposes the designer components, then the form; the database held in _msidb is not
		/// released here.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer-created controls; InitializeComponent assigns every one of them, and the
		/// constructor relies on them existing before it sets fonts and colors.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem contentsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem indexToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem searchToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.ListView TableList;
		private System.Windows.Forms.ToolStripStatusLabel StatusLabel;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem compareTo;
		private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem unchangedRowsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeDatabase;
		private System.Windows.Forms.ToolStripStatusLabel LegendAdded;
		private System.Windows.Forms.ToolStripStatusLabel LegendModified;
		private System.Windows.Forms.ToolStripStatusLabel LegendDeleted;
		private System.Windows.Forms.ToolStripStatusLabel LegendSchema;
		private System.Windows.Forms.ToolStripStatusLabel LegendSpring;
		private System.Windows.Forms.ToolStripStatusLabel LegendLabel;
		private MinoNex.UI.Controls.MsiTableView TableView;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toIDTFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toMSIFileToolStripMenuItem;
		private MinoNex.UI.Controls.MinoNexHelp HelpChm;
		private System.Windows.Forms.ToolStripMenuItem transformsToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem applyTransform;
		private System.Windows.Forms.ToolStripMenuItem closeLastTransform;
		private System.Windows.Forms.ToolStripMenuItem saveTransformedMsiPackage;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem closeAllModifications;
		private System.Windows.Forms.ToolStripMenuItem unchangedTablesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem patchesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem applyPatch;
		private System.Windows.Forms.ToolStripMenuItem closeLastPatch;
		private System.Windows.Forms.ToolStripMenuItem ListModifications;
		private System.Windows.Forms.ContextMenuStrip GridMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem1;
		private System.Windows.Forms.SplitContainer TableDiffSplit;
		private System.Windows.Forms.TableLayoutPanel DiffTable;
		private System.Windows.Forms.TextBox edtOrigText;
		private System.Windows.Forms.TextBox edtCompareText;
		private System.Windows.Forms.DataGridView summaryInfoView;
		private System.Windows.Forms.TabControl tabCtrl;
		private System.Windows.Forms.TabPage tabTable;
		private System.Windows.Forms.TabPage tabSummaryInfo;

		/// <summary>
		/// Builds the menus, status legend, table list, tabs and grids, and wires their handlers.
		/// The legend labels start as light blue, light green, light coral and khaki, which
		/// UpdateCellColors copies into the cell styles. The same drag handlers serve the table
		/// list, tab control, summary grid and table grid, and the diff pane starts collapsed.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ColumnHeader columnHeader;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsiDiff));
			System.Windows.Forms.ContextMenuStrip TableMenuStrip;
			System.Windows.Forms.Label lblOrigText;
			System.Windows.Forms.Label lblCurrentText;
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toIDTFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toMSIFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.compareTo = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.transformsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.applyTransform = new System.Windows.Forms.ToolStripMenuItem();
			this.closeLastTransform = new System.Windows.Forms.ToolStripMenuItem();
			this.saveTransformedMsiPackage = new System.Windows.Forms.ToolStripMenuItem();
			this.patchesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.applyPatch = new System.Windows.Forms.ToolStripMenuItem();
			this.closeLastPatch = new System.Windows.Forms.ToolStripMenuItem();
			this.ListModifications = new System.Windows.Forms.ToolStripMenuItem();
			this.closeAllModifications = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.closeDatabase = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.unchangedRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.unchangedTablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.indexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.searchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.LegendSpring = new System.Windows.Forms.ToolStripStatusLabel();
			this.LegendLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.LegendAdded = new System.Windows.Forms.ToolStripStatusLabel();
			this.LegendModified = new System.Windows.Forms.ToolStripStatusLabel();
			this.LegendDeleted = new System.Windows.Forms.ToolStripStatusLabel();
			this.LegendSchema = new System.Windows.Forms.ToolStripStatusLabel();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.TableList = new System.Windows.Forms.ListView();
			this.tabCtrl = new System.Windows.Forms.TabControl();
			this.tabSummaryInfo = new System.Windows.Forms.TabPage();
			this.summaryInfoView = new System.Windows.Forms.DataGridView();
			this.GridMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.tabTable = new System.Windows.Forms.TabPage();
			this.TableDiffSplit = new System.Windows.Forms.SplitContainer();
			this.TableView = new MinoNex.UI.Controls.MsiTableView();
			this.DiffTable = new System.Windows.Forms.TableLayoutPanel();
			this.edtOrigText = new System.Windows.Forms.TextBox();
			this.edtCompareText = new System.Windows.Forms.TextBox();
			this.HelpChm = new MinoNex.UI.Controls.MinoNexHelp(this.components);
			columnHeader = new System.Windows.Forms.ColumnHeader();
			TableMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			lblOrigText = new System.Windows.Forms.Label();
			lblCurrentText = new System.Windows.Forms.Label();
			TableMenuStrip.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabCtrl.SuspendLayout();
			this.tabSummaryInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.summaryInfoView)).BeginInit();
			this.GridMenuStrip.SuspendLayout();
			this.tabTable.SuspendLayout();
			this.TableDiffSplit.Panel1.SuspendLayout();
			this.TableDiffSplit.Panel2.SuspendLayout();
			this.TableDiffSplit.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TableView)).BeginInit();
			this.DiffTable.SuspendLayout();
			this.SuspendLayout();
			// 
			// columnHeader
			// 
			resources.ApplyResources(columnHeader, "TableColumnHeader");
			// 
			// TableMenuStrip
			// 
			TableMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToolStripMenuItem});
			TableMenuStrip.Name = "TableMenuStrip";
			resources.ApplyResources(TableMenuStrip, "TableMenuStrip");
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toIDTFileToolStripMenuItem,
            this.toMSIFileToolStripMenuItem});
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			resources.ApplyResources(this.exportToolStripMenuItem, "exportToolStripMenuItem");
			// 
			// toIDTFileToolStripMenuItem
			// 
			this.toIDTFileToolStripMenuItem.Name = "toIDTFileToolStripMenuItem";
			resources.ApplyResources(this.toIDTFileToolStripMenuItem, "toIDTFileToolStripMenuItem");
			this.toIDTFileToolStripMenuItem.Click += new System.EventHandler(this.OnExportTable);
			// 
			// toMSIFileToolStripMenuItem
			// 
			this.toMSIFileToolStripMenuItem.Name = "toMSIFileToolStripMenuItem";
			resources.ApplyResources(this.toMSIFileToolStripMenuItem, "toMSIFileToolStripMenuItem");
			this.toMSIFileToolStripMenuItem.Click += new System.EventHandler(this.OnExportTable);
			// 
			// lblOrigText
			// 
			resources.ApplyResources(lblOrigText, "lblOrigText");
			lblOrigText.Name = "lblOrigText";
			// 
			// lblCurrentText
			// 
			resources.ApplyResources(lblCurrentText, "lblCurrentText");
			lblCurrentText.Name = "lblCurrentText";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolStripMenuItem1,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.Name = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.compareTo,
            this.toolStripSeparator3,
            this.transformsToolStripMenuItem,
            this.patchesToolStripMenuItem,
            this.ListModifications,
            this.closeAllModifications,
            this.toolStripSeparator1,
            this.closeDatabase,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
			// 
			// openToolStripMenuItem
			// 
			resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// compareTo
			// 
			resources.ApplyResources(this.compareTo, "compareTo");
			this.compareTo.Name = "compareTo";
			this.compareTo.Click += new System.EventHandler(this.CompareStripMenuItem1_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// transformsToolStripMenuItem
			// 
			this.transformsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applyTransform,
            this.closeLastTransform,
            this.saveTransformedMsiPackage});
			this.transformsToolStripMenuItem.Name = "transformsToolStripMenuItem";
			resources.ApplyResources(this.transformsToolStripMenuItem, "transformsToolStripMenuItem");
			// 
			// applyTransform
			// 
			resources.ApplyResources(this.applyTransform, "applyTransform");
			this.applyTransform.Name = "applyTransform";
			this.applyTransform.Click += new System.EventHandler(this.applyTransform_Click);
			// 
			// closeLastTransform
			// 
			resources.ApplyResources(this.closeLastTransform, "closeLastTransform");
			this.closeLastTransform.Name = "closeLastTransform";
			this.closeLastTransform.Click += new System.EventHandler(this.closeLastTransform_Click);
			// 
			// saveTransformedMsiPackage
			// 
			resources.ApplyResources(this.saveTransformedMsiPackage, "saveTransformedMsiPackage");
			this.saveTransformedMsiPackage.Name = "saveTransformedMsiPackage";
			this.saveTransformedMsiPackage.Click += new System.EventHandler(this.SaveTransformedMsiPackage_Click);
			// 
			// patchesToolStripMenuItem
			// 
			this.patchesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applyPatch,
            this.closeLastPatch});
			this.patchesToolStripMenuItem.Name = "patchesToolStripMenuItem";
			resources.ApplyResources(this.patchesToolStripMenuItem, "patchesToolStripMenuItem");
			// 
			// applyPatch
			// 
			resources.ApplyResources(this.applyPatch, "applyPatch");
			this.applyPatch.Name = "applyPatch";
			this.applyPatch.Click += new System.EventHandler(this.applyPatch_Click);
			// 
			// closeLastPatch
			// 
			resources.ApplyResources(this.closeLastPatch, "closeLastPatch");
			this.closeLastPatch.Name = "closeLastPatch";
			this.closeLastPatch.Click += new System.EventHandler(this.closeLastPatch_Click);
			// 
			// ListModifications
			// 
			resources.ApplyResources(this.ListModifications, "ListModifications");
			this.ListModifications.Name = "ListModifications";
			// 
			// closeAllModifications
			// 
			resources.ApplyResources(this.closeAllModifications, "closeAllModifications");
			this.closeAllModifications.Name = "closeAllModifications";
			this.closeAllModifications.Click += new System.EventHandler(this.closeAllModifications_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			// 
			// closeDatabase
			// 
			resources.ApplyResources(this.closeDatabase, "closeDatabase");
			this.closeDatabase.Name = "closeDatabase";
			this.closeDatabase.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.OnCopyContent);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.unchangedRowsToolStripMenuItem,
            this.unchangedTablesToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
			// 
			// unchangedRowsToolStripMenuItem
			// 
			this.unchangedRowsToolStripMenuItem.Checked = true;
			this.unchangedRowsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.unchangedRowsToolStripMenuItem.Name = "unchangedRowsToolStripMenuItem";
			resources.ApplyResources(this.unchangedRowsToolStripMenuItem, "unchangedRowsToolStripMenuItem");
			this.unchangedRowsToolStripMenuItem.CheckedChanged += new System.EventHandler(this.unchangedRowsToolStripMenuItem_CheckedChanged);
			this.unchangedRowsToolStripMenuItem.Click += new System.EventHandler(this.unchangedRowsToolStripMenuItem_Click);
			// 
			// unchangedTablesToolStripMenuItem
			// 
			this.unchangedTablesToolStripMenuItem.Checked = true;
			this.unchangedTablesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.unchangedTablesToolStripMenuItem.Name = "unchangedTablesToolStripMenuItem";
			resources.ApplyResources(this.unchangedTablesToolStripMenuItem, "unchangedTablesToolStripMenuItem");
			this.unchangedTablesToolStripMenuItem.CheckedChanged += new System.EventHandler(this.unchangedTablesToolStripMenuItem_CheckedChanged);
			this.unchangedTablesToolStripMenuItem.Click += new System.EventHandler(this.unchangedTablesToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsToolStripMenuItem,
            this.indexToolStripMenuItem,
            this.searchToolStripMenuItem,
            this.toolStripSeparator5,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
			// 
			// contentsToolStripMenuItem
			// 
			this.contentsToolStripMenuItem.Name = "contentsToolStripMenuItem";
			resources.ApplyResources(this.contentsToolStripMenuItem, "contentsToolStripMenuItem");
			// 
			// indexToolStripMenuItem
			// 
			this.indexToolStripMenuItem.Name = "indexToolStripMenuItem";
			resources.ApplyResources(this.indexToolStripMenuItem, "indexToolStripMenuItem");
			// 
			// searchToolStripMenuItem
			// 
			this.searchToolStripMenuItem.Name = "searchToolStripMenuItem";
			resources.ApplyResources(this.searchToolStripMenuItem, "searchToolStripMenuItem");
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			resources.ApplyResources(this.aboutToolStripMenuItem, "aboutToolStripMenuItem");
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.LegendSpring,
            this.LegendLabel,
            this.LegendAdded,
            this.LegendModified,
            this.LegendDeleted,
            this.LegendSchema});
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.Name = "statusStrip1";
			// 
			// StatusLabel
			// 
			this.StatusLabel.Name = "StatusLabel";
			resources.ApplyResources(this.StatusLabel, "StatusLabel");
			// 
			// LegendSpring
			// 
			this.LegendSpring.Name = "LegendSpring";
			resources.ApplyResources(this.LegendSpring, "LegendSpring");
			this.LegendSpring.Spring = true;
			// 
			// LegendLabel
			// 
			this.LegendLabel.Name = "LegendLabel";
			resources.ApplyResources(this.LegendLabel, "LegendLabel");
			// 
			// LegendAdded
			// 
			this.LegendAdded.BackColor = System.Drawing.Color.LightBlue;
			this.LegendAdded.Name = "LegendAdded";
			resources.ApplyResources(this.LegendAdded, "LegendAdded");
			this.LegendAdded.Click += new System.EventHandler(this.OnChangeColor);
			// 
			// LegendModified
			// 
			this.LegendModified.BackColor = System.Drawing.Color.LightGreen;
			this.LegendModified.Name = "LegendModified";
			resources.ApplyResources(this.LegendModified, "LegendModified");
			this.LegendModified.Click += new System.EventHandler(this.OnChangeColor);
			// 
			// LegendDeleted
			// 
			this.LegendDeleted.BackColor = System.Drawing.Color.LightCoral;
			this.LegendDeleted.Name = "LegendDeleted";
			resources.ApplyResources(this.LegendDeleted, "LegendDeleted");
			this.LegendDeleted.Click += new System.EventHandler(this.OnChangeColor);
			// 
			// LegendSchema
			// 
			this.LegendSchema.BackColor = System.Drawing.Color.Khaki;
			this.LegendSchema.Name = "LegendSchema";
			resources.ApplyResources(this.LegendSchema, "LegendSchema");
			this.LegendSchema.Click += new System.EventHandler(this.OnChangeColor);
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.TableList);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.tabCtrl);
			// 
			// TableList
			// 
			this.TableList.AllowDrop = true;
			this.TableList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            columnHeader});
			this.TableList.ContextMenuStrip = TableMenuStrip;
			resources.ApplyResources(this.TableList, "TableList");
			this.TableList.FullRowSelect = true;
			this.TableList.GridLines = true;
			this.TableList.HideSelection = false;
			this.TableList.MultiSelect = false;
			this.TableList.Name = "TableList";
			this.TableList.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.TableList.UseCompatibleStateImageBehavior = false;
			this.TableList.View = System.Windows.Forms.View.Details;
			this.TableList.Resize += new System.EventHandler(this.TableList_Resize);
			this.TableList.DragDrop += new System.Windows.Forms.DragEventHandler(this.OpenFile_DragDrop);
			this.TableList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.TableList_ItemSelectionChanged);
			this.TableList.DragEnter += new System.Windows.Forms.DragEventHandler(this.OpenFile_DragEnter);
			// 
			// tabCtrl
			// 
			this.tabCtrl.AllowDrop = true;
			this.tabCtrl.Controls.Add(this.tabSummaryInfo);
			this.tabCtrl.Controls.Add(this.tabTable);
			resources.ApplyResources(this.tabCtrl, "tabCtrl");
			this.tabCtrl.Name = "tabCtrl";
			this.tabCtrl.SelectedIndex = 0;
			this.tabCtrl.DragDrop += new System.Windows.Forms.DragEventHandler(this.OpenFile_DragDrop);
			this.tabCtrl.DragEnter += new System.Windows.Forms.DragEventHandler(this.OpenFile_DragEnter);
			// 
			// tabSummaryInfo
			// 
			this.tabSummaryInfo.Controls.Add(this.summaryInfoView);
			resources.ApplyResources(this.tabSummaryInfo, "tabSummaryInfo");
			this.tabSummaryInfo.Name = "tabSummaryInfo";
			this.tabSummaryInfo.UseVisualStyleBackColor = true;
			// 
			// summaryInfoView
			// 
			this.summaryInfoView.AllowDrop = true;
			this.summaryInfoView.AllowUserToAddRows = false;
			this.summaryInfoView.AllowUserToDeleteRows = false;
			this.summaryInfoView.AllowUserToResizeRows = false;
			this.summaryInfoView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.summaryInfoView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.summaryInfoView.ContextMenuStrip = this.GridMenuStrip;
			resources.ApplyResources(this.summaryInfoView, "summaryInfoView");
			this.summaryInfoView.Name = "summaryInfoView";
			this.summaryInfoView.ReadOnly = true;
			this.summaryInfoView.DragEnter += new System.Windows.Forms.DragEventHandler(this.OpenFile_DragEnter);
			this.summaryInfoView.DragDrop += new System.Windows.Forms.DragEventHandler(this.OpenFile_DragDrop);
			// 
			// GridMenuStrip
			// 
			this.GridMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem1});
			this.GridMenuStrip.Name = "GridMenuStrip";
			resources.ApplyResources(this.GridMenuStrip, "GridMenuStrip");
			// 
			// copyToolStripMenuItem1
			// 
			this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
			resources.ApplyResources(this.copyToolStripMenuItem1, "copyToolStripMenuItem1");
			this.copyToolStripMenuItem1.Click += new System.EventHandler(this.OnCopyContent);
			// 
			// tabTable
			// 
			this.tabTable.Controls.Add(this.TableDiffSplit);
			resources.ApplyResources(this.tabTable, "tabTable");
			this.tabTable.Name = "tabTable";
			this.tabTable.UseVisualStyleBackColor = true;
			// 
			// TableDiffSplit
			// 
			resources.ApplyResources(this.TableDiffSplit, "TableDiffSplit");
			this.TableDiffSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.TableDiffSplit.Name = "TableDiffSplit";
			// 
			// TableDiffSplit.Panel1
			// 
			this.TableDiffSplit.Panel1.Controls.Add(this.TableView);
			// 
			// TableDiffSplit.Panel2
			// 
			this.TableDiffSplit.Panel2.Controls.Add(this.DiffTable);
			this.TableDiffSplit.Panel2Collapsed = true;
			// 
			// TableView
			// 
			this.TableView.AllowUserToAddRows = false;
			this.TableView.AllowUserToDeleteRows = false;
			this.TableView.ContextMenuStrip = this.GridMenuStrip;
			resources.ApplyResources(this.TableView, "TableView");
			this.TableView.Name = "TableView";
			this.TableView.ReadOnly = true;
			this.TableView.TableView = null;
			this.TableView.DragEnter += new System.Windows.Forms.DragEventHandler(this.OpenFile_DragEnter);
			this.TableView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.TableView_CellEnter);
			this.TableView.DragDrop += new System.Windows.Forms.DragEventHandler(this.OpenFile_DragDrop);
			this.TableView.RowLoaded += new System.EventHandler<MinoNex.UI.Controls.MsiRecordStyleEventArgs>(this.MsiTableView_RowLoaded);
			// 
			// DiffTable
			// 
			resources.ApplyResources(this.DiffTable, "DiffTable");
			this.DiffTable.Controls.Add(this.edtOrigText, 1, 0);
			this.DiffTable.Controls.Add(this.edtCompareText, 1, 1);
			this.DiffTable.Controls.Add(lblOrigText, 0, 0);
			this.DiffTable.Controls.Add(lblCurrentText, 0, 1);
			this.DiffTable.MinimumSize = new System.Drawing.Size(0, 40);
			this.DiffTable.Name = "DiffTable";
			// 
			// edtOrigText
			// 
			resources.ApplyResources(this.edtOrigText, "edtOrigText");
			this.edtOrigText.Name = "edtOrigText";
			this.edtOrigText.ReadOnly = true;
			// 
			// edtCompareText
			// 
			resources.ApplyResources(this.edtCompareText, "edtCompareText");
			this.edtCompareText.Name = "edtCompareText";
			this.edtCompareText.ReadOnly = true;
			// 
			// HelpChm
			// 
			this.HelpChm.ContentsTopic = "helplibrary/ToolsMsiDiff.htm";
			this.HelpChm.HelpContents = this.contentsToolStripMenuItem;
			this.HelpChm.HelpIndex = this.indexToolStripMenuItem;
			this.HelpChm.HelpSearch = this.searchToolStripMenuItem;
			this.HelpChm.HelpSeparator = this.toolStripSeparator5;
			// 
			// MsiDiff
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MsiDiff";
			TableMenuStrip.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.tabCtrl.ResumeLayout(false);
			this.tabSummaryInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.summaryInfoView)).EndInit();
			this.GridMenuStrip.ResumeLayout(false);
			this.tabTable.ResumeLayout(false);
			this.TableDiffSplit.Panel1.ResumeLayout(false);
			this.TableDiffSplit.Panel2.ResumeLayout(false);
			this.TableDiffSplit.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TableView)).EndInit();
			this.DiffTable.ResumeLayout(false);
			this.DiffTable.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// A custom CommandLine object that we can add properties to.
		/// </summary>
		class MsiDiffCommandLine : CommandLine
		{
			/// <summary>
			/// Adds an Out option (alias O) that can appear anywhere and takes a string; when set,
			/// the constructor writes the XML report to that path.
			/// </summary>
			[CommandLineParameter(
				ParameterPosition.Anywhere,
				ParameterKind.String,
				Alias="O",
				DescriptionResource="OutOption"
			)]
			public string Out { get; set; }
		}

		/// <summary>
		/// Native entry point that creates a COM object from the named DLL and class ID and returns
		/// it as IUnknown through openedObject.
		/// </summary>
		[DllImport("FrmWrkLib.dll")]
		public static extern uint DllCreateObject(
			string dllName,
			string classID,
			[MarshalAs( UnmanagedType.IUnknown )]
			out object openedObject);

		/// <summary>
		/// Pairs a display name from the resources with the summary information property it reads.
		/// </summary>
		struct SISProperty
		{
			public string Name;
			public SummaryInfoProperty Key;
		}
	}
}
