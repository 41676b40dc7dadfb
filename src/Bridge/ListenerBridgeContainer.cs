using Brimeto.Ssi.DriverCommon;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Generic container to manage 
    /// . Adding/removing EventHandler 
    /// . Adding/removing Listener
    /// . Triggering the EventHandler
    /// </summary>
    /// <typeparam name="TEventArgs"></typeparam>
    /// <typeparam name="TListener"></typeparam>
    public class ListenerBridgeContainer<TEventArgs, TListener> : IEventInvokeQueue<TEventArgs>,  IDisposable
         where TEventArgs : EventArgs
         where TListener : class, IListenerBridge<TEventArgs>
    {
      
        /// <summary>
        /// Add function to add listener
        /// </summary>
        private readonly Action<TListener> _addAction = null;

        /// <summary>
        /// Remove function to remove listener
        /// </summary>
        private readonly Action<TListener> _removeAction = null;

        private BlockingCollection<TEventArgs> _eventArgsQueue = null;

        /// <summary>
        /// Queue to hold events that needs to be 
        /// invoked for this container
        /// </summary>
        private BlockingCollection<TEventArgs> EventArgsQueue
        {
            get {
                // Concurrent first reads publish one queue only.
                return LazyInitializer.EnsureInitialized(ref _eventArgsQueue,
                    () => new BlockingCollection<TEventArgs>(new ConcurrentQueue<TEventArgs>()));
            }
            set { _eventArgsQueue = value; }
        }

        /// <summary>
        /// Sensor associated with this container
        /// </summary>
        public Brimeto.Ssi.DriverCommon.SensorBase Sensor => _sensorBase;

        private readonly Brimeto.Ssi.DriverCommon.SensorBase _sensorBase;

        /// <summary>
        /// List of listeners
        /// </summary>
        private readonly List<TListener> _listeners = new List<TListener>();
        
         /// lock object used to synchronize event invokations 
         /// added to the container
         /// 
         private Object _eventHandlerLock = new object();

        /// <summary>
        /// kept public internally for unit testing
        /// </summary>
        /// <param name="sensorBase"></param>
        /// <param name="addAction"></param>
        /// <param name="removeAction"></param>
        public ListenerBridgeContainer(Brimeto.Ssi.DriverCommon.SensorBase sensorBase, Action<TListener> addAction, Action<TListener> removeAction)
        {
            _addAction = addAction;
            _removeAction = removeAction;
            _sensorBase = sensorBase;
        }

        public void Enqueue(TEventArgs item)
        {
            try
            {
                // Keep a reference to the current queue, because RemoveListener may complete and
                // reset the property at any time. The item goes into the queue that the work item
                // reads, not a newly created one.
                var localEventArgsQueue = EventArgsQueue;
                localEventArgsQueue.Add(item);

                // Each queued item gets exactly one work item, and each work item takes exactly
                // one item. The lock below lets only one handler invocation run at a time.
                ThreadPool.QueueUserWorkItem(state =>
                {
                    // IsCompleted is true only after CompleteAdding has been called and the queue
                    // is empty.
                    if (!localEventArgsQueue.IsCompleted)
                    {
                        try
                        {
                            lock (_eventHandlerLock)
                            {
                                var args = localEventArgsQueue.Take();
                                // A queue completed by RemoveListener has no listener left for
                                // its pending items, so they are dropped.
                                if (!localEventArgsQueue.IsAddingCompleted)
                                    InvokeEvent(args);
                            }
                        }
                        catch(Exception e) 
                        {
                            // After CompleteAdding, Take can throw once the queue is empty. That
                            // is expected during unsubscription, so only errors on a live queue
                            // are logged and reported.
                            if (!localEventArgsQueue.IsCompleted)
                            {
                                _sensorBase.ErrorLog("ListenerBridgeContainer<" + typeof(TEventArgs).FullName + ", " + typeof(TListener).FullName + ">", e, $"Error Accessing EventArgs Queue");
                                // call driver Check Sensor Interface
                                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
                            }
                        }
                    }
                });
            }
            catch (Exception e)
            {
                _sensorBase.ErrorLog("EventHandler<" + typeof(TEventArgs).FullName + ">", e, $"Adding {typeof(TEventArgs).FullName} to Queue");
                // call driver Check Sensor Interface
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
            }
        }

        public void InvokeEvent(TEventArgs args)
        {
            try
            {
                // GetListener throws ArgumentException when no listener exists. That exception is
                // logged and reported below instead of escaping to the caller.
                GetListener()?.EventHandler?.Invoke(this, args);
            }
            catch (Exception e)
            {
                _sensorBase.ErrorLog("EventHandler<" + typeof(TEventArgs).FullName + ">", e, $"Triggering Event handler with {typeof(TEventArgs).FullName}");
                // call driver Check Sensor Interface
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, e);
            }
        }

        private bool _disposed = false;
        public void Dispose()
        {
            if (!_disposed)
            {
                foreach (var listener in _listeners)
                {
                    // reset listener event handler
                    listener.EventHandler = null;

                    // remove from driver sdk
                    _removeAction(listener);
                }

                _listeners.Clear();

                _disposed = true;
            }

            // This runs on every call, even when the container is already disposed.
            GC.SuppressFinalize(this);
        }

        private void AddListener()
        {
            // At most one listener ever exists, so every other member can use index 0.
            if (_listeners.Count == 0)
            {
                // create a listener
                // we need parameterless contructor for dynamic instance creation
                var constructor = typeof(TListener).GetConstructor(Type.EmptyTypes);
                // The listener is created by reflection, so TListener needs a public parameterless
                // constructor.
                if (constructor == null)
                {
                    throw new ArgumentException("Invalid Listener");
                }

                TListener listener = (TListener)constructor.Invoke(new object[0]); 

                // assign event invoke queue
                listener.EventInvokeQueue = this;

                // add to list of listeners
                _listeners.Add(listener);

                // register a listener
                _addAction(listener);
            }
        }

        private void RemoveListener()
        {
            // Delegate.Remove returns null only when the last handler is gone. The listener is
            // unregistered only then.
            if (_listeners.Count > 0 && _listeners[0].EventHandler == null)
            {
                // remove from Driver SDK listener list
                _removeAction(_listeners[0]);

                // clear it
                _listeners.Clear();

                // Completing the queue makes pending work items skip or stop. Resetting the
                // property lets the next Add lazily create a fresh queue.
                EventArgsQueue.CompleteAdding();

                EventArgsQueue = null;
            }
        }

        public TListener GetListener()
        {
            lock (_listeners)
            {
                if (_listeners.Count > 0)
                {

                    return _listeners[0];
                }
            }

            // This is reached only when no listener has been added, or after the last handler was
            // removed or the container was disposed.
            throw new ArgumentException("Invalid Listener");
        }

        public void Add(EventHandler<TEventArgs> eventHandler)
        {
            lock (_listeners)
            {
                // add listener
                AddListener();

                // append the event handler to concrete class event handler
                _listeners[0].EventHandler = (EventHandler<TEventArgs>)Delegate.Combine(_listeners[0].EventHandler, eventHandler);
            }
        }

        public void Remove(EventHandler<TEventArgs> eventHandler)
        {
            lock (_listeners) 
            {
               // Removing a handler when no listener exists does nothing.
               if (_listeners.Count > 0)
               {
                    // remove thje event handler from concrete class list
                    _listeners[0].EventHandler = (EventHandler<TEventArgs>)Delegate.Remove(_listeners[0].EventHandler, eventHandler);

                    // remove listener
                    RemoveListener();
               }
            }
        }
    }
}
