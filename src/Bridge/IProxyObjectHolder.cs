namespace Brimeto.Ssi.DriverProxy.Common.Bridge;

/// <summary>
///     Interface for accessing proxy objects.
///     Used by the ProxyObjectMapper to manage multiple objects referencing to the same proxy object (1 on 1 relation).
/// </summary>
public interface IProxyObjectHolder<TProxyType>
{
    /// <summary>
    /// The proxy object that this holder shares with other holders.
    /// </summary>
    TProxyType ProxyObject { get; }

    /// <summary>
    /// Reloads the holder's own state from the proxy object.
    /// </summary>
    void UpdateFromProxy();
}
