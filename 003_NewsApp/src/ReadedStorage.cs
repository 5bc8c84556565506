/*
 * Keeps the ids of read articles as a persisted set, so adding an id twice keeps one copy.
 */
using System.Collections.Generic;

namespace NewsApp
{
    public class ReadedStorage : PropertiesJsonStorage<HashSet<long>>
    {
        public ReadedStorage()
        {
        }

        public void AddReaded(long id)
        {
            var storage = GetStorage();
            storage.Add(id);
            UpdateStorage(storage);
        }

        public HashSet<long> GetReaded()
        {
            var storage = GetStorage();
            return storage;
        }
    }
}
