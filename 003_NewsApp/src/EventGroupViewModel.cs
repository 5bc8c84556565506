/*
 * Presents one titled group of events as a read-only, fixed-size non-generic IList. Reading an
 * item by index also calls its LoadImage, so images are set only for rows that are read that way.
 * Every member that would change or search the list throws NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
namespace NewsApp
{
    public class EventGroupViewModel : IList
    {
        /// <summary>
        /// Needs at least one event: for an empty sequence Count is 0 and index -1 throws. A null
        /// sequence throws in ToList.
        /// </summary>
        public EventGroupViewModel(string title, IEnumerable<EventViewModel> events)
        {
            Title = title;
            _events = events.ToList();
            
            // Marks the final row as last. For three events, _events[2] has IsNonLast cleared and
            // the first two keep true.
            _events[Count - 1].IsNonLast = false;
        }
        private readonly List<EventViewModel> _events;
        public string Title { get; set; }

        #region List implementation

        public object this[int index]
        {
            get {
                // Each read sets the image from the thumbnail again, so reading the same index
                // twice repeats the work.
                EventViewModel item = _events[index];
                item.LoadImage();

                return item;
            }
            set { throw new NotSupportedException(); }
        }
        public int Add(object value)
        {
            throw new NotSupportedException();
        }
        public void Clear()
        {
            throw new NotSupportedException();
        }
        public bool Contains(object value)
        {
            throw new NotSupportedException();
        }
        public int IndexOf(object value)
        {
            throw new NotSupportedException();
        }
        public void Insert(int index, object value)
        {
            throw new NotSupportedException();
        }
        public void Remove(object value)
        {
            throw new NotSupportedException();
        }
        public void RemoveAt(int index)
        {
            throw new NotSupportedException();
        }
        public bool IsFixedSize
        {
            get { return true; }
        }
        public bool IsReadOnly
        {
            get { return true; }
        }
        public void CopyTo(Array array, int index)
        {
            throw new NotSupportedException();
        }
        public int Count
        {
            // The constructor always assigns the list from ToList, which never returns null, so
            // once constructed this returns the list's count.
            get { return _events == null ? 0 : _events.Count; }
        }
        public bool IsSynchronized
        {
            get { return false; }
        }
        public object SyncRoot
        {
            get { return _events; }
        }

        /// <summary>
        /// Enumerating goes over the raw list and, unlike the indexer, does not call LoadImage.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _events.GetEnumerator();
        }

        #endregion
    }
}
