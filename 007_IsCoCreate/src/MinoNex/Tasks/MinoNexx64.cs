/*
 * An MSBuild task that takes the settings for an installer build, checks them, and turns the item
 * lists into lookup tables. ValidateOptions runs the checks in a fixed order. It first finds the
 * tool folder and builds m_Is from it, then fills the m_d and m_vec members from the raw property
 * arrays. GetPathVariable and ResolveProjectOutputGroup read those tables, so they need
 * ValidateOptions to have run first. All logging goes through Note, Msg, Warn and Error, which
 * turn numeric message IDs into text with LoadStringA, and Warn and Error also count what they
 * log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using IsCoCreate;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Runtime.InteropServices;
using System.IO;

namespace MinoNex.Tasks
{
	public partial class MinoNexx64 : Task, IDisposable
	{
		#region Member Variables
		/// <summary>
		/// When empty, ValidateMinoNexPath searches for the folder and writes the one it finds back
		/// here through MinoNexPath.
		/// </summary>
		protected string m_strMinoNexPath;
		protected string m_strPatchConfig;
		protected string m_strProject;
		protected string m_strProductConfig;
		protected string m_strReleaseConfig;
		protected string m_strOutDir;
		protected string m_strBuildName;
		/// <summary>
		/// The arrays below hold the raw task inputs; the m_d, m_vec and m_strReleaseFlags members
		/// further down are their checked forms, rebuilt on each ValidateOptions run.
		/// </summary>
		protected string[] m_arrMergeModulePaths;
		protected string[] m_arrPrerequisitePaths;
		protected string[] m_arrReleaseFlags;
		protected ITaskItem[] m_arrPathVariables;
		protected ITaskItem[] m_arrPreprocessorDefines;
		protected ITaskItem[] m_arrPropertyOverrides;
		protected ITaskItem[] m_arrProjectOutputs;
		protected string m_strBuildType;
		/// <summary>
		/// Only meaningful when m_bCompressedOverridden is true; the flag tells an explicit false
		/// apart from the field's default false.
		/// </summary>
		protected bool m_bCompressed;
		protected bool m_bCompressedOverridden;
		protected bool m_bSetupExe;
		protected bool m_bSetupExeOverridden;
		protected ITaskItem[] m_arrMsiValidator;
		protected string m_strMsiVersion;
		protected string m_strDotNetFrameworkVersion;
		protected string m_strDotNetPath;
		protected string m_strProductVersion;
		protected bool m_bRunUpgradeValidation;
		protected bool m_bStopOnError;
		protected string m_strDisk1Folder;
		protected bool m_bVerbose;
		protected string m_strMSIPackageName;
		protected string m_strSummaryInfoComments;
		protected string m_strstrDigCertPassword;
		protected string m_strRegAsm;
		protected string m_strInstallUtilLib;
		/// <summary>
		/// Maps a path variable name to its directory, filled by ValidatePathVariables.
		/// </summary>
		protected Dictionary<string, string> m_dPathVariables;
		protected string m_strReleaseFlags;
		protected List<string> m_vecMergeModulePaths;
		protected List<string> m_vecPrerequisitePaths;
		protected Dictionary<string, string> m_dPreprocessor;
		protected Dictionary<string, string> m_dPropertyOverrides;
		/// <summary>
		/// Project name (case-sensitive) maps to lower-cased output group name, which maps to its
		/// items; a project given only by a name-only entry maps to null.
		/// </summary>
		protected Dictionary<string, Dictionary<string, List<ITaskItem>>> m_dProjectOutputGroups;
		protected bool m_bIsExpress;
		protected bool m_bLimited;
		/// <summary>
		/// Incremented by every Warn and Error overload before the message is logged.
		/// </summary>
		protected int m_lWarningCount;
		protected int m_lErrorCount;
		/// <summary>
		/// Created in ValidateOptions only after the tool folder has been verified or found.
		/// </summary>
		protected IsCoCreator m_Is;
		#endregion
		#region Public Interface
		public string MinoNexPath
		{
			get { return m_strMinoNexPath; }
			set { m_strMinoNexPath = value; }
		}

		public string PatchConfiguration
		{
			get { return m_strPatchConfig; }
			set { m_strPatchConfig = value; }
		}

		[Required]
		public string Project
		{
			get { return m_strProject; }
			set { m_strProject = value; }
		}

		public string ProductConfiguration
		{
			get { return m_strProductConfig; }
			set { m_strProductConfig = value; }
		}

		public string ReleaseConfiguration
		{
			get { return m_strReleaseConfig; }
			set { m_strReleaseConfig = value; }
		}

		public string OutDir
		{
			get { return m_strOutDir; }
			set { m_strOutDir = value; }
		}

		public string BuildName
		{
			get { return m_strBuildName; }
			set { m_strBuildName = value; }
		}

		public string[] MergeModulePath
		{
			get { return m_arrMergeModulePaths; }
			set { m_arrMergeModulePaths = value; }
		}

		public string[] ReleaseFlags
		{
			get { return m_arrReleaseFlags; }
			set { m_arrReleaseFlags = value; }
		}

		public ITaskItem[] PathVariables
		{
			get { return m_arrPathVariables; }
			set { m_arrPathVariables = value; }
		}

		public ITaskItem[] PreprocessorDefines
		{
			get { return m_arrPreprocessorDefines; }
			set { m_arrPreprocessorDefines = value; }
		}

		public string[] PrerequisitePath
		{
			get { return m_arrPrerequisitePaths; }
			set { m_arrPrerequisitePaths = value; }
		}

		public ITaskItem[] PropertyOverrides
		{
			get { return m_arrPropertyOverrides; }
			set { m_arrPropertyOverrides = value; }
		}

		public ITaskItem[] OutputGroups
		{
			get { return m_arrProjectOutputs; }
			set { m_arrProjectOutputs = value; }
		}

		public string Build
		{
			get { return m_strBuildType; }
			set { m_strBuildType = value; }
		}

		/// <summary>
		/// Write-only, so the task can't report the value back; any assignment, even false, marks
		/// the setting as overridden.
		/// </summary>
		public bool BuildCompressed
		{
			set { 
				m_bCompressed = value;
				m_bCompressedOverridden = true;
			}
		}

		/// <summary>
		/// Works the same way as BuildCompressed, using its own overridden flag.
		/// </summary>
		public bool BuildSetupExe
		{
			set 
			{ 
				m_bSetupExe = value;
				m_bSetupExeOverridden = true;
			}
		}

		public string MsiVersion
		{
			get { return m_strMsiVersion; }
			set { m_strMsiVersion = value; }
		}

		public string DotNetFrameworkVersion
		{
			get { return m_strDotNetFrameworkVersion; }
			set { m_strDotNetFrameworkVersion = value; }
		}

		public string DotNetUtilPath
		{
			get { return m_strDotNetPath; }
			set { m_strDotNetPath = value; }
		}

		public string ProductVersion
		{
			get { return m_strProductVersion; }
			set { m_strProductVersion = value; }
		}

		public ITaskItem[] RunMsiValidator
		{
			get { return m_arrMsiValidator; }
			set { m_arrMsiValidator = value; }
		}

		public bool RunUpgradeValidation 
		{
			get { return m_bRunUpgradeValidation; }
			set { m_bRunUpgradeValidation = value; }
		}

		public bool StopOnFirstError
		{
			get { return m_bStopOnError; }
			set { m_bStopOnError = value; }
		}

		public bool MinoNexVerboseOutput
		{
			get { return m_bVerbose; }
			set { m_bVerbose = value; }
		}

		public string DigitalCertificatePassword
		{
			get { return m_strstrDigCertPassword; }
			set { m_strstrDigCertPassword = value; }
		}

		/// <summary>
		/// MSBuild reads the [Output] properties after the task runs; nothing in this part assigns
		/// them.
		/// </summary>
		[Output]
		public string Disk1Folder
		{
			get { return m_strDisk1Folder; }
			set { m_strDisk1Folder = value; }
		}

		[Output]
		public string MSIPackageFileName
		{
			get { return m_strMSIPackageName; }
			set { m_strMSIPackageName = value; }
		}

		[Output]
		public string SummaryInfoComments
		{
			get { return m_strSummaryInfoComments; }
			set { m_strSummaryInfoComments = value; }
		}
		#endregion

		#region Native Wrappers
		/// <summary>
		/// In verbose mode the text logs at normal importance; otherwise it logs at low importance,
		/// so it shows only in detailed logs.
		/// </summary>
		unsafe public void Note(char* message)
		{
			if (m_bVerbose)
				Log.LogMessage(new string(message));
			else
				Log.LogMessage(MessageImportance.Low, new string(message));
		}

		/// <summary>
		/// LoadStringA turns the ID into a format string, and args fill its placeholders.
		/// </summary>
		public void Note(Int32 message, params Object[] args)
		{
			if (m_bVerbose)
				Log.LogMessage(LoadStringA((uint)message), args);
			else
				Log.LogMessage(MessageImportance.Low, LoadStringA((uint)message), args);
		}

		unsafe public void Msg(char* message)
		{
			Log.LogMessage(new string(message));
		}

		public void Msg(Int32 message, params Object[] args)
		{
			Log.LogMessage(LoadStringA((uint)message), args);
		}

		/// <summary>
		/// The counter rises before the warning is logged, so it counts every warning raised
		/// through these wrappers.
		/// </summary>
		unsafe public void Warn(char* message)
		{
			++m_lWarningCount;
			Log.LogWarning(new string(message));
		}

		public void Warn(Int32 message, params Object[] args)
		{
			++m_lWarningCount;
			Log.LogWarning(LoadStringA((uint)message), args);
		}

		unsafe public void Error(char* message)
		{
			++m_lErrorCount;
			Log.LogError(new string(message));
		}

		public void Error(Int32 message, params Object[] args)
		{
			++m_lErrorCount;
			Log.LogError(LoadStringA((uint)message), args);
		}

		#endregion

		#region Private Helpers
		/// <summary>
		/// Has three outcomes. An unknown project logs error 119 and returns null. A known project
		/// with no such group, or one registered name-only with a null map, logs note 120 and
		/// returns an empty new list. Otherwise it returns the stored list instance itself, so
		/// changes the caller makes show up in m_dProjectOutputGroups. The group is lower-cased to
		/// match the keys that ValidateOutputGroups stores, but the project name must match
		/// exactly.
		/// </summary>
		public List<ITaskItem> ResolveProjectOutputGroup(string strProject, string strGroup)
		{
			Dictionary<string, List<ITaskItem>> dProject = null;
			string strGroupLower = strGroup.ToLowerInvariant();

			if (!m_dProjectOutputGroups.ContainsKey(strProject))
			{
				Error(119, strProject, strGroup);
				return null;
			}
			
			dProject = m_dProjectOutputGroups[strProject];
			if (null == dProject || !dProject.ContainsKey(strGroupLower))
			{
				Note(120, strProject, strGroup);
				return new List<ITaskItem>();
			}

			List<ITaskItem> lGroup = dProject[strGroupLower];
			if (null == lGroup)
				return new List<ITaskItem>();

			return dProject[strGroupLower];
		}

		/// <summary>
		/// The best path an OutputGroups item has, as ValidateOutputGroups checks it and the engine
		/// receives it.
		/// </summary>
		internal static string OutputPathOf(ITaskItem itGroup)
		{
			// FinalOutputPath is used only when it is non-empty and names an existing file;
			// otherwise the item's FullPath metadata is returned.
			string strFinalPath = itGroup.GetMetadata("FinalOutputPath");
			if (string.IsNullOrEmpty(strFinalPath) || !System.IO.File.Exists(strFinalPath))
				return itGroup.GetMetadata("FullPath");
			else
				return strFinalPath;
		}

		/// <summary>
		/// Needs ValidatePathVariables to have filled m_dPathVariables first. "&lt;Src&gt;" is
		/// stripped to "Src" and looked up, and an unknown name gives null. An empty name,
		/// including "&lt;&gt;", returns all known names joined by commas, such as "Src,Out".
		/// </summary>
		public string GetPathVariable(string strPathVariable)
		{
			// First, we need to trim any surrounding brackets
			if (strPathVariable.StartsWith("<") && strPathVariable.EndsWith(">"))
				strPathVariable = strPathVariable.Substring(1, strPathVariable.Length - 2);

			if (string.IsNullOrEmpty(strPathVariable))
				return String.Join(",", new List<string>(m_dPathVariables.Keys).ToArray());
			else if (m_dPathVariables.ContainsKey(strPathVariable))
				return m_dPathVariables[strPathVariable];
			else
				return null;
		}

		/// <summary>
		/// Returns null when no validator was given; otherwise each item's string form, joined by
		/// ';'.
		/// </summary>
		protected string RunMsiValidatorString
		{
			get
			{
				if (RunMsiValidator == null)
					return null;
				List<string> lstrValidators = new List<string>();
				foreach (ITaskItem it in RunMsiValidator)
				{
					lstrValidators.Add(it.ToString());
				}
				return String.Join(";", lstrValidators.ToArray());
			}
		}

		/// <summary>
		/// A bad tool path returns false at once, because m_Is can't be built without it. Every
		/// later check runs even after an earlier one fails, so each bad input logs its own error
		/// in a single run.
		/// </summary>
		protected bool ValidateOptions()
		{
			bool bResult = true;
			if (!ValidateMinoNexPath())
			{
				Error(101, MinoNexPath);
				return false;
			}
			m_Is = new IsCoCreator(MinoNexPath);

			if (!ValidateProjectFile())
			{
				Error(102, Project);
				bResult = false;
			}

			if (!ValidateReleaseOrPatchConfig())
			{
				Error(147);
				bResult = false;
			}

			if (!ValidateOutDir())
			{
				Error(103, OutDir);
				bResult = false;
			}

			if (!ValidateMergeModulePaths())
			{
				Error(104);
				bResult = false;
			}

			// Its result is ignored; as written it returns true in every case.
			ValidatePrerequisitePaths(); // Doesn't care about validation results

			// These validators log their own per-item errors, so no summary error is added here.
			if (!ValidateReleaseFlags())
				bResult = false;

			if (!ValidatePathVariables())
				bResult = false;

			if (!ValidatePreprocessorDefines())
				bResult = false;

			if (!ValidatePropertyOverrides())
				bResult = false;

			if (!ValidateOutputGroups())
				bResult = false;

			// ValidateBuildType also sets Build to "Complete" when it is empty, so error 105 can
			// only report a non-empty value.
			if (!ValidateBuildType())
			{
				Error(105, Build);
				bResult = false;
			}

			if (!ValidateMsiValidator())
			{
				Error(106, RunMsiValidator);
				bResult = false;
			}

			if (!ValidateTriceSpecificProperties())
				bResult = false;

			return bResult;
		}

		protected bool ValidateMinoNexPath()
		{
			string strIsPath = null;

			if (string.IsNullOrEmpty(MinoNexPath)) // Need to find it
			{
				// First, look at the registry entry
				strIsPath = null;
				// Without an explicit MinoNexPath, the tool is sought first under the registry
				// install location plus "System", then in each PATH entry; the first folder that
				// passes VerifyMinoNexPath wins and is stored back into MinoNexPath.
				Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(string.Format("SOFTWARE\\{0}\\31.0\\{1}", "MinoNex", "Professional"));
				// OpenSubKey returns null when the key is absent, and the search then falls
				// through to PATH.
				if (rk != null)
				{
					strIsPath = rk.GetValue(@"Install Location") as string;
					if (!string.IsNullOrEmpty(strIsPath))
					{
						strIsPath = System.IO.Path.Combine(strIsPath, "System");
						if (VerifyMinoNexPath(strIsPath))
						{
							// Found the install
							MinoNexPath = strIsPath;
							return true;
						}
					}
				}

				// Now, look through the path to see if there's an IS folder
				strIsPath = Environment.GetEnvironmentVariable("PATH");
				// With no PATH there is nothing left to search; ValidateOptions then logs error
				// 101 with the still-empty path.
				if (string.IsNullOrEmpty(strIsPath))
					return false;

				// Empty entries, as from ";;", are skipped, and the first entry holding
				// IsWiBuild.dll wins.
				string[] arrsPaths = strIsPath.Split(Path.PathSeparator);
				foreach (string strPath in arrsPaths)
				{
					if (!string.IsNullOrEmpty(strPath) && VerifyMinoNexPath(strPath))
					{
						MinoNexPath = strPath;
						return true;
					}
				}
				return false;
			}
			else // specified directly
			{
				// An explicit path is only checked, never searched for or replaced.
				return VerifyMinoNexPath(MinoNexPath);
			}
		}

		/// <summary>
		/// Exactly one of the two must be non-empty: both empty fails, both set fails, and one set
		/// passes.
		/// </summary>
		protected bool ValidateReleaseOrPatchConfig()
		{
			if (string.IsNullOrEmpty(ReleaseConfiguration) && string.IsNullOrEmpty(PatchConfiguration))
				return false; // Both can't be empty

			if ((!string.IsNullOrEmpty(ReleaseConfiguration)) && (!string.IsNullOrEmpty(PatchConfiguration)))
				return false; // Both can't be specified

			return true;
		}

		protected bool ValidateProjectFile()
		{
			if (string.IsNullOrEmpty(Project))
				return false;
			// Project is rewritten to an absolute path based on the current directory, even when
			// the file then turns out not to exist.
			Project = System.IO.Path.GetFullPath(Project);
			return System.IO.File.Exists(Project);
		}

		protected bool ValidateOutDir()
		{
			// Can, but doesn't have to be, specified
			if (string.IsNullOrEmpty(OutDir))
				return true;

			// A value such as "<Out>\Disk1" passes without a disk check, because it starts with
			// '<' and contains '>'; anything else must be an existing directory.
			return (System.IO.Directory.Exists(OutDir) || (OutDir[0] == '<' && OutDir.Contains(">")));
		}

		protected bool ValidateMergeModulePaths()
		{
			string strMM = null;
			// Reset on every call so no entries carry over from an earlier run.
			m_vecMergeModulePaths = new List<string>();

			// This one's pretty easy
			if (MergeModulePath == null)
				return true;

			bool bResult = true;

			// A missing folder logs warning 107 and is left out of m_vecMergeModulePaths, but the
			// result is still false, so ValidateOptions also logs error 104.
			for (int i = 0; i < MergeModulePath.GetLength(0); i++)
			{
				strMM = MergeModulePath[i];
				if (!System.IO.Directory.Exists(strMM))
				{
					bResult = false;
					Warn(107, strMM);
				}
				else
				{
					m_vecMergeModulePaths.Add(strMM);
				}
			}

			return bResult;
		}

		/// <summary>
		/// Copies the paths as given, without checking whether they exist.
		/// </summary>
		protected bool ValidatePrerequisitePaths()
		{
			m_vecPrerequisitePaths = new List<string>();
			if (PrerequisitePath == null)
				return true;

			for (int i = 0; i < PrerequisitePath.GetLength(0); ++i)
				m_vecPrerequisitePaths.Add(PrerequisitePath[i]);

			return true;
		}

		protected bool ValidateReleaseFlags()
		{
			string strFlag = null;
			m_strReleaseFlags = "";

			// Easy
			if (ReleaseFlags == null)
				return true;

			bool bResult = true;

			// A flag containing a space logs error 108, yet every flag, including a bad one, still
			// goes into the joined string: {"A","B"} becomes "A;B".
			for (int i = 0; i < ReleaseFlags.GetLength(0); ++i)
			{
				strFlag = ReleaseFlags[i];
				if (strFlag.IndexOf(" ") >= 0)
				{
					bResult = false;
					Error(108, strFlag);
				}
			}

			// Join them all together in a single string
			m_strReleaseFlags = String.Join(";", ReleaseFlags);
			return bResult;
		}

		protected bool ValidatePathVariables()
		{
			ITaskItem itPath = null;
			string strPathVar = null;
			string strPathDir = null;
			m_dPathVariables = new Dictionary<string, string>();

			// Easy
			if (PathVariables == null)
				return true;

			bool bResult = true;

			// Each item's spec is the directory and its PathVariable metadata is the name. An item
			// with no name or a missing directory logs an error and is skipped. A repeated name
			// logs warning 111 and the last one wins, so Src=C:\a then Src=C:\b leaves C:\b.
			for (int i = 0; i < PathVariables.GetLength(0); ++i)
			{
				itPath = PathVariables[i];
				// The variable name must be specified
				if (string.IsNullOrEmpty(itPath.GetMetadata("PathVariable")))
				{
					bResult = false;
					Error(109, itPath, "PathVariable");
					continue;
				}

				// Make sure that the directory exists
				if (!System.IO.Directory.Exists(itPath.ToString()))
				{
					bResult = false;
					Error(110, itPath.GetMetadata("PathVariable"), itPath);
					continue;
				}

				// Add it to the dictionary
				strPathVar = itPath.GetMetadata("PathVariable");
				strPathDir = itPath.ToString();

				// Is it already there
				if (m_dPathVariables.ContainsKey(strPathVar))
				{
					Warn(111, strPathVar, strPathDir); // Give a warning indicating it's being overridden
				}
				
				m_dPathVariables[strPathVar] = strPathDir;

			}

			return bResult;
		}

		protected bool ValidatePreprocessorDefines()
		{
			ITaskItem itDef = null;
			string strToken = null;
			string strValue = null;

			m_dPreprocessor = new Dictionary<string, string>();

			if (PreprocessorDefines == null)
				return true;

			bool bResult = true;

			// The Token metadata names the define and the item spec is its value, which is not
			// checked. A repeated token logs warning 113 and keeps the last value.
			for (int i = 0; i < PreprocessorDefines.GetLength(0); ++i)
			{
				itDef = PreprocessorDefines[i];
				if (string.IsNullOrEmpty(itDef.GetMetadata("Token")))
				{
					// The preprocessor variable needs to be named
					bResult = false;
					Error(112, itDef, "Token");
					continue;
				}
				strToken = itDef.GetMetadata("Token");
				strValue = itDef.ToString();
				if (m_dPreprocessor.ContainsKey(strToken))
				{
					Warn(113, strToken, strValue);
				}

				m_dPreprocessor[strToken] = strValue;
			}

			return bResult;
		}

		protected bool ValidatePropertyOverrides()
		{
			ITaskItem itDef = null;
			string strProperty = null;
			string strValue = null;

			m_dPropertyOverrides = new Dictionary<string, string>();

			if (PropertyOverrides == null)
				return true;

			bool bResult = true;

			// Built the same way as the preprocessor defines, keyed by Property metadata, with
			// error 145 for a missing name and warning 146 for a repeat.
			for (int i = 0; i < PropertyOverrides.GetLength(0); ++i)
			{
				itDef = PropertyOverrides[i];
				if (string.IsNullOrEmpty(itDef.GetMetadata("Property")))
				{
					bResult = false;
					Error(145, itDef, "Property");
					continue;
				}
				strProperty = itDef.GetMetadata("Property");
				strValue = itDef.ToString();

				if (m_dPropertyOverrides.ContainsKey(strProperty))
				{
					Warn(146, strProperty, strValue);
				}

				m_dPropertyOverrides[strProperty] = strValue;
			}

			return bResult;
		}

		protected bool ValidateOutputGroups()
		{
			ITaskItem itGroup = null;
			string strProjectName = null;
			string strOutputGroup = null;
			m_dProjectOutputGroups = new Dictionary<string, Dictionary<string, List<ITaskItem>>>();
			string strOutput = null;

			if (OutputGroups == null)
				return true;

			bool bResult = true;

			// Items are sorted in the order name, then group, then file: no Name is error 114; a
			// Name with no OutputGroup is a name-only entry; a group whose output file doesn't
			// exist logs error 117 and is not stored; anything else is filed under project and
			// group.
			for (int i = 0; i < OutputGroups.GetLength(0); ++i)
			{
				itGroup = OutputGroups[i];
				strProjectName = itGroup.GetMetadata("Name");
				strOutputGroup = itGroup.GetMetadata("OutputGroup").ToLowerInvariant(); // make it case-insensitive

				// strOutput is the best path that we have
				strOutput = OutputPathOf(itGroup);

				if (string.IsNullOrEmpty(strProjectName))
				{
					// The name is required
					bResult = false;
					Error(114, itGroup, "Name");
				}
				else if (string.IsNullOrEmpty(strOutputGroup))
				{
					// Skip the entry if it's just a project name
					if (m_dProjectOutputGroups.ContainsKey(strProjectName))
					{
						bResult = false;
						Error(115, itGroup, strProjectName, "OutputGroup");
					}
					else
					{
						Warn(116, itGroup, strProjectName, "OutputGroup");
						// A name-only entry stores null as the group map. That name cannot take
						// another name-only entry; a later real group for it replaces the null below.
						m_dProjectOutputGroups.Add(strProjectName, null);
					}
				}
				else if (! System.IO.File.Exists(strOutput))
				{
					Error(117, itGroup, strProjectName, strOutputGroup);
				}
				else // Everything seems okay, so let's try to enter the data
				{
					Dictionary<string, List<ITaskItem>> dProjs = null;
					List<ITaskItem> vGroups = null;
					// The null check matters because a name-only entry stored null; a real group
					// for that project replaces the null with a new map.
					if (m_dProjectOutputGroups.ContainsKey(strProjectName) && null != m_dProjectOutputGroups[strProjectName])
					{
						dProjs = m_dProjectOutputGroups[strProjectName];
					}
					else
					{
						dProjs = new Dictionary<string, List<ITaskItem>>();
						m_dProjectOutputGroups[strProjectName] = dProjs;
					}
					// Items that share a project and group gather in one list; "Built" and "built"
					// land together because the group was lower-cased.
					if (dProjs.ContainsKey(strOutputGroup))
					{
						vGroups = dProjs[strOutputGroup];
					}
					else
					{
						vGroups = new List<ITaskItem>();
						dProjs.Add(strOutputGroup, vGroups);
					}

					vGroups.Add(itGroup); // Add the entry
				}
			}

			return bResult;
		}

		protected bool ValidateBuildType()
		{
			if (string.IsNullOrEmpty(Build))
				Build = "Complete"; // Doesn't have to be specified
			// The comparison is case-sensitive, so "complete" fails while "Complete" passes.
			return (Build == "Complete" || Build == "Compile" || Build == "Tables" || Build == "FilesAndTables" || Build == "UpgradeOnly");
		}

		protected bool ValidateMsiValidator()
		{
			// An MSI validator file doesn't have to be specified at all
			if (RunMsiValidator == null)
				return true;

			// If specified, each file must exist
			ITaskItem[] arrVals = RunMsiValidator;
			ITaskItem itFile = null;
			// Stops at the first missing file; ValidateOptions then logs error 106 with the whole
			// array rather than the missing item.
			for (int i = 0; i < arrVals.Length; ++i)
			{
				itFile = arrVals[i];
				if (!System.IO.File.Exists(itFile.ToString()))
					return false; // Break if we fail once
			}

			return true;
		}

		/// <summary>
		/// An empty value passes and leaves m_strRegAsm and m_strInstallUtilLib unset. Otherwise
		/// the folder must exist and contain both RegAsm.exe and InstallUtilLib.dll, and both paths
		/// are stored even when that check then fails.
		/// </summary>
		protected bool ValidateDotNetPath()
		{
			if (string.IsNullOrEmpty(DotNetUtilPath))
				return true;  // not required

			if (!System.IO.Directory.Exists(DotNetUtilPath))
				return false;

			m_strRegAsm = System.IO.Path.Combine(DotNetUtilPath, "RegAsm.exe");
			m_strInstallUtilLib = System.IO.Path.Combine(DotNetUtilPath, "InstallUtilLib.dll");

			// Both of these must exist
			return (System.IO.File.Exists(m_strRegAsm) && System.IO.File.Exists(m_strInstallUtilLib));

		}

		protected bool VerifyMinoNexPath(string strPath)
		{
			// Simply insist that IsWiBuild.dll exist in the specified path
			Note(118, strPath);
			if (System.IO.File.Exists(System.IO.Path.Combine(strPath, "IsWiBuild.dll")))
			{
				Note(143, "IsWiBuild.dll");
				return true;
			}
			return false;
		}

		protected void WriteLogHeader()
		{
			// m_bLimited takes precedence over m_bIsExpress when choosing the first line; the four
			// lines after it are the same in every case.
			if (m_bLimited)
				Msg(149);
			else if (m_bIsExpress)
				Msg(125);
			else
				Msg(126);
			Msg(127);
			Msg(128);
			Msg(129);
			Msg(130);
		}
		#endregion

		#region Fields not to be marshalled
		unsafe protected CTaskBuildEvent* m_pTbe;
		#endregion

		#region IDisposable Members

		/// <summary>
		/// ReleaseResources runs only when disposing is true, which here comes only from the public
		/// Dispose.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				ReleaseResources(); // We want to attempt this only if called from Dispose
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// Suppressing finalization makes this the object's only cleanup path, and KeepAlive
			// keeps the object reachable until the calls above have finished.
			GC.SuppressFinalize(this);
			GC.KeepAlive(this);
		}
		#endregion
	}
}
