/*
 * Contracts for queues that take event arguments either through Enqueue or directly through
 * InvokeEvent, and that expose a SensorBase. The second variant serves two EventArgs types through
 * overloads.
 */
using System;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge;

public interface IEventInvokeQueue<TEventArgs> where TEventArgs : EventArgs
{
    void Enqueue(TEventArgs item);
    void InvokeEvent(TEventArgs item);
    SensorBase Sensor { get; }
}

public interface IEventInvokeQueue2<TEventArgs1, TEventArgs2> 
    where TEventArgs1 : EventArgs 
    where TEventArgs2 : EventArgs
{
    void Enqueue(TEventArgs1 item);
    void Enqueue(TEventArgs2 item);
    void InvokeEvent(TEventArgs1 item);
    void InvokeEvent(TEventArgs2 item);
    SensorBase Sensor { get; }
}
