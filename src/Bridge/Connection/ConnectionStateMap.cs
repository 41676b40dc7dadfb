/*
 * Pairs the five connection-layer states with their proxy values in a MappingTable, which converts
 * in both directions.
 */
using TX = Brimeto.Ssi.Connection;
using PX = Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Connection;

class ConnectionStateMap : MappingTable<ConnectionStateMap, TX.ConnectionState, PX.ConnectionStateProxy>
{
    protected override void Fill()
    {
        Add(TX.ConnectionState.Connected,    PX.ConnectionStateProxy.CS_CONNECTED);
        Add(TX.ConnectionState.Connecting,   PX.ConnectionStateProxy.CS_CONNECTING);
        Add(TX.ConnectionState.Disconnected, PX.ConnectionStateProxy.CS_DISCONNECTED);
        Add(TX.ConnectionState.Disconnecting,PX.ConnectionStateProxy.CS_DISCONNECTING);
        Add(TX.ConnectionState.LinkDown,     PX.ConnectionStateProxy.CS_LINKDOWN);
    }
    public new TX.ConnectionState MapValueToKey(PX.ConnectionStateProxy value)
    {
        // Fill pairs no key with CS_LINKTEMPDOWN, so it is folded into CS_LINKDOWN and comes back
        // as LinkDown. Because the method is declared new, a call made through a MappingTable
        // reference skips this step.
        if (value == PX.ConnectionStateProxy.CS_LINKTEMPDOWN)
        {
            value = PX.ConnectionStateProxy.CS_LINKDOWN; // Not existing, reset to LinkDown
        }

        return base.MapValueToKey(value);
    }
}
