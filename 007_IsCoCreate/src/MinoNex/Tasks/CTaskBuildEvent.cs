using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Build.Framework;

namespace MinoNex.Tasks
{
	/// <summary>
	/// The native event sink the build engine reports through. Its first field points to a table of
	/// four functions (Note, Msg, Warn, Error), each taking the sink and a zero-terminated UTF-16
	/// message, followed by the engine's two questions to the task: ResolveProjectOutputGroup (a
	/// project and a group; the group's files, one a line, or null for a project not listed) and
	/// GetPathVariable (a name, with or without its brackets; the folder, or null). Answers are
	/// BSTRs that the engine frees. The second field holds a handle to the task.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CTaskBuildEvent
	{
		public IntPtr m_pVtbl;
		public IntPtr m_hTask;

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		unsafe delegate void EventProc(CTaskBuildEvent* pThis, char* message);
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		unsafe delegate IntPtr OutputGroupProc(CTaskBuildEvent* pThis, char* project, char* group);
		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		unsafe delegate IntPtr PathVariableProc(CTaskBuildEvent* pThis, char* name);

		// The delegates stay referenced for the life of the process, so their thunks stay valid.
		static readonly EventProc s_pfnNote = OnNote;
		static readonly EventProc s_pfnMsg = OnMsg;
		static readonly EventProc s_pfnWarn = OnWarn;
		static readonly EventProc s_pfnError = OnError;
		static readonly OutputGroupProc s_pfnResolveProjectOutputGroup = OnResolveProjectOutputGroup;
		static readonly PathVariableProc s_pfnGetPathVariable = OnGetPathVariable;
		static readonly IntPtr s_pVtbl = CreateVtbl();

		static IntPtr CreateVtbl()
		{
			Delegate[] arrProcs = { s_pfnNote, s_pfnMsg, s_pfnWarn, s_pfnError, s_pfnResolveProjectOutputGroup, s_pfnGetPathVariable };
			IntPtr pVtbl = Marshal.AllocHGlobal(IntPtr.Size * arrProcs.Length);
			for (int i = 0; i < arrProcs.Length; ++i)
				Marshal.WriteIntPtr(pVtbl, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(arrProcs[i]));
			return pVtbl;
		}

		/// <summary>
		/// Allocates a sink that forwards to tsk; free it with Destroy.
		/// </summary>
		public static CTaskBuildEvent* Create(MinoNexx64 tsk)
		{
			CTaskBuildEvent* pTbe = (CTaskBuildEvent*)Marshal.AllocHGlobal(sizeof(CTaskBuildEvent));
			pTbe->m_pVtbl = s_pVtbl;
			pTbe->m_hTask = GCHandle.ToIntPtr(GCHandle.Alloc(tsk));
			return pTbe;
		}

		public static void Destroy(CTaskBuildEvent* pTbe)
		{
			GCHandle.FromIntPtr(pTbe->m_hTask).Free();
			Marshal.FreeHGlobal((IntPtr)pTbe);
		}

		static MinoNexx64 TaskOf(CTaskBuildEvent* pThis)
		{
			return (MinoNexx64)GCHandle.FromIntPtr(pThis->m_hTask).Target;
		}

		static void OnNote(CTaskBuildEvent* pThis, char* message) { TaskOf(pThis).Note(message); }
		static void OnMsg(CTaskBuildEvent* pThis, char* message) { TaskOf(pThis).Msg(message); }
		static void OnWarn(CTaskBuildEvent* pThis, char* message) { TaskOf(pThis).Warn(message); }
		static void OnError(CTaskBuildEvent* pThis, char* message) { TaskOf(pThis).Error(message); }

		static IntPtr OnResolveProjectOutputGroup(CTaskBuildEvent* pThis, char* project, char* group)
		{
			List<ITaskItem> lGroup = TaskOf(pThis).ResolveProjectOutputGroup(new string(project), new string(group));
			if (null == lGroup)
				return IntPtr.Zero;
			StringBuilder sbFiles = new StringBuilder();
			foreach (ITaskItem it in lGroup)
				sbFiles.Append(MinoNexx64.OutputPathOf(it)).Append('\n');
			return Marshal.StringToBSTR(sbFiles.ToString());
		}

		static IntPtr OnGetPathVariable(CTaskBuildEvent* pThis, char* name)
		{
			return Marshal.StringToBSTR(TaskOf(pThis).GetPathVariable(new string(name)));
		}
	}
}
