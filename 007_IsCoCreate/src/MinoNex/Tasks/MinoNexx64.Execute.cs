using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MinoNex.Tasks
{
	public partial class MinoNexx64
	{
		#region Build Engine
		/// <summary>
		/// The build engine's module, found in MinoNexPath.
		/// </summary>
		protected const string IsWiBuildModule = "IsWiBuild.dll";

		/// <summary>
		/// Class id of the build engine object in IsWiBuild.dll.
		/// </summary>
		protected static readonly Guid CLSID_IsWiBuild = new Guid("f799042b-81ae-406b-bd80-4a7f6965b599");

		/// <summary>
		/// The task's message texts by id, as LoadStringA hands them to the log.
		/// </summary>
		static readonly Dictionary<uint, string> s_dMessages = new Dictionary<uint, string>
		{
			{ 101, "The build engine IsWiBuild.dll was not found in MinoNexPath \"{0}\" (nor, when MinoNexPath is empty, in the install location or a PATH folder)." },
			{ 102, "The project file \"{0}\" does not exist." },
			{ 103, "The output folder OutDir \"{0}\" does not exist." },
			{ 104, "One or more MergeModulePath folders do not exist." },
			{ 105, "Build \"{0}\" is not a build type; use Complete, Compile, Tables, FilesAndTables or UpgradeOnly." },
			{ 106, "A file given in RunMsiValidator does not exist." },
			{ 107, "The merge module folder \"{0}\" does not exist; it is left out." },
			{ 108, "The release flag \"{0}\" contains a space." },
			{ 109, "The PathVariables item \"{0}\" has no {1} metadata." },
			{ 110, "The folder \"{1}\" of path variable {0} does not exist." },
			{ 111, "Path variable {0} is given more than once; \"{1}\" replaces the earlier value." },
			{ 112, "The PreprocessorDefines item \"{0}\" has no {1} metadata." },
			{ 113, "Preprocessor define {0} is given more than once; \"{1}\" replaces the earlier value." },
			{ 114, "The OutputGroups item \"{0}\" has no {1} metadata." },
			{ 115, "The OutputGroups item \"{0}\" of project {1} has no {2} metadata, and project {1} is already listed." },
			{ 116, "The OutputGroups item \"{0}\" of project {1} has no {2} metadata; only the project name is recorded." },
			{ 117, "The output file \"{0}\" of project {1}, output group {2}, does not exist." },
			{ 118, "Looking for the build engine in \"{0}\"." },
			{ 119, "Project {0} (output group {1}) is not listed in OutputGroups." },
			{ 120, "Project {0} has no output group {1}; it adds no files." },
			{ 121, "DotNetUtilPath \"{0}\" must be a folder holding RegAsm.exe and InstallUtilLib.dll." },
			{ 123, "The build engine failed with error 0x{0:X8}." },
			{ 125, "MinoNex Express build task" },
			{ 126, "MinoNex build task" },
			{ 127, "Builds a setup project with the MinoNex build engine (IsWiBuild.dll)." },
			{ 128, "Version 31.0, 64-bit." },
			{ 129, "Copyright (C) MinoNex. All rights reserved." },
			{ 130, "Options checked; starting the build engine." },
			{ 143, "Found {0}." },
			{ 145, "The PropertyOverrides item \"{0}\" has no {1} metadata." },
			{ 146, "Property {0} is overridden more than once; \"{1}\" replaces the earlier value." },
			{ 147, "Give exactly one of ReleaseConfiguration and PatchConfiguration." },
			{ 149, "MinoNex limited edition build task" },
		};

		/// <summary>
		/// Returns the task's message text for id.
		/// </summary>
		protected string LoadStringA(uint id)
		{
			string strText;
			return s_dMessages.TryGetValue(id, out strText) ? strText : id.ToString();
		}

		/// <summary>
		/// Validates the options, writes the log header, runs the build engine with the validated
		/// settings and sets the outputs. Succeeds when no error was logged.
		/// </summary>
		public override bool Execute()
		{
			m_lErrorCount = 0;
			m_lWarningCount = 0;
			try
			{
				if (!ValidateOptions())
					return false;

				WriteLogHeader();
				RunBuild();
			}
			finally
			{
				ReleaseResources();
			}
			return 0 == m_lErrorCount;
		}

		/// <summary>
		/// Creates the engine through m_Is, hands it the settings, builds and reads the outputs.
		/// </summary>
		unsafe protected void RunBuild()
		{
			IIsWiBuild pBuild = (IIsWiBuild)m_Is.CreateInstance(IsWiBuildModule, CLSID_IsWiBuild, typeof(IIsWiBuild).GUID);
			try
			{
				SetOption(pBuild, "Project", Project);
				SetOption(pBuild, "ProductConfiguration", ProductConfiguration);
				SetOption(pBuild, "ReleaseConfiguration", ReleaseConfiguration);
				SetOption(pBuild, "PatchConfiguration", PatchConfiguration);
				SetOption(pBuild, "OutDir", OutDir);
				SetOption(pBuild, "BuildName", BuildName);
				foreach (string strMM in m_vecMergeModulePaths)
					SetOption(pBuild, "MergeModulePath", strMM);
				foreach (string strPrq in m_vecPrerequisitePaths)
					SetOption(pBuild, "PrerequisitePath", strPrq);
				SetOption(pBuild, "ReleaseFlags", m_strReleaseFlags);
				foreach (KeyValuePair<string, string> kv in m_dPathVariables)
					SetOption(pBuild, "PathVariable", kv.Key + "=" + kv.Value);
				foreach (KeyValuePair<string, string> kv in m_dPreprocessor)
					SetOption(pBuild, "PreprocessorDefine", kv.Key + "=" + kv.Value);
				foreach (KeyValuePair<string, string> kv in m_dPropertyOverrides)
					SetOption(pBuild, "PropertyOverride", kv.Key + "=" + kv.Value);
				SetOption(pBuild, "Build", Build);
				if (m_bCompressedOverridden)
					SetOption(pBuild, "BuildCompressed", m_bCompressed.ToString());
				if (m_bSetupExeOverridden)
					SetOption(pBuild, "BuildSetupExe", m_bSetupExe.ToString());
				SetOption(pBuild, "RunMsiValidator", RunMsiValidatorString);
				SetOption(pBuild, "MsiVersion", MsiVersion);
				SetOption(pBuild, "DotNetFrameworkVersion", DotNetFrameworkVersion);
				SetOption(pBuild, "RegAsm", m_strRegAsm);
				SetOption(pBuild, "InstallUtilLib", m_strInstallUtilLib);
				SetOption(pBuild, "ProductVersion", ProductVersion);
				SetOption(pBuild, "RunUpgradeValidation", RunUpgradeValidation.ToString());
				SetOption(pBuild, "StopOnFirstError", StopOnFirstError.ToString());
				SetOption(pBuild, "DigitalCertificatePassword", DigitalCertificatePassword);

				m_pTbe = CTaskBuildEvent.Create(this);
				int hr = pBuild.Build((IntPtr)m_pTbe);
				if (hr < 0)
				{
					Error(123, hr);
					return;
				}

				Disk1Folder = pBuild.GetOutput("Disk1Folder");
				MSIPackageFileName = pBuild.GetOutput("MSIPackageFileName");
				SummaryInfoComments = pBuild.GetOutput("SummaryInfoComments");
			}
			finally
			{
				// The engine object must be gone before ReleaseResources unloads its module.
				Marshal.ReleaseComObject(pBuild);
			}
		}

		/// <summary>
		/// Hands a setting to the engine when it has a value.
		/// </summary>
		protected static void SetOption(IIsWiBuild pBuild, string strName, string strValue)
		{
			if (!string.IsNullOrEmpty(strValue))
				pBuild.SetOption(strName, strValue);
		}

		/// <summary>
		/// Checks the properties whose use depends on the edition.
		/// </summary>
		protected bool ValidateTriceSpecificProperties()
		{
			if (!ValidateDotNetPath())
			{
				Error(121, DotNetUtilPath);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Frees the event sink and unloads the engine's module.
		/// </summary>
		unsafe protected void ReleaseResources()
		{
			if (null != m_pTbe)
			{
				CTaskBuildEvent.Destroy(m_pTbe);
				m_pTbe = null;
			}
			if (null != m_Is)
			{
				m_Is.Dispose();
				m_Is = null;
			}
		}
		#endregion
	}
}
