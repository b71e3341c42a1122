/*
 * Presents a large remote result set as a list whose items are loaded one page at a time and
 * dropped again when idle. The base collection keeps loaded pages in _pages, keyed by page number.
 * A null value there is a placeholder for a page that was requested but not yet filled. Touch
 * times drive eviction, and a separate set tracks pages whose fetch is in flight. Reads never
 * block: the indexer returns default for anything not loaded, and load(index) starts the fetch.
 * The async subclass swaps the provider calls for count and search calls on a search service
 * client, and raises a collection Reset when results arrive so bound views re-read.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace RENVAREX.Silverlight.Utilities
{
    public class VirtualizingCollectionOrginal<T> : IList<T>, IList
    {
        /// <summary>
        /// Field names used to build blank and deleted rows. It must be set before NewEmptyDic,
        /// DeletedDic or RemoveAt, which throw otherwise.
        /// </summary>
        private List<string> _lstKeys;
        public List<string> LstKeys
        {
            get { return _lstKeys; }
            set { _lstKeys = value; }
        }

        private readonly IItemsProviderOrginal<T> _itemsProvider;
        /// <summary>
        /// These defaults apply only through the constructors that omit them: 30 items per page,
        /// and pages untouched for 10000 ms become eligible for eviction.
        /// </summary>
        private readonly int _pageSize = 30;
        private readonly long _pageTimeout = 10000;
        /// <summary>
        /// -1 means the count is unknown; the Count getter then fetches it.
        /// </summary>
        private int _count = -1;
        public readonly Dictionary<int, IList<T>> _pages = new Dictionary<int, IList<T>>();
        /// <summary>
        /// Pages whose fetch is in flight. RequestPage and the async loader consult it so the same
        /// page is not requested twice.
        /// </summary>
        public readonly Dictionary<int, bool> _pagesInLoadingProcess = new Dictionary<int, bool>();
        private readonly Dictionary<int, DateTime> _pageTouchTimes = new Dictionary<int, DateTime>();

        public VirtualizingCollectionOrginal(IItemsProviderOrginal<T> itemsProvider, int pageSize, int pageTimeout)
        {
            _itemsProvider = itemsProvider;
            _pageSize = pageSize;
            _pageTimeout = pageTimeout;
        }

        public VirtualizingCollectionOrginal(IItemsProviderOrginal<T> itemsProvider, int pageSize)
        {
            _itemsProvider = itemsProvider;
            _pageSize = pageSize;
        }
        public VirtualizingCollectionOrginal(IItemsProviderOrginal<T> itemsProvider)
        {
            _itemsProvider = itemsProvider;
        }

        public IItemsProviderOrginal<T> ItemsProvider
        {
            get { return _itemsProvider; }
        }

        public int PageSize
        {
            get { return _pageSize; }
        }

        public long PageTimeout
        {
            get { return _pageTimeout; }
        }

        public virtual int Count
        {
            get
            {
                if (_count == -1)
                {
                    LoadCount();
                }
                return _count;
            }
            protected set
            {
                _count = value;
            }
        }

        /// <summary>
        /// Only indices below the already known count start loading, so nothing happens while
        /// _count is still -1. The page holding the last item is requested before the wanted page;
        /// e.g. with Count 65 and PageSize 30, page 2 is requested first, then page index / 30.
        /// </summary>
        public void load(int index)
        {
            if (index < _count)
            {
                int pageIndex = index / PageSize;
                RequestPage(Count / PageSize);
                RequestPage(pageIndex);
            }
        }

        public T this[int index]
        {
            get
            {
                // Maps a flat index to a page and an offset, e.g. index 75 with PageSize 30 is
                // page 2, offset 15. Unloaded pages, placeholders, short pages and null slots all
                // read as default instead of triggering a load.
                int pageIndex = index / PageSize;
                int pageOffset = index % PageSize;

                if (!_pages.ContainsKey(pageIndex))
                    return default(T);

                if (_pages[pageIndex] == null)
                    return default(T);

                if (_pages[pageIndex].Count <= pageOffset)
                    return default(T);

                if (_pages[pageIndex][pageOffset] == null)
                    return default(T);

                return _pages[pageIndex][pageOffset];
            }
            set
            {
                int pageIndex = index / PageSize;
                int pageOffset = index % PageSize;

                // Writing works only into a loaded page at an existing offset. It never extends a
                // page or starts a load.
                if (!_pages.ContainsKey(pageIndex))
                {
                    throw new IndexOutOfRangeException();
                }
                else
                {
                    if (_pages[pageIndex].Count <= pageOffset)
                    {
                        throw new IndexOutOfRangeException();
                    }
                    _pages[pageIndex][pageOffset] = value;
                }
            }
        }

        object IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Walks Count indices through the indexer, so items on unloaded pages come out as default
        /// and no page is fetched.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Builds a row in which every LstKeys name maps to null.
        /// </summary>
        public Dictionary<string,object> NewEmptyDic()
        {
            if (_lstKeys == null)
            {
                throw new Exception("Can't delete before implement LstKeys");
            }
            Dictionary<string, object> dicDS = new Dictionary<string, object>();
            foreach (var key in LstKeys)
            {
                dicDS.Add(key, null);
            }
            return dicDS;
        }

        public virtual void Add(T item)
        {
            // The item goes to page _count / PageSize. When _count is a multiple of PageSize the
            // item starts a page, so that page is created empty first. E.g. _count 60 with
            // PageSize 30 opens page 2, while _count 61 appends to page 2, which must already be
            // loaded.
            int PageIdx = _count / PageSize;

            if (_count % PageSize == 0)
            {
                if((!_pages.ContainsKey(PageIdx) || _pages[PageIdx] == null))
                {
                    RequestNewPage(PageIdx);
                }
            }
            _pages[PageIdx].Add(item);
            _count++;
        }

        int IList.Add(object value)
        {
            throw new NotSupportedException();
        }

        bool IList.Contains(object value)
        {
            return Contains((T)value);
        }

        /// <summary>
        /// No search is done: Contains is always false and IndexOf always -1, whatever is loaded.
        /// </summary>
        public bool Contains(T item)
        {
            return false;
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        int IList.IndexOf(object value)
        {
            return IndexOf((T)value);
        }

        public int IndexOf(T item)
        {
            return -1;
        }

        public void Insert(int index, T item)
        {
            throw new NotSupportedException();
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (T)value);
        }

        /// <summary>
        /// Same row shape as NewEmptyDic, but every field holds the marker string Deleted.
        /// </summary>
        public Dictionary<string, object> DeletedDic()
        {
            if (_lstKeys == null)
            {
                throw new Exception("Can't delete before implement LstKeys");
            }
            Dictionary<string, object> dicDS = new Dictionary<string, object>();
            foreach (var key in LstKeys)
            {
                dicDS.Add(key, "Deleted");
            }
            return dicDS;
        }

        /// <summary>
        /// Blanks the slot through the indexer setter instead of shifting items, so Count and every
        /// other index stay the same. The slot's page must be loaded.
        /// </summary>
        public virtual void RemoveAt(int index)
        {
            if (_lstKeys == null)
            {
                throw new Exception("Can't delete before implement LstKeys");
            }
            this[index] = default(T);
        }

        void IList.Remove(object value)
        {
            throw new NotSupportedException();
        }

        public bool Remove(T item)
        {
            throw new NotSupportedException();
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            throw new NotSupportedException();
        }

        void ICollection.CopyTo(Array array, int index)
        {
            throw new NotSupportedException();
        }

        public object SyncRoot
        {
            get
            {
                return this;
            }
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public bool IsReadOnly
        {
            get { return true; }
        }

        public bool IsFixedSize
        {
            get { return false; }
        }

        public bool IsAllPageLoaded
        {
            get
            {
                // True only when the number of page entries equals Count / PageSize + 1 and none
                // of them is a placeholder; e.g. Count 65 with PageSize 30 needs three filled
                // pages.
                int LastPage = Count / PageSize;
                if (_pages.Count -1 == LastPage)
                {
                    foreach (var item in _pages.Values)
                    {
                        if (item == null)
                            return false;
                    }
                    return true;
                }
                return false;
            }
        }
        public void CleanUpPages()
        {
            // Keys are copied first because entries are removed inside the loop. Page 0 is always
            // kept. Any other page last touched more than PageTimeout milliseconds ago is dropped
            // along with its touch time, e.g. a page last requested 12 s ago under the 10000 ms
            // default.
            var keys = new List<int>(_pageTouchTimes.Keys);
            foreach (int key in keys)
            {
                if (key == 0)
                    continue;

                if ((DateTime.Now - _pageTouchTimes[key]).TotalMilliseconds > PageTimeout)
                {
                    _pages.Remove(key);
                    _pageTouchTimes.Remove(key);
                }
            }
        }

        protected virtual void PopulatePage(int pageIndex, IList<T> page)
        {
            // A page is stored only if its slot still exists, so a result that arrives after
            // CleanUpPages evicted the slot is discarded.
            if (_pages.ContainsKey(pageIndex))
                _pages[pageIndex] = page;
        }

        protected virtual void RequestPage(int pageIndex)
        {
            // A new page gets a null placeholder and a touch time before loading, which marks it
            // as requested. An existing slot is only re-touched. It is reloaded only when it is
            // still a placeholder with no fetch in flight, which is how a failed async fetch gets
            // retried.
            if (!_pages.ContainsKey(pageIndex))
            {
                _pages.Add(pageIndex, null);
                _pageTouchTimes.Add(pageIndex, DateTime.Now);
                LoadPage(pageIndex);
            }
            else
            {
                _pageTouchTimes[pageIndex] = DateTime.Now;
                if (_pages[pageIndex] == null && !_pagesInLoadingProcess.ContainsKey(pageIndex))
                    LoadPage(pageIndex);
            }
        }

        protected virtual void RequestNewPage(int pageIndex)
        {
            if (!_pages.ContainsKey(pageIndex))
            {
                _pages.Add(pageIndex, null);
                _pageTouchTimes.Add(pageIndex, DateTime.Now);

                // The cast succeeds only when T is Dictionary<string, object>. The new page starts
                // empty and fills through Add.
                IList<T> edited = (IList<T>)new List<Dictionary<string, object>>();
                PopulatePage(pageIndex, edited);
            }
            else
            {
                if (_pages[pageIndex] == null)
                {
                    _pages[pageIndex] = (IList<T>)new List<Dictionary<string, object>>();
                }
                _pageTouchTimes[pageIndex] = DateTime.Now;
            }
        }

        protected virtual void LoadCount()
        {
            // The base version calls the provider synchronously; the async subclass overrides
            // this.
            this.Count = FetchCount();
        }

        protected virtual void LoadPage(int pageIndex)
        {
            PopulatePage(pageIndex, FetchPage(pageIndex));
        }

        protected IList<T> FetchPage(int pageIndex)
        {
            // Page n starts at item n * PageSize, e.g. page 2 with PageSize 30 starts at 60.
            return ItemsProvider.FetchRange(pageIndex * PageSize, PageSize);
        }

        protected int FetchCount()
        {
            return ItemsProvider.FetchCount();
        }
    }

    //Support subclass
    public class DicStringObjOrginal : IItemsProviderOrginal<Dictionary<string, object>>
    {
        private readonly int _count;
        private readonly int _fetchDelay;

        public DicStringObjOrginal(int count, int fetchDelay)
        {
            _count = count;
            _fetchDelay = fetchDelay;
        }

        public int FetchCount()
        {
            return _count;
        }

        /// <summary>
        /// Returns an empty list whatever range is asked for, so pages loaded through this provider
        /// hold no items.
        /// </summary>
        public IList<Dictionary<string, object>> FetchRange(int startIndex, int count)
        {
           
            return new List<Dictionary<string, object>>();
        }

        /// <summary>
        /// Copies every item of vOCDic in order; startIndex and count are not used.
        /// </summary>
        public IList<Dictionary<string, object>> FetchRange(System.Collections.ObjectModel.ObservableCollection<Dictionary<string, object>> vOCDic,int startIndex, int count)
        {
            List<Dictionary<string, object>> lstDic = new List<Dictionary<string, object>>();
            foreach (var dic in vOCDic)
	        {
                lstDic.Add(dic);
	        }
            return lstDic;
        }
    }
    //Subclass of VirtualCollection
    public class AsyncVirtualizingCollectionOrginal<T> : VirtualizingCollectionOrginal<T>, INotifyCollectionChanged, INotifyPropertyChanged
    {
        /// <summary>
        /// Search target, statement and filter are passed unchanged to every count and search call,
        /// so they must be set before Count or a page is first read.
        /// </summary>
        public string _WhereStatmen;
        public string _SqlStatment;
        public string _SearchIn;

        private RENVAREX.Silverlight.SrchSearchVirualService.svcSearchVirualClient svcSrchObj;
        public AsyncVirtualizingCollectionOrginal(IItemsProviderOrginal<T> itemsProvider, RENVAREX.Silverlight.SrchSearchVirualService.svcSearchVirualClient vSvcSrchObj)
            : base(itemsProvider)
        {
            svcSrchObj = vSvcSrchObj;
            // Both completion events of the client are routed to this instance, and removing the
            // handlers first keeps this instance subscribed only once. Every search completed on
            // this client reaches LoadPage_Completed, hence its user-state check.
            svcSrchObj.SearchTableCompleted -= new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(LoadPage_Completed);
            svcSrchObj.CountTableCompleted -= new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.CountTableCompletedEventArgs>(LoadCount_Completed);
            svcSrchObj.SearchTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs>(LoadPage_Completed);
            svcSrchObj.CountTableCompleted += new EventHandler<RENVAREX.Silverlight.SrchSearchVirualService.CountTableCompletedEventArgs>(LoadCount_Completed);
        }

        public AsyncVirtualizingCollectionOrginal(IItemsProviderOrginal<T> itemsProvider, int pageSize)
            : base(itemsProvider, pageSize)
        {
        }

        public AsyncVirtualizingCollectionOrginal(IItemsProviderOrginal<T> itemsProvider, int pageSize, int pageTimeout)
            : base(itemsProvider, pageSize, pageTimeout)
        {
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            NotifyCollectionChangedEventHandler collectionChanged = CollectionChanged;

            if (collectionChanged != null)
                collectionChanged(this, e);
        }

        public void FireCollectionReset()
        {
            var e = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);

            OnCollectionChanged(e);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler propertyChanged = PropertyChanged;

            if (propertyChanged != null)
                propertyChanged(this, e);
        }

        private void FirePropertyChanged(string propertyName)
        {
            var e = new PropertyChangedEventArgs(propertyName);

            OnPropertyChanged(e);
        }

        private bool _isLoading;

        public bool IsLoading
        {
            get { return _isLoading; }

            // PropertyChanged fires on every assignment, even when the value is unchanged.
            set
            {
                if (value != _isLoading)
                {
                    _isLoading = value;
                }

                FirePropertyChanged("IsLoading");
            }
        }

        protected override void LoadCount()
        {
            // Setting Count to 0 first keeps the getter from starting another count while the
            // request runs. The real count arrives in LoadCount_Completed.
            this.Count = 0;
            IsLoading = true;
            LoadCountWork(null);
        }

        private void LoadCountWork(object args)
        {
            IsLoading = true;
            svcSrchObj.CountTableAsync(_SearchIn, _SqlStatment, _WhereStatmen);
        }

        void LoadCount_Completed(object Sender, RENVAREX.Silverlight.SrchSearchVirualService.CountTableCompletedEventArgs args)
        {
            // On error or cancellation Count stays 0 and no Reset is raised.
            if (args.Error != null || args.Cancelled)
            {
                IsLoading = false;
                return;
            }
            Count = args.Result;
            IsLoading = false;
            // Reset makes bound views re-read Count and request the items now in range.
            FireCollectionReset();
        }

        protected override void LoadPage(int index)
        {
            IsLoading = true;
            LoadPageWork(index);
        }

        private void LoadPageWork(object args)
        {
            int pageIndex = (int)args;
            
            lock (this)
            {
                // Only a page that still has its placeholder and no fetch in flight is searched.
                // It is marked as in flight, and its page number is sent as user state so the
                // completion knows where the rows belong. E.g. page 3 with PageSize 30 skips 90
                // rows.
                if (_pages.ContainsKey(pageIndex) && _pages[pageIndex] == null && !_pagesInLoadingProcess.ContainsKey(pageIndex))
                {
                    _pagesInLoadingProcess.Add(pageIndex, true);

                svcSrchObj.SearchTableAsync(_SearchIn, _SqlStatment,_WhereStatmen
                                        ,(pageIndex)*PageSize, PageSize, pageIndex);
                }
            }
        }

        void LoadPage_Completed(object Sender, RENVAREX.Silverlight.SrchSearchVirualService.SearchTableCompletedEventArgs args)
        {
            // Searches issued elsewhere with the user state Binding are ignored here.
            if (args.UserState == (object)"Binding")
                return;

            int im_pageIndex = (int)args.UserState;
            if (args.Error != null || args.Cancelled)
            {
                // Clearing the in-flight mark lets a later RequestPage retry this still-empty
                // page.
                lock (this)
                {
                    IsLoading = false;
                    _pagesInLoadingProcess.Remove(im_pageIndex);
                }
                return;
            }
            // The result rows are cast to IList<T>, so T must match the row type the service
            // returns.
            IList<T> _newList = (IList<T>)args.Result.ToList();
            PopulatePage(im_pageIndex, _newList);
            
            lock (this)
            {
                IsLoading = false;
                _pagesInLoadingProcess.Remove(im_pageIndex);
                // A single Reset is raised only after the last outstanding page arrives, which
                // batches refreshes. IsLoading is still cleared on every completion, even while
                // other pages are pending.
                if (_pagesInLoadingProcess.Count == 0)
                {
                   FireCollectionReset();
                }
            }
        }

        public override void Add(T item)
        {
            // Raises Reset because the change is reported without an index.
            base.Add(item);
            FireCollectionReset();
        }

        public override void RemoveAt(int index)
        {
            base.RemoveAt(index);
            FireCollectionReset();
        }
    }
}
