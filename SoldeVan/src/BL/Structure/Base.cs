/*
 * Declares an abstract keyed store with generic get, add (optionally with an int time) and three
 * removal forms, leaving storage to subclasses.
 */
using System;

namespace SoldeVan.BL.Structure
{
    public abstract class Base : IDisposable
    {
        public abstract T Get<T>(string Key);

        public abstract void Add<T>(string Key, T CacheItem);

        public abstract void Add<T>(string Key, T CacheItem, int Time);

        public abstract void Remove(string Key);

        public abstract void RemoveLike(string Key);

        public abstract void RemoveAll(string Key);

        protected Base()
        {
        }

        public void Dispose()
        {
            // Nothing is released here; the call only stops a finalizer from running for this
            // instance.
            GC.SuppressFinalize(this);
        }
    }
}
