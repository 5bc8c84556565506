/*
 * EndlessList<T> is a read-only list for paged loading. While more data may exist, it reports one
 * extra placeholder slot at the end. When a reader reaches that slot, the next page is requested
 * on a background task through the getData delegate. The delegate's callback appends the page and
 * raises PropertyChanged, CollectionChanged and Updated. ItemTypeUtils maps the type strings sent
 * by the server to ItemType values.
 */
using NewsApp.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Collections;
using NewsApp.Resources;
namespace NewsApp
{
    /// <summary>
    /// Every mutating member throws NotSupportedException. The only way to grow the list is the
    /// OnDataFinished callback given to getData.
    /// </summary>
    public class EndlessList<T> :
        INotifyCollectionChanged, INotifyPropertyChanged, IList<T>, IList where T : class
    {

        /// <summary>
        /// Holds only the real loaded items; the placeholder slot is not stored here.
        /// </summary>
        private readonly List<T> internalStore;
        /// <summary>
        /// When true, Count is one larger than internalStore. This extra index is the trigger for
        /// loading the next page.
        /// </summary>
        private bool isMoreData;
        /// <summary>
        /// Receives (offset, limit, callback). The implementation must call the callback with the
        /// fetched items, or the placeholder stays pending forever.
        /// </summary>
        private readonly Action<int, int, Action<List<T>>> getData;
        private readonly int limit;

        /// <summary>
        /// Starts with no items, so isMoreData stays true. The first read of index 0 starts the
        /// first load.
        /// </summary>
        public EndlessList(Action<int, int, Action<List<T>>> getData, int limit, Func<T> defaultValue = null) : this(new List<T>(), getData, limit, defaultValue)
        {
        }

        // consructor #1
        // initialItems - array of items to initialize the list at startup
        // getData - action to call to get the next portion of items - give it the current number of items (offset), the limit value below, and a callback action that will be called when data is ready
        // limit - the number of items to get on each request
        public EndlessList(List<T> initialItems, Action<int, int, Action<List<T>>> getData, int limit, Func<T> defaultValue = null)
        {
            // The initial items are copied into a new List, so later changes to the caller's list
            // do not affect this one.
            this.internalStore = new List<T>(initialItems);
            this.isMoreData = true; // assume there is more data to load
            this.getData = getData;
            this.limit = limit;
            this._defaultValue = defaultValue;
            // Example: with limit 20 and 5 initial items, the first page was already short, so no
            // load is ever attempted. With 0 initial items the flag stays true.
            if (internalStore.Count > 0 && internalStore.Count < limit)
            {
                isMoreData = false;
            }
        }

        /// <summary>
        /// The events start with empty delegates, so OnDataFinished can raise them without null
        /// checks.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        public event NotifyCollectionChangedEventHandler CollectionChanged = delegate { };

        public event Action<bool> Updated = (m) => { };

        /// <summary>
        /// -1 means no request is pending. Otherwise it holds the store count at the moment a load
        /// started. This stops repeated reads of the placeholder from sending duplicate requests.
        /// </summary>
        private int _startLoadingIndex = -1;
        private readonly Func<T> _defaultValue;

        /// <summary>
        /// Gets the number of elements contained in the <see cref="NewsApp.EndlessList&lt;T&gt;"/>.
        /// Add one default item to simulate the end of the dataset, where
        /// the client can make the call to fetch more data.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        public int Count
        {
            get
            {
                // Example: 20 loaded items with more expected gives Count 21, and index 20 is the
                // placeholder.
                return this.isMoreData ? (this.internalStore.Count +1) : this.internalStore.Count;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="NewsApp.EndlessList&lt;T&gt;"/> at the specified index. If the index is 
        /// equal to the count of the current data available, the next
        /// portion of data is requested and the default value is returned.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <returns></returns>
        public T this[int index]
        {
            get
            {
                // Only the index equal to the store count yields the placeholder. Any index past
                // it throws from the inner List.
                T data = index == this.internalStore.Count ? null : this.internalStore[index];

                // A null stored item at a real index also starts a load here, unless a load for
                // that index is already pending.
                if (data == null && this._startLoadingIndex != index)
                {       // fire the client event to create a returnable object instead of null
                    this.LoadData();
                }

                var result = data;
                if (result == null)
                {
                    // Without a defaultValue factory the placeholder reads as null. With one, the
                    // factory is called on every such read.
                    result = _defaultValue == null ? data : _defaultValue();
                }
                return result;
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        private void LoadData()
        {
            // This is set before the task starts, so a second read of the same placeholder on the
            // calling thread sees the pending load and skips it.
            this._startLoadingIndex = this.internalStore.Count; 
            // getData runs on the thread pool. OnDataFinished, and every event it raises, runs on
            // whichever thread getData calls back from.
            Task.Run(() =>
            {
                this.getData(this.internalStore.Count, this.limit, OnDataFinished);
            });
        }

        public int IndexOf(T item)
        {
            return this.internalStore.IndexOf(item);
        }

        /// <summary>
        /// Gets a value indicating whether the <see cref="T:System.Collections.Generic.ICollection`1"/> is read-only.
        /// </summary>
        /// <returns>
        /// true if the <see cref="T:System.Collections.Generic.ICollection`1"/> is read-only; otherwise, false.
        /// </returns>
        public bool IsReadOnly
        {
            get { return true; }
        }

        public IEnumerator<T> GetEnumerator()
        {
            // Enumeration covers only loaded items. It yields Count - 1 items while the
            // placeholder is present.
            return this.internalStore.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.internalStore.GetEnumerator();
        }

        public bool Contains(T item)
        {
            return this.internalStore.Contains(item);
        }

        public void Insert(int index, T item)
        {
            throw new NotSupportedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotSupportedException();
        }

        public void Add(T item)
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            throw new NotSupportedException();
        }

        public bool Remove(T item)
        {
            throw new NotSupportedException();
        }

        int IList.Add(object value)
        {
            throw new NotSupportedException();
        }

        bool System.Collections.IList.Contains(object value)
        {
            // A value that is not a T becomes null before the lookup.
            var obj = value as T;
            return Contains(obj);
        }

        int IList.IndexOf(object value)
        {
            return this.IndexOf(value as T);
        }

        void IList.Insert(int index, object value)
        {
            throw new NotSupportedException();
        }

        void IList.Remove(object value)
        {
            throw new NotSupportedException();
        }

        object IList.this[int indexer]
        {
            get
            {
                return this[indexer];
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public bool IsFixedSize { get { return false; } }

        public void CopyTo(Array array, int index)
        {
            throw new NotSupportedException();
        }

        public bool IsSynchronized { get { return false; } }

        /// <summary>
        /// Returns the inner list, so locking on SyncRoot locks the backing store.
        /// </summary>
        public object SyncRoot { get { return this.internalStore; } }

        /// <summary>
        /// Example with limit 20: a page of 20 keeps loading on. A page of 12 or 0 clears
        /// isMoreData, and the placeholder disappears.
        /// </summary>
        void OnDataFinished(List<T> data)
        {
            bool hadPlaceholder = isMoreData;
            if (data.Count < limit || data.Count == 0)
            {		// no more data to load
                isMoreData = false;
            }
            // Items are appended before the events fire, so handlers already see the new Count.
            // Clearing _startLoadingIndex lets the next placeholder read start another load.
            this.internalStore.AddRange(data);
            this._startLoadingIndex = -1;
            this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("Count"));
            this.CollectionChanged(this, hadPlaceholder && !isMoreData
                ? new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset)
                : new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, data));
            // The argument is true once the end of the data is reached.
            this.Updated(!this.isMoreData);
        }
    }

    /// <summary>
    /// Translates the type string from the server into the screen kind the app should open.
    /// </summary>
    public static class ItemTypeUtils
    {
        public static ItemType GetItemType(this string type)
        {
            // Matching is exact and case-sensitive, so "Article" would fall through to Unknown.
            switch (type)
            {
                // These four server types all open as an article.
                case "article":
                case "post":
                case "page":
                case "location":
                    return ItemType.Article;
                case "cat":
                    return ItemType.Category;
                case "":
                    return ItemType.Empty;
                case "webview":
                    return ItemType.WebView;
                case "fb":
                    return ItemType.FaceBook;
                case "pushCenter":
                    return ItemType.PushCenter;
                case "app":
                    return ItemType.Application;
                case "event":
                    return ItemType.Event;
                case "events":
                    return ItemType.Events;
                case "map":
                    return ItemType.Map;
                case "mail":
                    return ItemType.Mail;
                case "changeurl":
                    return ItemType.ChangeUrl;
                case "carFinder":
                    return ItemType.CarFinder;
                case "favorites":
                    return ItemType.Favorites;
                case "qrcode":
                    return ItemType.QRScanner;
                case "search":
                    return ItemType.SearchView;
                case "profile":
                    return ItemType.Profile;
                case "queryform":
                    return ItemType.queryform;
                case "newsfeed":
                    return ItemType.Newsfeeds;
                case "simpleCarView":
                    return ItemType.SimpleCarView;
                case "testdrive":
                    return ItemType.TestDrive;
                case "orderlink":
                    return ItemType.OrderLink;
                case "login":
                    return ItemType.Login;
                // Unrecognised strings and null both end here, because a null switch value matches
                // no case.
                default:
                    return ItemType.Unknown;
            }
        }
    }
}
