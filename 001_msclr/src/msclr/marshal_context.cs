using System;
using System.Collections.Generic;

namespace msclr
{
namespace interop
{
	internal class marshal_context : IDisposable
	{
		internal readonly LinkedList<Object> _clean_up_list =
			new LinkedList<Object>();

		private void clean_up()
		{
			// Disposes entries in insertion order and skips any that are not IDisposable.
			foreach (Object item in _clean_up_list)
			{
				IDisposable d = item as IDisposable;
				if (d != null)
					d.Dispose();
			}
		}

		/// <summary>
		/// Entries are released only on the explicit Dispose path, never from a finalizer.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				clean_up();
		}

		public marshal_context()
		{}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
}
