using System;
using System.Runtime.InteropServices;

namespace msclr.interop
{
	internal partial class NativeUnicodeString
	{
		/// <summary>
		/// Releases the unmanaged copy; a second call finds nothing to release.
		/// </summary>
		private void Free()
		{
			if (_ip != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(_ip);
				_ip = IntPtr.Zero;
			}
		}
	}
}
