using System;
using System.Runtime.InteropServices;

namespace MinoNex.Tasks
{
	/// <summary>
	/// The part of the build engine's interface (IsWiBuild.dll) that the task uses: the validated
	/// settings go in one by one, Build runs the engine and reports through the event sink, and the
	/// outputs are read back by name.
	/// </summary>
	[ComImport, Guid("b134c49b-5563-42f3-91ef-a90262333fed"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IIsWiBuild
	{
		/// <summary>
		/// Hands one setting to the engine; a setting given more than once adds to a list.
		/// </summary>
		void SetOption([MarshalAs(UnmanagedType.LPWStr)] string strName, [MarshalAs(UnmanagedType.LPWStr)] string strValue);

		/// <summary>
		/// Runs the build; pEvents is the task's CTaskBuildEvent. A negative result is a failure.
		/// </summary>
		[PreserveSig]
		int Build(IntPtr pEvents);

		/// <summary>
		/// Reads an output of the last build: Disk1Folder, MSIPackageFileName or SummaryInfoComments.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOutput([MarshalAs(UnmanagedType.LPWStr)] string strName);
	}
}
