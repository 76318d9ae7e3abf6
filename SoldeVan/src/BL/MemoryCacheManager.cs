using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Caching;
using SoldeVan.BL.Structure;

namespace SoldeVan.BL
{
    /// <summary>
    /// Cache kontrol bizlerinin yapıldığı class
    /// </summary>
    public class MemoryCacheManager : Base
    {
        /// <summary>
        /// Cache kayıt bitiş süresi belirtilmeden yapılır sadece key ve değer 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Key"></param>
        /// <param name="CacheItem"></param>
        public override void Add<T>(string Key, T CacheItem)
        {
            // MemoryCache.Default is one store for the whole process, so every manager instance
            // and caller sees the same entries.
            MemoryCache cache = MemoryCache.Default;
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy
            {
                AbsoluteExpiration = DateTimeOffset.Now.AddMinutes(60)
            };
            // Set replaces any entry with the same key. Expiry is absolute, so reading the entry
            // does not extend its 60 minutes.
            cache.Set(Key, CacheItem, cacheItemPolicy);
        }
        /// <summary>
        /// Cache kayıt sayfa bitiş süresi ile kayıt oluşturulur.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Key"></param>
        /// <param name="CacheItem"></param>
        public override void Add<T>(string Key, T CacheItem, int Time)
        {
            MemoryCache cache = MemoryCache.Default;
            CacheItemPolicy cacheItemPolicy = new CacheItemPolicy
            {
                AbsoluteExpiration = DateTimeOffset.Now.AddMinutes(Time)
            };
            // Time is in minutes from now, e.g. 15 makes the entry drop out a quarter hour after
            // it is added.
            cache.Set(Key, CacheItem, cacheItemPolicy);
        }

        /// <summary>
        /// cache tablosundan key kayıt okunur
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="Key"></param>
        /// <returns></returns>
        public override T Get<T>(string Key)
        {
            // A missing or expired key gives null, which comes back as null for reference types
            // but throws when T is a value type.
            return (T)MemoryCache.Default[Key];
        }

        /// <summary>
        /// Cache tablosundan serahlanan key silinir
        /// </summary>
        /// <param name="Key"></param>
        public override void Remove(string Key)
        {
            MemoryCache.Default.Remove(Key);
        }

        /// <summary>
        /// Cache tablosundaki tüm key ler silinir
        /// </summary>
        /// <param name="Key"></param>
        public override void RemoveAll(string Key)
        {
            ObjectCache cache = MemoryCache.Default;
            // Keys are copied to a list first so entries can be removed without changing the cache
            // while it is being enumerated.
            var AllCacheKeys = cache.Select(c => c.Key).ToList();
            foreach (var item in AllCacheKeys)
            {
                cache.Remove(item);
            }
        }

        /// <summary>
        /// key içerisnde serahlanan değeri içeren tüm key ler silinir
        /// </summary>
        /// <param name="Key"></param>
        public override void RemoveLike(string Key)
        {
            ObjectCache cache = MemoryCache.Default;
            var AllCacheKeys = cache.Select(c => c.Key).ToList();
            foreach (var item in AllCacheKeys)
            {
                // Contains is case-sensitive, an empty Key matches every key, and a null Key
                // throws.
                if (item.Contains(Key))
                {
                    var Mumu = cache.Remove(item);
                }
            }
        }
    }
}
