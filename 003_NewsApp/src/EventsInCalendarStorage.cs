/*
 * Persists a map from event id to calendar id; each change reads the stored dictionary, edits it,
 * and writes it back through UpdateStorage.
 */
using System.Collections.Generic;

namespace NewsApp
{
	public class EventsInCalendarStorage : PropertiesJsonStorage<Dictionary<long, string>>
	{
		public EventsInCalendarStorage ()
		{
		}

		public void Add(long id, string calendarId)
		{
			var storage = GetStorage ();
			// Dictionary.Add throws on an id that is already present.
			storage.Add (id, calendarId);
			UpdateStorage (storage);
		}

		public void Remove(long id)
		{
			var storage = GetStorage ();
			storage.Remove (id);
			UpdateStorage (storage);
		}

		public Dictionary<long, string> InCalendar()
		{
			return GetStorage ();
		}
	}
}
