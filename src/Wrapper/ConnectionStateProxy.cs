namespace Brimeto.Ssi.DriverProxy.Common.Wrapper;

/// <summary>
///     Defines the possible states of a SSI connection communicator.
///     For internal use in the ProxyDriver class only.
/// </summary>
public enum ConnectionStateProxy
{
    /// <summary>
    /// Numbers must match the native driver. CS_LINKTEMPDOWN has no host counterpart and is read as
    /// CS_LINKDOWN.
    /// </summary>
    CS_CONNECTED     = 0,
    CS_CONNECTING    = 1,
    CS_DISCONNECTED  = 2,
    CS_DISCONNECTING = 3,
    CS_LINKDOWN      = 4,
    CS_LINKTEMPDOWN  = 5
}
