/*
 * Keeps one process-wide list of Cache objects and hands out the entry for a given user id,
 * creating and registering a new entry on the first request for that id. When entries are added
 * only through GetCache, each id appears at most once.
 */
using System.Collections.Generic;

namespace Seven.DSS.Objects
{
    public class MainCache
    {
        public static List<Cache> Caches = new List<Cache>();
        private static readonly object CachesLock = new object();

        /// <summary>
        /// The lock covers both the search and the insert, so two threads asking for a new id at
        /// the same moment cannot both add an entry. For example, two calls with 7 return the same
        /// instance. Lookup is a linear scan, and nothing here removes entries.
        /// </summary>
        public static Cache GetCache(int IdUsuario)
        {
            lock (CachesLock)
            {
                foreach (Cache cache in Caches)
                {
                    if (cache.IdUsuario == IdUsuario)
                        return cache;
                }
                Cache neocache = new Cache();
                neocache.IdUsuario = IdUsuario;
                Caches.Add(neocache);
                return neocache;
            }
        }
    }
}
