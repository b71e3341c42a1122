/*
 * Presents a large result set as an IList of RowDic rows while holding only the pages that have
 * been fetched. Rows live in _pages keyed by page index; a null entry means the page was requested
 * but has not arrived. _pageTouchTimes records when each page was last requested, so CleanUpPages
 * can drop stale ones. A count of -1 means unknown and makes the next Count read call LoadCount.
 * Reads of unloaded rows return a shared placeholder row instead of fetching; loading starts
 * through LoadRow or RequestPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using RENVAREX.Silverlight.SrchSearchVirualService;
using System.ComponentModel.DataAnnotations;


namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// A virtualized collection (IList) that loads it's pages asynchronously.
    /// </summary>
    public class VirtualizingCollection : IList<RowDic>, IList
    {
        #region Fields_And_Properties
        /// <summary>
        /// Declares list of strings to emulate structure in List<RowDic/> Each string denominates column name
        /// </summary>
        protected List<string> _lstKeys = null;
        public List<string> LstKeys
        {
            get
            {
                return _lstKeys;
            }
            // Changing the column names discards the cached placeholder, so it is rebuilt with the
            // new columns.
            set
            {
                _LoadingDic = null;
                _lstKeys = value;
            }
        }
        protected RowDic _LoadingDic = null;


        /// <summary>
        /// USE THIS ONE!!!
        /// </summary>
        /// <param name="vDic"></param>
        /// <returns></returns>
        public List<string> BuildLstKeys(RowDic vDic)
        {
            // Column order follows the row dictionary's key order.
            LstKeys = vDic.Dic.Keys.ToList();
            return _lstKeys;
        }
        #endregion

        /// <summary>
        /// Left null by the parameterless constructor. FetchCount and FetchPage dereference it, so
        /// a collection built that way must override LoadCount and LoadPage.
        /// </summary>
        private readonly IItemsProvider<RowDic> _itemsProvider;
        /// <summary>
        /// Defaults of 500 rows per page and 10000 ms idle time apply unless a constructor sets
        /// them.
        /// </summary>
        private readonly int _pageSize = 500;
        private readonly long _pageTimeout = 10000;
        private int _count = -1;
        public readonly Dictionary<int, IList<RowDic>> _pages = new Dictionary<int, IList<RowDic>>();
        public readonly Dictionary<int, bool> _pagesInLoadingProcess = new Dictionary<int, bool>();
        private readonly Dictionary<int, DateTime> _pageTouchTimes = new Dictionary<int, DateTime>();

        /// <summary>
        /// Initializes a new instance of the VirtualizingCollection class.
        /// </summary>
        /// <param name="itemsProvider">
        /// An <see cref="IItemsProvider<RowDic/>"/> implementation used to fetch items.
        /// </param>
        /// <param name="pageSize">
        /// The size of a page.
        /// </param>
        /// <param name="pageTimeout">
        /// The amount of time in milliseconds before a page that
        /// has not been accessed is cleaned up
        /// </param>
        public VirtualizingCollection(IItemsProvider<RowDic> itemsProvider, int pageSize, int pageTimeout)
        {
            _itemsProvider = itemsProvider;
            _pageSize = pageSize;
            _pageTimeout = pageTimeout;
        }
        public VirtualizingCollection(IItemsProvider<RowDic> itemsProvider, int pageSize)
        {
            _itemsProvider = itemsProvider;
            _pageSize = pageSize;
        }

        public VirtualizingCollection()
        {

        }
        /// <summary>
        /// Initializes a new instance of the VirtualizingCollection class.
        /// </summary>
        /// <param name="itemsProvider">
        /// An <see cref="IItemsProvider<RowDic/>"/> implementation used to fetch items.
        /// </param>
        public VirtualizingCollection(IItemsProvider<RowDic> itemsProvider)
        {
            _itemsProvider = itemsProvider;
        }
        public IItemsProvider<RowDic> ItemsProvider
        {
            get
            {
                return _itemsProvider;
            }
        }
        public int PageSize
        {
            get
            {
                return _pageSize;
            }
        }
        public long PageTimeout
        {
            get
            {
                return _pageTimeout;
            }
        }
        public virtual int Count
        {
            get
            {
                // Reading an unknown count triggers LoadCount. The asynchronous subclass sets 0 at
                // once and fills in the real value later, so callers may first see 0.
                if (_count == -1)
                {
                    LoadCount();
                }
                return _count;
            }
            set
            {
                _count = value;
            }
        }

        public virtual int CountOnly
        {
            get
            {
                // Returns the raw value, including -1, without triggering a load.
                return (_count);
            }

        }

        public void LoadRow(int index)
        {
            // Does nothing while the count is unknown (-1) or the index is past it.
            if (index < _count)
            {
                int pageIndex = index / PageSize;

                // Also requests the page at Count / PageSize: Count 1200 with PageSize 500 gives
                // page 2. It then requests the page holding index, so index 730 gives page 1;
                // pages already present are only touched.
                int numberOfPages = Count / PageSize;

                RequestPage(numberOfPages, "LAST");

                if (pageIndex == 0)
                {
                    RequestPage(pageIndex, "FIRST");
                }
                else
                {
                    RequestPage(pageIndex, "");
                }
            }
        }
        public RowDic this[int index]
        {
            get
            {
                // Example: index 1234 with PageSize 500 is page 2, offset 234. The getter never
                // requests a page; a missing, pending, short or null slot yields the loading
                // placeholder, or null while LstKeys is unset.
                int pageIndex = index / PageSize;
                int pageOffset = index % PageSize;

                if (!_pages.ContainsKey(pageIndex))
                    return LoadingDic();

                if (_pages[pageIndex] == null)
                    return LoadingDic();
                if (_pages[pageIndex].Count <= pageOffset)
                    return LoadingDic();


                if (_pages[pageIndex][pageOffset] == null)
                    return LoadingDic();

                return _pages[pageIndex][pageOffset];
            }
            set
            {
                int pageIndex = index / PageSize;
                int pageOffset = index % PageSize;

                // Only overwrites a slot inside a loaded page; the row count does not change.
                if (!_pages.ContainsKey(pageIndex))
                    throw new IndexOutOfRangeException();
                if (_pages[pageIndex].Count <= pageOffset)
                    throw new IndexOutOfRangeException();

                _pages[pageIndex][pageOffset] = value;
            }
        }
        object IList.this[int index]
        {
            get { return this[index]; }
            // Writes through the non-generic IList are rejected; use the typed indexer.
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>A <see cref="IEnumerator<RowDic/>"/> that can be used to iterate through the collection.</returns>
        public IEnumerator<RowDic> GetEnumerator()
        {
            // Count is read on each step, so an unknown count starts a load, and unloaded rows
            // come back as the placeholder.
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>An <see cref="IEnumerator"/> object that can be used to iterate through the collection.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        private RowDic LoadingDic()
        {
            if (_lstKeys == null)
                return null;
            else
            {

                // One cached instance serves every unloaded slot. It is built with the int
                // constructor, so it has no owner and skips validation; a change to it shows in
                // all those slots.
                if (_LoadingDic == null || (_LoadingDic.Dic.Count == 0))
                {
                    _LoadingDic = new RowDic(0);
                    foreach (string str in LstKeys)
                    {
                        _LoadingDic[str] = "#Loading..."; ;
                    }
                }

                return _LoadingDic;
            }
        }

        public virtual void Add(RowDic item)
        {
            // An unknown count is treated as empty, so rows can be appended locally.
            if (_count == -1)
                _count = 0;
            // This is the page the new row lands in. With PageSize 500, a count of 1000 puts it at
            // offset 0 of page 2, which is created empty first; a count of 1001 appends to page 2
            // as it stands. The target page must already be a loaded list whenever the count is
            // not a multiple of PageSize.
            int numberOfPages = _count / PageSize;
            if (_count % PageSize == 0)
            {
                if (!_pages.ContainsKey(numberOfPages) || _pages[numberOfPages] == null)
                {
                    RequestNewPage(numberOfPages);
                }
            }

            _pages[numberOfPages].Add(item);
            _count++;
        }

        int IList.Add(object value)
        {
            throw new NotSupportedException();
        }

        bool IList.Contains(object value)
        {
            throw new NotSupportedException();
        }

        public bool Contains(RowDic item)
        {
            throw new NotSupportedException();
        }
        public virtual void Clear()
        {
            // Back to unknown, so the next Count read reloads the count. Requests still
            // outstanding in the subclass are not cancelled, and their results are discarded
            // because the page entries are gone.
            _count = -1;
            if (_pages != null)
            {
                _pages.Clear();
                _pageTouchTimes.Clear();
            }
        }

        int IList.IndexOf(object value)
        {
            throw new NotSupportedException();
        }
        public int IndexOf(RowDic item)
        {
            throw new NotSupportedException();
        }

        public void Insert(int index, RowDic item)
        {
            throw new NotSupportedException();
        }

        void IList.Insert(int index, object value)
        {
            Insert(index, (RowDic)value);
        }

        public RowDic DeletedDic()
        {
            // Builds a marker row whose every column is "#Deleted."; it has no owner, so it is not
            // validated.
            if (_lstKeys == null)
                throw new Exception("Can't delete before implement LstKeys");

            RowDic vDic = new RowDic(0);
            foreach (string str in LstKeys)
            {
                vDic[str] = "#Deleted.";

            }
            return vDic;
        }
        public virtual void RemoveAt(int index)
        {
            // The base only requires the column keys; the subclass then overwrites the slot with
            // the marker row.
            if (_lstKeys == null)
                throw new Exception("Can't delete before implement LstKeys");

        }

        void IList.Remove(object value)
        {
            throw new NotSupportedException();
        }
        public bool Remove(RowDic item)
        {
            throw new NotSupportedException();
        }
        public void CopyTo(RowDic[] array, int arrayIndex)
        {
            throw new NotSupportedException();
        }
        void ICollection.CopyTo(Array array, int index)
        {
            throw new NotSupportedException();
        }
        public object SyncRoot
        {
            // Returns the collection itself, the same object the subclass locks on.
            get { return this; }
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
        private bool _IsAllPageLoaded = false;
        /// <summary>
        /// Check to see if all pages from results are loaded (good to check before reading items to insert into collection)
        /// </summary>
        public bool IsAllPageLoaded
        {
            get
            {
                if (!_IsAllPageLoaded)
                {

                    int Total = Count;
                    // Passes only when there are Count / PageSize + 1 page entries; Count 1200
                    // with PageSize 500 needs 3. It also requires that no entry is pending and
                    // that none begins with a row Tools.IsLoadingOrDeleted reports as loading or
                    // deleted; only each page's first row is checked.
                    int numberOfPages = Total / PageSize;

                    if (_pages.Count - 1 == numberOfPages)
                    {

                        foreach (IList<RowDic> vIRowDicList in _pages.Values)
                        {
                            if (vIRowDicList == null)
                                return false;
                            else if (vIRowDicList.Count > 0 && Tools.IsLoadingOrDeleted(vIRowDicList[0]) > 0)
                                return false;
                        }

                        return true;
                    }
                    else
                        return false;
                }

                else
                    return _IsAllPageLoaded;
            }
        }

        /// <summary>
        /// Removes any uninteresting pages.
        /// A page is uninteresting if it was last accessed earlier than the duration specified in PageTimeout
        /// </summary>
        public void CleanUpPages()
        {
            List<int> keys = new List<int>(_pageTouchTimes.Keys);

            foreach (int key in keys)
            {
                if (key == 0)
                {
                    // do not clean up the first page
                    continue;
                }

                // Pages idle longer than PageTimeout are dropped, and later reads return the
                // placeholder. A request still running for such a page finds no entry, so its rows
                // are discarded.
                TimeSpan timeSpan = DateTime.Now - _pageTouchTimes[key];

                if (timeSpan.TotalMilliseconds > PageTimeout)
                {
                    _pages.Remove(key);
                    _pageTouchTimes.Remove(key);
                }
            }
        }

        /// <summary>
        /// Populates the page page at the specfied index using the IVirtualizingCollectionItemsProvider.
        /// </summary>
        /// <param name="pageIndex">The index of the page to populate.</param>
        /// <param name="page">The page to populate.</param>
        protected virtual void PopulatePage(int pageIndex, IList<RowDic> page)
        {
            // Fills only an entry created by RequestPage or RequestNewPage, so results for pages
            // removed in the meantime are dropped.
            if (_pages.ContainsKey(pageIndex))
                _pages[pageIndex] = page;
        }
        /// <summary>
        /// Makes a request for the required page if it doesn't exist.
        /// </summary>
        /// <param name="pageIndex">The index of the required page.</param>
        /// <param name="vUserState"></param>
        protected virtual void RequestPage(int pageIndex, string vUserState = "")
        {

            if (!_pages.ContainsKey(pageIndex))
            {
                // The null placeholder must be added before LoadPage, because the subclass sends a
                // request only for a page whose entry exists and is null. An existing entry only
                // has its touch time refreshed and is never reloaded here.
                _pages.Add(pageIndex, null);
                _pageTouchTimes.Add(pageIndex, DateTime.Now);
                LoadPage(pageIndex, vUserState);
            }
            else
            {
                _pageTouchTimes[pageIndex] = DateTime.Now;
            }

        }
        /// <summary>
        /// Makes a request for the new page if it doesn't exist.
        /// </summary>
        /// <param name="pageIndex">The index of the required page.</param>
        protected virtual void RequestNewPage(int pageIndex)
        {

            if (!_pages.ContainsKey(pageIndex))
            {

                // Creates an empty page for Add instead of fetching one.
                _pages.Add(pageIndex, null);
                _pageTouchTimes.Add(pageIndex, DateTime.Now);

                IList<RowDic> vIList = new List<RowDic>();

                PopulatePage(pageIndex, vIList);

            }
            else
            {
                // A pending (null) entry becomes an empty list, which a later reply for that page
                // would still overwrite through PopulatePage.
                if (_pages[pageIndex] == null)
                    _pages[pageIndex] = new List<RowDic>();

                _pageTouchTimes[pageIndex] = DateTime.Now;
            }

        }

        public virtual void LoadCount()
        {
            // Synchronous default; the asynchronous subclass overrides it.
            Count = FetchCount();
        }

        protected virtual void LoadPage(int pageIndex, string vUserState = "")
        {
            PopulatePage(pageIndex, FetchPage(pageIndex));
        }
        protected IList<RowDic> FetchPage(int pageIndex)
        {
            // Fetches PageSize rows starting at pageIndex * PageSize; page 2 with PageSize 500
            // starts at row 1000.
            return ItemsProvider.FetchRange(pageIndex * PageSize, PageSize);
        }
        protected int FetchCount()
        {
            return ItemsProvider.FetchCount();
        }

    }
}
