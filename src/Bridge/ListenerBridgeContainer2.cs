using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Converts a native TS driver event listener to a proxy event listener capable of passing data over an ICollection.
    /// </summary>
    public class ListenerBridgeContainer2<TEventArgs1, TEventArgs2, TListener> :
        IEventInvokeQueue2<TEventArgs1, TEventArgs2>, IDisposable
        where TEventArgs1 : EventArgs
        where TEventArgs2 : EventArgs
        where TListener : class, IListenerBridge2<TEventArgs1, TEventArgs2>
    {
        /// <summary>
        /// Both queues are created lazily and set to null again when the last handler goes, so a
        /// later Add starts with fresh, open queues.
        /// </summary>
        private BlockingCollection<TEventArgs1> _eventArgsQueue1;
        private BlockingCollection<TEventArgs2> _eventArgsQueue2;
        /// <summary>
        /// Separate locks let events of the two types be delivered at the same time, while events
        /// of one type run one after another.
        /// </summary>
        private object _eventHandler1Lock = new object();
        private object _eventHandler2Lock = new object();

        /// <summary>
        /// Initializes a new instance of the <see cref="ListenerBridgeContainer2{TEventArgs1,TEventArgs2,TListener}"/> class.
        /// </summary>
        /// <param name="sensorBase">The sensor.</param>
        /// <param name="addAction">The add action.</param>
        /// <param name="removeAction">The remove action.</param>
        public ListenerBridgeContainer2(SensorBase sensorBase, Action<TListener> addAction, Action<TListener> removeAction)
        {
            _addAction = addAction;
            _removeAction = removeAction;
            _sensorBase = sensorBase;
        }

        private BlockingCollection<TEventArgs1> EventArgsQueue1
        {
            get
            {
                // The getter creates a new queue whenever the field is null, so reading this
                // property after RemoveListener has set it to null yields a new, empty queue.
                // Concurrent first reads publish one queue only.
                return LazyInitializer.EnsureInitialized(ref _eventArgsQueue1,
                    () => new BlockingCollection<TEventArgs1>(new ConcurrentQueue<TEventArgs1>()));
            }
            set { _eventArgsQueue1 = value; }
        }

        private BlockingCollection<TEventArgs2> EventArgsQueue2
        {
            get
            {
                return LazyInitializer.EnsureInitialized(ref _eventArgsQueue2,
                    () => new BlockingCollection<TEventArgs2>(new ConcurrentQueue<TEventArgs2>()));
            }
            set { _eventArgsQueue2 = value; }
        }

        #region IEventInvokeQueue2<TEventArgs1,TEventArgs2> Members

        /// <summary>
        /// Adds the event arguments to the processing queue 1.
        /// </summary>
        /// <param name="item"></param>
        public void Enqueue(TEventArgs1 item)
        {
            try
            {
                // The item and the work item use this particular queue instance, so after
                // RemoveListener swaps the field it still sees the completed old queue rather than
                // a new one.
                var eventArgsQueue1 = EventArgsQueue1; // for thread to get queue
                eventArgsQueue1.Add(item);
                // One work item is queued per added item, so the number of Take calls matches the
                // number of items and Take does not block while items remain.
                ThreadPool.QueueUserWorkItem(state =>
                {
                    // A queue completed by RemoveListener stops further delivery; items still in
                    // it are taken and dropped, as no listener is left for them.
                    if (eventArgsQueue1.IsCompleted)
                    {
                        return;
                    }

                    try
                    {
                        // Holding the lock across both Take and InvokeEvent keeps handler calls
                        // for this event type serialized, although pool threads may take them in
                        // any order.
                        lock (_eventHandler1Lock)
                        {
                            var data = eventArgsQueue1.Take();
                            if (!eventArgsQueue1.IsAddingCompleted)
                                InvokeEvent(data);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Take throws once the queue is completed and empty; that shutdown case is
                        // expected and is not logged.
                        if (!eventArgsQueue1.IsCompleted)
                        {
                            _sensorBase.ErrorLog("ListenerBridgeContainer<" +
                                    typeof(TEventArgs1).FullName + ", " + typeof(TListener).FullName + ">",
                                ex, "Error Accessing EventArgs Queue");
                        }
                    }
                });
            }
            catch (Exception e)
            {
                // Add throws if the queue was completed between the getter and the call; the
                // failure is logged and also raised through the shared notifier.
                _sensorBase.ErrorLog("EventHandler<" + typeof(TEventArgs1).FullName + ">", e,
                    "Adding " + typeof(TEventArgs1).FullName + " to Queue");
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
            }
        }

        /// <summary>
        /// Invokes the event handler with the specified arguments.
        /// </summary>
        /// <param name="args"></param>
        public void InvokeEvent(TEventArgs1 args)
        {
            try
            {
                // GetListener throws when no listener exists; the catch below logs that instead of
                // letting it reach the pool thread.
                GetListener()?.EventHandler1?.Invoke(this, args);
            }
            catch (Exception e)
            {
                _sensorBase.ErrorLog("EventHandler<" + typeof(TEventArgs1).FullName + ">", e, $"{typeof(TEventArgs1).FullName}");
            }
        }

        /// <summary>
        /// Adds the event arguments to the processing queue 2.
        /// </summary>
        /// <param name="item"></param>
        public void Enqueue(TEventArgs2 item)
        {
            try
            {
                var eventArgsQueue2 = EventArgsQueue2; // for thread to get queue
                eventArgsQueue2.Add(item);
                // Same per-item scheduling as queue 1; see Enqueue(TEventArgs1).
                ThreadPool.QueueUserWorkItem(state =>
                {
                    if (eventArgsQueue2.IsCompleted)
                    {
                        return;
                    }

                    try
                    {
                        // This lock covers queue 2 only, so it does not wait on handlers for the
                        // first event type.
                        lock (_eventHandler2Lock)
                        {
                            var data = eventArgsQueue2.Take();
                            if (!eventArgsQueue2.IsAddingCompleted)
                                InvokeEvent(data);
                        }
                    }
                    catch (Exception ex)
                    {
                        if (!eventArgsQueue2.IsCompleted)
                        {
                            _sensorBase.ErrorLog("ListenerBridgeContainer<" +
                                    typeof(TEventArgs2).FullName + ", " + typeof(TListener).FullName + ">",
                                ex, "Error Accessing EventArgs Queue");
                        }
                    }
                });
            }
            catch (Exception e)
            {
                _sensorBase.ErrorLog("EventHandler<" + typeof(TEventArgs2).FullName + ">", e,
                    "Adding " + typeof(TEventArgs2).FullName + " to Queue");
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
            }
        }

        /// <summary>
        /// Invokes the event handler with the specified arguments.
        /// </summary>
        /// <param name="args"></param>
        public void InvokeEvent(TEventArgs2 args)
        {
            try
            {
                GetListener()?.EventHandler2?.Invoke(this, args);
            }
            catch (Exception e)
            {
                _sensorBase.ErrorLog("EventHandler<" + typeof(TEventArgs2).FullName + ">", e, $"{typeof(TEventArgs2).FullName}");
            }
        }

        #endregion

        /// <summary>
        /// Holds at most one listener. Its lock also guards AddListener and RemoveListener, which
        /// assume the caller already holds it.
        /// </summary>
        private readonly List<TListener> _listeners = new List<TListener>();
        private readonly SensorBase _sensorBase;

        /// <summary>
        /// Gets the sensor.
        /// </summary>
        /// <value>The sensor.</value>
        public SensorBase Sensor
        {
            get { return _sensorBase; }
        }
        private readonly Action<TListener> _addAction;
        private readonly Action<TListener> _removeAction;
        private bool _disposed;

        private void AddListener()
        {
            // Only the first handler creates and registers a native listener; later handlers are
            // added to the same listener.
            if (_listeners.Count == 0)
            {
                // TListener needs a public parameterless constructor; without one, Add throws
                // ArgumentException.
                ConstructorInfo constructor = typeof(TListener).GetConstructor(Type.EmptyTypes);
                if (constructor == null)
                {
                    throw new ArgumentException("Invalid Listener");
                }

                var listener = (TListener)constructor.Invoke(new object[0]);
                // The listener is linked back to this container before registration so it can
                // queue events as soon as the native side starts calling it.
                listener.EventInvokeQueue = this;
                _listeners.Add(listener);
                _addAction(listener);
            }
        }

        private void RemoveListener()
        {
            // Unregisters only after both handler slots are empty, so removing one event type's
            // last handler leaves the other event type working.
            if (_listeners.Count > 0 &&
                _listeners[0].EventHandler1 == null &&
                _listeners[0].EventHandler2 == null)
            {
                _removeAction(_listeners[0]);
                _listeners.Clear();

                // stop queue from accepting anymore
                EventArgsQueue1.CompleteAdding();
                // The queue is dropped after completion so that the next listener gets a new
                // queue, because a completed BlockingCollection cannot accept items again.
                EventArgsQueue1 = null;

                EventArgsQueue2.CompleteAdding();
                EventArgsQueue2 = null;
            }
        }

        /// <summary>
        /// Gets the listener of this container.
        /// </summary>
        /// <returns></returns>
        /// <exception cref="System.ArgumentException">Invalid Listener</exception>

        public TListener GetListener()
        {
            lock (_listeners)
            {
                if (_listeners.Count > 0)
                {
                    return _listeners[0];
                }
            }
            // Thrown when no handler is registered, for example after the last Remove or after
            // Dispose.
            throw new ArgumentException("Invalid Listener");
        }

        /// <summary>
        /// Adds the specified event handler to this container.
        /// </summary>
        /// <param name="eventHandler">The event handler.</param>
        public void Add(EventHandler<TEventArgs1> eventHandler)
        {
            lock (_listeners)
            {
                AddListener();
                _listeners[0].EventHandler1 += eventHandler;
            }
        }

        /// <summary>
        /// Removes the specified event handler from this container.
        /// </summary>
        /// <param name="eventHandler">The event handler.</param>
        public void Remove(EventHandler<TEventArgs1> eventHandler)
        {
            lock (_listeners)
            {
                if (_listeners.Count > 0)
                {
                    _listeners[0].EventHandler1 -= eventHandler;
                    RemoveListener();
                }
            }
        }

        /// <summary>
        /// Adds the specified event handler to this container.
        /// </summary>
        /// <param name="eventHandler">The event handler.</param>
        public void Add(EventHandler<TEventArgs2> eventHandler)
        {
            lock (_listeners)
            {
                AddListener();
                _listeners[0].EventHandler2 += eventHandler;
            }
        }

        /// <summary>
        /// Removes the specified event handler from this container.
        /// </summary>
        /// <param name="eventHandler">The event handler.</param>
        public void Remove(EventHandler<TEventArgs2> eventHandler)
        {
            lock (_listeners)
            {
                if (_listeners.Count > 0)
                {
                    _listeners[0].EventHandler2 -= eventHandler;
                    RemoveListener();
                }
            }
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or 
        /// resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            if (!_disposed)
            {
                // The list is read here without its lock, and the queues are not completed, so
                // pending work items may still run afterwards.
                foreach (var listener in _listeners)
                {
                    listener.EventHandler1 = null;
                    listener.EventHandler2 = null;
                    _removeAction(listener);
                }

                _listeners.Clear();
                _disposed = true;
            }
            GC.SuppressFinalize(this);
        }
    }
}
