/*
 * Declares the enumerations for setup modes, bootstrap states, parcel install, staging and
 * progress states, error sources and progress flags. Every type carries a TypeIdentifier with the
 * same scope GUID and a matching name, so the runtime can treat it as equivalent to a type with
 * that scope and identifier in another assembly.
 */
using System.Windows;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace SetupSuite
{
	/// <summary>
	/// The members take implicit values 0 to 4 in declaration order, so inserting one shifts every
	/// later value.
	/// </summary>
	[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite.EnumParcelProgressState")]
	public enum EnumParcelProgressState
	{
		eppsInstalling,
		eppsModify,
		eppsRepair,
		eppsRemove,
		eppsComplete
	}

	[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite.EnumProgressFlags")]
	public enum EnumProgressFlags
	{
		/// <summary>
		/// Each value is a distinct bit, so the two can be combined with OR and tested apart with
		/// AND; 0x3 marks both as valid.
		/// </summary>
		epfProgressValid	=	0x00000001,
		epfMessageValid		=	0x00000002
	}

	[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite.EnumBootstrapErrorSource")]
	public enum EnumBootstrapErrorSource
	{
		ebesStaging = 0,
		ebesTransaction,
		ebesParcel,
		ebesResource,
		ebesEngine,
		ebesWinFeatureInstall,
	}

	[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite.EnumBootstrapState")]
	public enum EnumBootstrapState
	{
		ebsInitializing				=	0,
		ebsUISelection				=	1,
		ebsStage					=	2,
		ebsInstall					=	3,
		ebsComplete					=	4,
		ebsCanceled					=	5,
		ebsRebooting				=	6,
		ebsResuming					=	7,
		ebsDlgEditorInit			=	8,
		ebsSetWindowHandle			=	9,

		ebsShutdownWizard			=	10,
		ebsUpdateWizardPage			=	11,
		ebsGetControlHandles		=	12,
		ebsDisplayDialog			=	13,
		ebsShowDownloadUpdateUI		=	14,
		ebsDownloadUpdateSuccess	=	15,
		ebsDownloadUpdateFailure	=	16,

		ebsResourceInit				=	17,

		/// <summary>
		/// The engine is asking whether to cancel; the UI then lets a waiting call go without asking again.
		/// </summary>
		ebsQueryCancelled			=	18,

		/// <summary>
		/// At -1 this lies outside the 0 to 18 range of the other states, so it cannot collide with
		/// any of them.
		/// </summary>
		ebsInvalid					=	-1
	}

	[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite.EnumInstallMode")]
	public enum EnumInstallMode
	{
		eimInstall				=	0,
		eimUIMaintSelection		=	1,
		eimModify				=	2,
		eimRemove				=	3,
		eimRepair				=	4,		
		eimAdmin				=	5,
		eimRunUpdate			=	6,

		/// <summary>
		/// At 7, this is one past eimRunUpdate, the highest other mode.
		/// </summary>
		eimInvalid				=	7
	}

	[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite.EnumParcelInstallState")]
	public enum EnumParcelInstallState
    {
        episAbsent              =   0,
        episInstalled           =   1,
        episModify              =   2,
        episRepair              =   3,
        episRemove              =   4,
        episNoAction            =   5,
        
        episInvalid             =   6
    }

	[TypeIdentifier("F0203356-C692-4CE0-A0D7-35DFDC2CC2A4", "SetupSuite.EnumParcelStagingState")]
	public enum EnumParcelStagingState
	{
		epssFileAtSource		=	0,
		epssFileMissingAtSource	=	1,
		epssExtracting			=	2,
		epssDownloading			=	3,
	}
}
