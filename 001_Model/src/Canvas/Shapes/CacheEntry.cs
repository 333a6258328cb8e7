using System;
using System.Collections;

namespace Canvas.Shapes
{
    /// <summary>
    /// Wrapper used to cache values so that they are not
    /// fetched repeatedly during a short span of time.
    /// </summary>
    internal class CacheEntry
    {
        public Hashtable Items = new Hashtable();
        /// <summary>
        /// Starts at the local creation time, so a new entry is already due until the caller moves
        /// this forward.
        /// </summary>
        public DateTime ExpiresAt = DateTime.Now;
    }
}
