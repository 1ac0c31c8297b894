/*
 * Turns managed event add and remove calls into COM connection-point Advise and Unadvise calls.
 * Each add creates one sink helper that holds one delegate and advises it, then lists the helper.
 * The connection point is looked up lazily on the first add. Removing the last listed sink
 * releases the connection point and drops the list, so a later add looks it up again. Every entry
 * point locks the provider itself.
 */
namespace Lordarel.Sync.Interop
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Threading;

	#pragma warning disable 658

	/// <summary>
	/// The runtime reads this attribute to know which source interface the events come from and
	/// which provider class to construct.
	/// </summary>
	[ComEventInterface(typeof(ISyncEvents), typeof(ISyncEvents_EventProvider))]
	[ComVisible(false)]
	internal interface ISyncEvents_Event
	{
		[ComVisible(false)]
		void add_OnProgress(ISyncEvents_OnProgressEventHandler handler);
		[ComVisible(false)]
		void remove_OnProgress(ISyncEvents_OnProgressEventHandler handler);
		[ComVisible(false)]
		void add_OnProgress2(ISyncEvents_OnProgress2EventHandler handler);
		[ComVisible(false)]
		void remove_OnProgress2(ISyncEvents_OnProgress2EventHandler handler);
	}

	[ ClassInterface(ClassInterfaceType.None) ]
	internal sealed partial class ISyncEvents_EventProvider : ISyncEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and used only by Init to find the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null before the first add and again after the last remove. Init runs whenever it is
		/// null.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Replaces the list with an empty one each time it runs. This is correct because Init only
		/// runs when the connection point is null, and the list is then either unset or just
		/// dropped by remove.
		/// </summary>
		private void Init()
		{
			System.Guid eventsGuid = typeof(ISyncEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_OnProgress(ISyncEvents_OnProgressEventHandler handler)
		{
			#pragma warning disable 420
			// Locking on this serializes add, remove and Finalize against each other.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				ISyncEvents_SinkHelper sinkHelper = new ISyncEvents_SinkHelper();
				// Advise runs before the delegate is stored and the helper is listed, so if it
				// throws, nothing is listed. It writes the cookie straight into the helper's field
				// for the later Unadvise.
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
				sinkHelper.m_OnProgressDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			#pragma warning restore 420
		}

		public void remove_OnProgress(ISyncEvents_OnProgressEventHandler handler)
		{
			#pragma warning disable 420
			Monitor.Enter(this);
			try
			{
				// A null list means nothing was ever added, or the last sink was removed, so there
				// is nothing to find.
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							ISyncEvents_SinkHelper sinkHelper = (ISyncEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Sinks made by add_OnProgress2 hold no OnProgress delegate, so the
							// null check skips them. Only the first match is removed, so a handler
							// added twice needs two removes.
							if (sinkHelper.m_OnProgressDelegate != null && sinkHelper.m_OnProgressDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count is the size before RemoveAt. With two sinks, one remains
								// and the connection stays. With one sink, the list is now empty,
								// so the connection point is released and both fields are nulled.
								if (count > 1)
									break;
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint   = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			#pragma warning restore 420
		}

		public void add_OnProgress2(ISyncEvents_OnProgress2EventHandler handler)
		{
			#pragma warning disable 420
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				ISyncEvents_SinkHelper sinkHelper = new ISyncEvents_SinkHelper();
				m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
				sinkHelper.m_OnProgress2Delegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
			#pragma warning restore 420
		}

		/// <summary>
		/// Mirrors remove_OnProgress, but matches the OnProgress2 delegate.
		/// </summary>
		public void remove_OnProgress2(ISyncEvents_OnProgress2EventHandler handler)
		{
			#pragma warning disable 420
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							ISyncEvents_SinkHelper sinkHelper = (ISyncEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_OnProgress2Delegate != null && sinkHelper.m_OnProgress2Delegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
									break;
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint   = null;
								m_aEventSinkHelpers = null;
								break;
							}
							index++;
						}
						while (index < count);
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			#pragma warning restore 420
		}

		/// <summary>
		/// The cast fails here if the object is not a connection-point container. No lookup happens
		/// until the first add.
		/// </summary>
		public ISyncEvents_EventProvider(object connectionPointContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
		}

		public void Dispose()
		{
			// Finalize unadvises every listed sink under the same lock that add and remove use.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
