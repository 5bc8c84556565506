/*
 * Adds events to a calendar or removes them by id, reporting back through callbacks.
 */
using System;

namespace NewsApp
{
    public interface ICalendarService
    {
        void AddToCalendar(CalendarEventInfo info, Action<string, string> callback);

        void RemoveFromCalendar(string id, Action<string> callback);
    }
}
