// Stand-in for the sync engine's COM server, which owns the ISyncEvents connection point and sends
// progress while it synchronizes. That server is not here, and these machines have no COM
// activation: this managed object serves the connection point for ISyncEvents alone, keeps the
// advised sinks by cookie, and sends a progress report to every advised sink.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Lordarel.Sync.Interop;

namespace Stubs
{
    public class SyncEngine : IConnectionPointContainer, IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION, which a connection point answers for a cookie it does not hold.
        private const int NoConnection = unchecked((int)0x80040200);

        private readonly Dictionary<int, ISyncEvents> m_sinks = new Dictionary<int, ISyncEvents>();
        private int m_lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(ISyncEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, NoConnection);
            }
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(ISyncEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_lastCookie;
            m_sinks.Add(pdwCookie, (ISyncEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_sinks.Remove(dwCookie))
            {
                throw new COMException("No sink advised with cookie " + dwCookie, NoConnection);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Sends one progress report to every advised sink: OnProgress with the stage, then
        /// OnProgress2 with the label, each with the percentage.
        /// </summary>
        public void ReportProgress(_SyncProgress progress, string progressLabel, double fPercent)
        {
            foreach (ISyncEvents sink in m_sinks.Values)
            {
                sink.OnProgress(progress, fPercent);
                sink.OnProgress2(progressLabel, fPercent);
            }
        }
    }
}
