/*
 * Connects a source event whose arguments are not passed on, reachable only through add and remove
 * delegates, to proxy listeners. Each distinct listener gets one bridge whose handler is
 * subscribed once, and each raised event calls listenerAction with just that listener. Add and
 * Remove keep a per-listener count under a lock on the dictionary. The handler is subscribed on
 * the first Add and unsubscribed when Remove brings the count to zero.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Common.Bridge
{
    internal class ReverseListenerBridgeContainerSimple<TProxyListener>
    {
        private readonly Action<EventHandler> _addHandler;
        private readonly Action<EventHandler> _removeHandler;
        private readonly Action<TProxyListener> _listenerAction;

        public ReverseListenerBridgeContainerSimple(Action<EventHandler> addHandler, Action<EventHandler> removeHandler, Action<TProxyListener>  listenerAction)
        {
            _addHandler = addHandler;
            _removeHandler = removeHandler;
            _listenerAction = listenerAction;
        }

        #region Listener Hashing - required for leaky abstraction that doesn't return proxy object for event.
        /// <summary>
        /// Keys use the default equality of TProxyListener, and a null listener makes the lookup
        /// throw ArgumentNullException.
        /// </summary>
        private readonly Dictionary<TProxyListener, ListenerBridge> _dictionary = new Dictionary<TProxyListener, ListenerBridge>();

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

                // If addHandler throws, the dictionary is left unchanged, so a later Add retries
                // the subscription.
                _addHandler.Invoke(bridge.HandlerMethod);

                _dictionary.Add(listener, bridge);
                _dictionary[listener].Count++;
            }
        }

        private void OnTrigger(ListenerBridge obj)
        {
            _listenerAction.Invoke(obj.ProxyListener);
        }

        /// <summary>
        /// Example: after three Adds of L, Count is 3, and only the third Remove unsubscribes.
        /// Extra Removes for a listener no longer present are ignored.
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
                        // This delegate is a new instance but equals the subscribed one, because
                        // it has the same target bridge and method.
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
            private readonly Action<ListenerBridge> _trigger;

            public ListenerBridge(TProxyListener proxyListener, Action<ListenerBridge> trigger)
            {
                _proxyListener = proxyListener;
                _trigger = trigger;
            }

            public TProxyListener ProxyListener
            {
                get { return _proxyListener; }
            }


            /// <summary>
            /// The sender and event arguments are discarded, and listenerAction receives only the
            /// listener.
            /// </summary>
            public void HandlerMethod(object sender, EventArgs eventArgs)
            {
                _trigger.Invoke(this);
            }

            public int Count { get; set; }
        }
    }
}
