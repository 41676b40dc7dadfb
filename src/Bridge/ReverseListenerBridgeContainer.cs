/*
 * Forwards events from a source reachable only through add and remove handler delegates to proxy
 * listeners, keeping one subscribed bridge per distinct listener. Add and Remove reference-count
 * each listener under a lock on the dictionary. The source sees a single handler per listener
 * however often that listener is added. Each raised event reaches listenerAction with that
 * listener and the event arguments.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    internal class ReverseListenerBridgeContainer<TProxyListener, TEventArgs>
        where TEventArgs : EventArgs
    {
        private readonly Action<EventHandler<TEventArgs>> _addHandler;
        private readonly Action<EventHandler<TEventArgs>> _removeHandler;
        private readonly Action<TProxyListener, TEventArgs> _listenerAction;

        public ReverseListenerBridgeContainer(Action<EventHandler<TEventArgs>> addHandler, Action<EventHandler<TEventArgs>> removeHandler, Action<TProxyListener, TEventArgs>  listenerAction)
        {
            _addHandler = addHandler;
            _removeHandler = removeHandler;
            _listenerAction = listenerAction;
        }

        #region Listener Hashing - required for leaky abstraction that doesn't return proxy object for event.
        /// <summary>
        /// Keys use the default equality of TProxyListener, and a null listener makes the
        /// dictionary lookup throw ArgumentNullException.
        /// </summary>
        private readonly Dictionary<TProxyListener, ListenerBridge> _dictionary = new Dictionary<TProxyListener, ListenerBridge>();

        /// <summary>
        /// The handler is subscribed before the entry is stored, so if addHandler throws, nothing
        /// is recorded. Example: calling Add(L) twice gives Count 2 with a single subscription.
        /// </summary>
        public void Add(TProxyListener listener)
        {
            lock (_dictionary) 
            {
                if (_dictionary.ContainsKey(listener))
                {
                    _dictionary[listener].Count++;
                    return;
                }
                var bridge = new ListenerBridge(listener, OnTrigger);

                _addHandler.Invoke(bridge.HandlerMethod);

                _dictionary.Add(listener, bridge);
                _dictionary[listener].Count++;
            }
        }

        /// <summary>
        /// Runs on whatever thread raises the source event, outside the dictionary lock.
        /// </summary>
        private void OnTrigger(ListenerBridge obj, TEventArgs eventArgs)
        {
            _listenerAction.Invoke(obj.ProxyListener, eventArgs);
        }

        /// <summary>
        /// Continuing the example, the first Remove(L) leaves Count at 1 and the subscription in
        /// place. The second drops it to 0, unsubscribes and deletes the entry. Removing an unknown
        /// listener does nothing.
        /// </summary>
        public void Remove(TProxyListener listener)
        {
            lock (_dictionary)
            {
                if (_dictionary.ContainsKey(listener))
                {
                    _dictionary[listener].Count--;
                    if (_dictionary[listener].Count <= 0)
                    {
                        // A new delegate over the same bridge and method compares equal to the one
                        // subscribed, so the source can remove it.
                        _removeHandler.Invoke(_dictionary[listener].HandlerMethod);
                        _dictionary.Remove(listener);
                    }
                }
            }
        }
        #endregion

        private class ListenerBridge
        {
            private readonly TProxyListener _proxyListener;
            private readonly Action<ListenerBridge, TEventArgs> _trigger;

            public ListenerBridge(TProxyListener proxyListener, Action<ListenerBridge, TEventArgs> trigger)
            {
                _proxyListener = proxyListener;
                _trigger = trigger;
            }

            public TProxyListener ProxyListener
            {
                get { return _proxyListener; }
            }


            /// <summary>
            /// Adapts the source's handler signature, ignoring the sender, and passes the bridge
            /// itself so OnTrigger can recover the proxy listener.
            /// </summary>
            public void HandlerMethod(object sender, TEventArgs eventArgs)
            {
                _trigger.Invoke(this, eventArgs);
            }

            public int Count { get; set; }
        }
    }
}
