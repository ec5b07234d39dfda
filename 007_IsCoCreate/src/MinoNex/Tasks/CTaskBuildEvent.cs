using System;
using System.Runtime.InteropServices;

namespace MinoNex.Tasks
{
	/// <summary>
	/// The native event sink the build engine reports through. Its first field points to a table of
	/// four functions (Note, Msg, Warn, Error), each taking the sink and a zero-terminated UTF-16
	/// message; the second holds a handle to the task that receives them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct CTaskBuildEvent
	{
		public IntPtr m_pVtbl;
		public IntPtr m_hTask;

		[UnmanagedFunctionPointer(CallingConvention.StdCall)]
		unsafe delegate void EventProc(CTaskBuildEvent* pThis, char* message);

		// The delegates stay referenced for the life of the process, so their thunks stay valid.
		static readonly EventProc s_pfnNote = OnNote;
		static readonly EventProc s_pfnMsg = OnMsg;
		static readonly EventProc s_pfnWarn = OnWarn;
		static readonly EventProc s_pfnError = OnError;
		static readonly IntPtr s_pVtbl = CreateVtbl();

		static IntPtr CreateVtbl()
		{
			EventProc[] arrProcs = { s_pfnNote, s_pfnMsg, s_pfnWarn, s_pfnError };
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
	}
}
