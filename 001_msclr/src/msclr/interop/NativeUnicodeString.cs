using System;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal partial class NativeUnicodeString : context_node_base, IDisposable
	{
		private IntPtr _ip;

		/// <summary>
		/// Copies the text into unmanaged memory as UTF-16 and hands its address back through
		/// _to_object.
		/// </summary>
		public unsafe NativeUnicodeString(char** _to_object, string _from_object)
		{
			_ip = Marshal.StringToHGlobalUni(_from_object);
			*_to_object = (char*)_ip.ToPointer();
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				Free();
			}
			else
			{
				Free();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
