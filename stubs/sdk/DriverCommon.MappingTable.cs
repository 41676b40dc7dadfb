// Stand-in for the SDK's Brimeto.Ssi.DriverCommon.MappingTable that the library's maps derive from (see README.md).
using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverCommon
{
    /// <summary>
    /// A one-to-one table between keys and values, looked up both ways. A subclass adds its pairs in
    /// Fill, which runs once before the first lookup. Map is the shared instance of the subclass.
    /// </summary>
    public abstract class MappingTable<TSelf, TKey, TValue> where TSelf : MappingTable<TSelf, TKey, TValue>
    {
        private static readonly Lazy<TSelf> _map = new Lazy<TSelf>(() => (TSelf)Activator.CreateInstance(typeof(TSelf), true));

        private readonly Dictionary<TKey, TValue> _keyToValue = new Dictionary<TKey, TValue>();
        private readonly Dictionary<TValue, TKey> _valueToKey = new Dictionary<TValue, TKey>();
        private readonly object _fillLock = new object();
        private volatile bool _filled;

        public static TSelf Map => _map.Value;

        protected abstract void Fill();

        protected void Add(TKey key, TValue value)
        {
            if (_keyToValue.ContainsKey(key)) { throw new ArgumentException($"{typeof(TSelf).Name}: key '{key}' is added twice.", nameof(key)); }
            if (_valueToKey.ContainsKey(value)) { throw new ArgumentException($"{typeof(TSelf).Name}: value '{value}' is added twice.", nameof(value)); }

            _keyToValue.Add(key, value);
            _valueToKey.Add(value, key);
        }

        public TValue MapKeyToValue(TKey key)
        {
            EnsureFilled();
            if (!_keyToValue.TryGetValue(key, out TValue value))
            {
                throw new ArgumentException($"{typeof(TSelf).Name}: no value is mapped to key '{key}'.", nameof(key));
            }

            return value;
        }

        public TKey MapValueToKey(TValue value)
        {
            EnsureFilled();
            if (!_valueToKey.TryGetValue(value, out TKey key))
            {
                throw new ArgumentException($"{typeof(TSelf).Name}: no key is mapped to value '{value}'.", nameof(value));
            }

            return key;
        }

        public bool HasValueForKey(TKey key)
        {
            EnsureFilled();
            return _keyToValue.ContainsKey(key);
        }

        public bool HasKeyForValue(TValue value)
        {
            EnsureFilled();
            return _valueToKey.ContainsKey(value);
        }

        private void EnsureFilled()
        {
            if (_filled) { return; }

            lock (_fillLock)
            {
                if (!_filled)
                {
                    Fill();
                    _filled = true;
                }
            }
        }
    }
}
