/*
 * Turns SQL Server Management Objects (SMO) objects into T-SQL script text and passes that text to
 * WriteToFile, with one method per object kind. The methods ending in Drop build their own drop
 * options. The other methods take ScriptingOptions from the caller. Every method asks the object
 * for its script and copies each returned statement into a new collection, adding a "GO" batch
 * separator after each one. The strScriptFile and bUnicode arguments pass straight through to
 * WriteToFile, no state is kept between calls, and each method returns 1 when WriteToFile returns
 * nonzero and 0 when it returns 0 or anything throws.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.InteropServices;
using Microsoft.SqlServer.Management.Smo;

internal partial class Module1
{
	/// <summary>
	/// Writes a DROP script for a login using options built here, so the caller cannot change how
	/// the drop is scripted. Returns 1 on success and 0 on any failure, including exceptions, so
	/// callers see only the flag and never the error itself.
	/// </summary>
	internal static unsafe int ScriptLoginDrop(Microsoft.SqlServer.Management.Smo.Login Object, fa* strScriptFile, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			// A fresh options object on each call keeps settings from earlier calls, or from
			// options a caller holds, out of the drop script.
			ScriptingOptions options = new ScriptingOptions();
			// ScriptDrops makes Script return DROP statements instead of CREATE statements.
			options.ScriptDrops = true;
			options.AppendToFile = true;
			// IncludeIfNotExists puts an existence check around the drop, so running the output
			// where the login is already gone does not fail.
			options.IncludeIfNotExists = true;
			// No FileName is set on these options, so the statements come back in the returned
			// collection and are written only by WriteToFile below.
			StringCollection script = Object.Script(options);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				// Each statement gets its own GO, so statements A and B become four entries: A,
				// GO, B, GO. An empty script leaves lines empty, and WriteToFile is still called
				// with it.
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				// The as-cast gives null when the enumerator does not implement IDisposable, so
				// Dispose runs only when it does; the finally also runs if Add throws.
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// WriteToFile's return value is the only success signal here: 0 maps to 0, and any
			// other value maps to 1.
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			// SMO scripting errors end here as 0, which is the same value the general handler and
			// a failed write produce, so callers cannot tell these cases apart.
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Scripts a login with the caller's options, so pOptions alone decides what text is produced,
	/// for example CREATE or DROP. Batching with GO, writing and the 0/1 result work as in
	/// ScriptLoginDrop.
	/// </summary>
	internal static unsafe int ScriptLogin(Microsoft.SqlServer.Management.Smo.Login Object, fa* strScriptFile, ScriptingOptions pOptions, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			// pOptions is used as given and is not copied or changed; any exception from scripting
			// is caught below and reported as 0.
			StringCollection script = Object.Script(pOptions);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// Same mapping as the drop variant: a zero from WriteToFile becomes 0, and anything
			// else becomes 1.
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Drop script for a database user, built with the same fixed drop options, GO batching and 0/1
	/// result as ScriptLoginDrop.
	/// </summary>
	internal static unsafe int ScriptUserDrop(Microsoft.SqlServer.Management.Smo.User Object, fa* strScriptFile, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			ScriptingOptions options = new ScriptingOptions();
			options.ScriptDrops = true;
			options.AppendToFile = true;
			options.IncludeIfNotExists = true;
			// With IncludeIfNotExists set, the drop is wrapped in an existence check for the user.
			StringCollection script = Object.Script(options);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Scripts a database user with the caller's pOptions. The rest of the flow, from GO after each
	/// statement to the 0/1 result, matches ScriptLogin.
	/// </summary>
	internal static unsafe int ScriptUser(Microsoft.SqlServer.Management.Smo.User Object, fa* strScriptFile, ScriptingOptions pOptions, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			StringCollection script = Object.Script(pOptions);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// Returns 0 if the write reports 0, even though scripting itself succeeded.
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Drop script for a database role, using fresh drop options so the caller's settings cannot
	/// reach it; otherwise the same as ScriptLoginDrop.
	/// </summary>
	internal static unsafe int ScriptDatabaseRoleDrop(Microsoft.SqlServer.Management.Smo.DatabaseRole Object, fa* strScriptFile, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			ScriptingOptions options = new ScriptingOptions();
			options.ScriptDrops = true;
			options.AppendToFile = true;
			options.IncludeIfNotExists = true;
			// The role's own Script returns the statements; a role with one DROP statement yields
			// two lines: the DROP and a GO.
			StringCollection script = Object.Script(options);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Scripts a database role with the caller's options; each statement is followed by GO before
	/// the write.
	/// </summary>
	internal static unsafe int ScriptDatabaseRole(Microsoft.SqlServer.Management.Smo.DatabaseRole Object, fa* strScriptFile, ScriptingOptions pOptions, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			StringCollection script = Object.Script(pOptions);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Drop script for a user-defined data type, with the same fixed options and 0/1 result as the
	/// other drop methods.
	/// </summary>
	internal static unsafe int ScriptUserDefinedDataTypeDrop(Microsoft.SqlServer.Management.Smo.UserDefinedDataType Object, fa* strScriptFile, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			ScriptingOptions options = new ScriptingOptions();
			options.ScriptDrops = true;
			options.AppendToFile = true;
			options.IncludeIfNotExists = true;
			StringCollection script = Object.Script(options);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// Failure from WriteToFile and exceptions both give 0, so a caller checking for 1
			// covers every failure path.
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Scripts a user-defined data type with pOptions, adding GO after each statement before
	/// handing the lines to WriteToFile.
	/// </summary>
	internal static unsafe int ScriptUserDefinedDataType(Microsoft.SqlServer.Management.Smo.UserDefinedDataType Object, fa* strScriptFile, ScriptingOptions pOptions, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			StringCollection script = Object.Script(pOptions);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Drop script for a full-text catalog, built with the same fixed drop options as the other
	/// drop methods.
	/// </summary>
	internal static unsafe int ScriptFullTextCatalogDrop(Microsoft.SqlServer.Management.Smo.FullTextCatalog Object, fa* strScriptFile, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			ScriptingOptions options = new ScriptingOptions();
			options.ScriptDrops = true;
			options.AppendToFile = true;
			options.IncludeIfNotExists = true;
			StringCollection script = Object.Script(options);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Scripts a full-text catalog with the caller's options; the output and result follow the same
	/// pattern as ScriptLogin.
	/// </summary>
	internal static unsafe int ScriptFullTextCatalog(Microsoft.SqlServer.Management.Smo.FullTextCatalog Object, fa* strScriptFile, ScriptingOptions pOptions, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			StringCollection script = Object.Script(pOptions);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Drop script for a table using fixed drop options. Scripting goes through the
	/// TableViewTableTypeBase Script overload, and the result handling matches the other drop
	/// methods.
	/// </summary>
	internal static unsafe int ScriptTableDrop(Microsoft.SqlServer.Management.Smo.Table Object, fa* strScriptFile, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			ScriptingOptions options = new ScriptingOptions();
			options.ScriptDrops = true;
			options.AppendToFile = true;
			options.IncludeIfNotExists = true;
			// The cast makes the call use the Script(ScriptingOptions) overload declared on
			// TableViewTableTypeBase.
			StringCollection script = ((TableViewTableTypeBase)Object).Script(options);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Scripts a table with the caller's options through the TableViewTableTypeBase overload; each
	/// statement is followed by GO.
	/// </summary>
	internal static unsafe int ScriptTable(Microsoft.SqlServer.Management.Smo.Table Object, fa* strScriptFile, ScriptingOptions pOptions, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			// The same cast as in ScriptTableDrop picks the base-class Script overload for the
			// caller's options.
			StringCollection script = ((TableViewTableTypeBase)Object).Script(pOptions);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Scripts a foreign key with the caller's options. Foreign keys have no separate drop method
	/// in this class, so a drop script for one needs pOptions with ScriptDrops set.
	/// </summary>
	internal static unsafe int ScriptForeignKey(Microsoft.SqlServer.Management.Smo.ForeignKey Object, fa* strScriptFile, ScriptingOptions pOptions, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			// The foreign key's own Script is called directly, without a cast to a base class.
			StringCollection script = Object.Script(pOptions);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Drop script for a view with fixed drop options, scripted through the TableViewTableTypeBase
	/// overload, as for tables.
	/// </summary>
	internal static unsafe int ScriptViewDrop(Microsoft.SqlServer.Management.Smo.View Object, fa* strScriptFile, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			ScriptingOptions options = new ScriptingOptions();
			options.ScriptDrops = true;
			options.AppendToFile = true;
			options.IncludeIfNotExists = true;
			// The cast picks the Script overload on TableViewTableTypeBase, which views share with
			// tables.
			StringCollection script = ((TableViewTableTypeBase)Object).Script(options);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Scripts a view with the caller's options through the TableViewTableTypeBase overload, then
	/// adds GO after each statement and writes the lines.
	/// </summary>
	internal static unsafe int ScriptView(Microsoft.SqlServer.Management.Smo.View Object, fa* strScriptFile, ScriptingOptions pOptions, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			StringCollection script = ((TableViewTableTypeBase)Object).Script(pOptions);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Drop script for a stored procedure, with fixed options, GO after each statement and a 0/1
	/// result.
	/// </summary>
	internal static unsafe int ScriptStoredProcedureDrop(Microsoft.SqlServer.Management.Smo.StoredProcedure Object, fa* strScriptFile, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			ScriptingOptions options = new ScriptingOptions();
			options.ScriptDrops = true;
			options.AppendToFile = true;
			options.IncludeIfNotExists = true;
			// IncludeIfNotExists makes the drop conditional on the procedure existing when the
			// script runs.
			StringCollection script = Object.Script(options);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Scripts a stored procedure with the caller's options; a procedure scripted as a single
	/// statement produces two lines, the statement and GO.
	/// </summary>
	internal static unsafe int ScriptStoredProcedure(Microsoft.SqlServer.Management.Smo.StoredProcedure Object, fa* strScriptFile, ScriptingOptions pOptions, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			StringCollection script = Object.Script(pOptions);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Drop script for a default object, scripted through the DefaultRuleBase Script overload with
	/// fixed drop options.
	/// </summary>
	internal static unsafe int ScriptDefaultDrop(Microsoft.SqlServer.Management.Smo.Default Object, fa* strScriptFile, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			ScriptingOptions options = new ScriptingOptions();
			options.ScriptDrops = true;
			options.AppendToFile = true;
			options.IncludeIfNotExists = true;
			// The cast makes the call use the Script(ScriptingOptions) overload declared on
			// DefaultRuleBase.
			StringCollection script = ((DefaultRuleBase)Object).Script(options);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Scripts a default object with the caller's options through the DefaultRuleBase overload.
	/// </summary>
	internal static unsafe int ScriptDefault(Microsoft.SqlServer.Management.Smo.Default Object, fa* strScriptFile, ScriptingOptions pOptions, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			StringCollection script = ((DefaultRuleBase)Object).Script(pOptions);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Drop script for a rule through the DefaultRuleBase overload; apart from that it matches
	/// ScriptDefaultDrop line for line.
	/// </summary>
	internal static unsafe int ScriptRuleDrop(Microsoft.SqlServer.Management.Smo.Rule Object, fa* strScriptFile, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			ScriptingOptions options = new ScriptingOptions();
			options.ScriptDrops = true;
			options.AppendToFile = true;
			options.IncludeIfNotExists = true;
			// Rules and defaults share DefaultRuleBase, so both are scripted through the same
			// base-class overload.
			StringCollection script = ((DefaultRuleBase)Object).Script(options);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/// <summary>
	/// Scripts a rule with the caller's options through the DefaultRuleBase overload, adds GO after
	/// each statement and returns 1 only when WriteToFile returns nonzero.
	/// </summary>
	internal static unsafe int ScriptRule(Microsoft.SqlServer.Management.Smo.Rule Object, fa* strScriptFile, ScriptingOptions pOptions, [MarshalAs(UnmanagedType.U1)] bool bUnicode)
	{
		try
		{
			StringCollection script = ((DefaultRuleBase)Object).Script(pOptions);
			StringCollection lines = new StringCollection();
			string line = null;
			StringEnumerator enumerator = script.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					line = enumerator.Current;
					lines.Add(line);
					lines.Add("GO");
				}
			}
			finally
			{
				IDisposable disposable = (object)enumerator as IDisposable;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			// This is the last write path in the class, and it maps the result the same way: zero
			// becomes 0 and any other value becomes 1.
			if (WriteToFile(strScriptFile, lines, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			return 0;
		}
		catch (Exception)
		{
			// Any non-SMO exception, including one thrown while writing, is turned into 0 here
			// rather than passed on to the caller.
			return 0;
		}
	}
}
