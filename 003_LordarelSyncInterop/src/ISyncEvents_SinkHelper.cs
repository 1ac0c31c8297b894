namespace Lordarel.Sync.Interop
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The sink that ISyncEvents_EventProvider advises on the connection point, one per handler:
	/// it hands each event to its delegate when one is set, and keeps the cookie for Unadvise.
	/// </summary>
	[ ClassInterface(ClassInterfaceType.None) ]
	internal sealed class ISyncEvents_SinkHelper : ISyncEvents
	{
		public int m_dwCookie;
		public ISyncEvents_OnProgressEventHandler m_OnProgressDelegate;
		public ISyncEvents_OnProgress2EventHandler m_OnProgress2Delegate;

		public void OnProgress(_SyncProgress progress, double fPercent)
		{
			if (m_OnProgressDelegate != null)
			{
				m_OnProgressDelegate(progress, fPercent);
			}
		}

		public void OnProgress2(string progressLabel, double fPercent)
		{
			if (m_OnProgress2Delegate != null)
			{
				m_OnProgress2Delegate(progressLabel, fPercent);
			}
		}
	}
}
