// Stand-in for the phone's application settings store, kept in memory.
using System.Collections.Generic;

namespace System.IO.IsolatedStorage
{
    public sealed class IsolatedStorageSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        private IsolatedStorageSettings()
        {
        }

        public static IsolatedStorageSettings ApplicationSettings { get; } = new IsolatedStorageSettings();

        public object this[string key]
        {
            get { lock (values) return values[key]; }
            set { lock (values) values[key] = value; }
        }

        public bool Contains(string key)
        {
            lock (values) return values.ContainsKey(key);
        }

        public bool Remove(string key)
        {
            lock (values) return values.Remove(key);
        }

        /// <summary>
        /// Memory is the store, so there is nothing to write.
        /// </summary>
        public void Save()
        {
        }
    }
}
