namespace Lordarel.Sync.Interop
{
	using System;
	using System.Runtime.InteropServices;
	using System.Threading;

	internal sealed partial class ISyncEvents_EventProvider
	{
		/// <summary>
		/// Unadvises every sink still listed and releases the connection point, under the lock
		/// that add and remove take. Like a finalizer, it lets no exception out.
		/// </summary>
		public void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (ISyncEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
