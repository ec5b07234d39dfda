using System;
using System.Collections.Specialized;
using Microsoft.SqlServer.Management.Smo;

internal partial class Module1
{
	/*
	Writes the drop script of the database to the script file, each statement followed by "GO".
	The drops include the IF EXISTS checks and are appended to the file.
	Returns 1 on success and 0 on failure.
	*/
	internal static int ScriptDatabaseDrops(Database dbsObject, string strScriptFile, bool bUnicode)
	{
		try
		{
			ScriptingOptions options = new ScriptingOptions();
			options.ScriptDrops = true;
			options.AppendToFile = true;
			options.IncludeIfNotExists = true;
			StringCollection DatabaseScript = dbsObject.Script(options);
			StringCollection TargetScript = new StringCollection();
			String strLine = null;
			// If Script returns no statements, an empty collection is still passed to WriteToFile.
			foreach (string line in DatabaseScript)
			{
				strLine = line;
				TargetScript.Add(strLine);
				// GO ends a batch in sqlcmd and Management Studio, so each scripted statement runs
				// as its own batch when the file is executed.
				TargetScript.Add("GO");
			}
			if (WriteToFile(strScriptFile, TargetScript, bUnicode) == 0)
			{
				return 0;
			}
			return 1;
		}
		catch (SmoException)
		{
			// SMO and all other errors are swallowed, so the caller sees only 0 and cannot tell
			// them apart.
			return 0;
		}
		catch (Exception)
		{
			return 0;
		}
	}

	/*
	Writes the script of the database, built with the given scripting options, to the script file,
	each statement followed by "GO".
	Returns 1 on success and 0 on failure.
	*/
	internal static int ScriptDatabaseWithOptions(Database dbsObject, string strScriptFile, ScriptingOptions pOptions, bool bUnicode)
	{
		try
		{
			StringCollection DatabaseScript = dbsObject.Script(pOptions);
			StringCollection TargetScript = new StringCollection();
			String strLine = null;
			foreach (string line in DatabaseScript)
			{
				strLine = line;
				TargetScript.Add(strLine);
				// Same batch separation as the drop script, so both outputs run the same way.
				TargetScript.Add("GO");
			}
			if (WriteToFile(strScriptFile, TargetScript, bUnicode) == 0)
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
}
