/*
 * Pairs a settable event invoke queue with settable EventHandler delegates: one handler for the
 * single-type bridge, and one per EventArgs type for the two-type bridge, matching the two invoke
 * queue interfaces.
 */
using System;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge;

/// <summary>
///     Common interface for different listener bridge implementations
/// </summary>
public interface IListenerBridge<TEventArgs> where TEventArgs : EventArgs
{
    IEventInvokeQueue<TEventArgs> EventInvokeQueue { get; set; }
    EventHandler<TEventArgs> EventHandler { get; set; }
}

public interface IListenerBridge2<TEventArgs1, TEventArgs2> 
    where TEventArgs1 : EventArgs
    where TEventArgs2 : EventArgs
{
    IEventInvokeQueue2<TEventArgs1, TEventArgs2> EventInvokeQueue { get; set; }
    EventHandler<TEventArgs1> EventHandler1 { get; set; }
    EventHandler<TEventArgs2> EventHandler2 { get; set; }
}
