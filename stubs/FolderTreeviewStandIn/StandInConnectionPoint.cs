// Part of the stand-in for the native folder-tree ActiveX control: its one connection point, for
// the __FolderTreeview event interface.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using DravaZa;

namespace FolderTreeviewStandIn
{
    internal class StandInConnectionPoint : IConnectionPoint
    {
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        // Cookies only grow, so the sinks are kept, and raised, in the order they were advised.
        private readonly SortedDictionary<int, __FolderTreeview> sinks = new SortedDictionary<int, __FolderTreeview>();
        private int lastCookie;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            __FolderTreeview sink = pUnkSink as __FolderTreeview;
            if (sink == null)
                throw new COMException("The sink does not implement __FolderTreeview", CONNECT_E_CANNOTCONNECT);
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, sink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
                throw new COMException("No sink is connected with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
        }

        /// <summary>
        /// A copy, so that a handler may advise or unadvise while an event is raised.
        /// </summary>
        internal List<__FolderTreeview> Sinks()
        {
            return sinks.Values.ToList();
        }

        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
