/*
 * Extends the paged row collection so that row counts and pages come from the search service
 * asynchronously, and raises collection-reset events so bound controls refresh. The first count
 * read sends a one-row query tagged "Binding". Its reply supplies the column keys and then starts
 * a count query. Page requests go out tagged with their page index, and each reply fills the
 * matching placeholder in _pages. _pagesInLoadingProcess, guarded by lock(this), tracks every
 * outstanding request, with key -1 for the count, and a reset is raised once it empties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;
using RENVAREX.Silverlight.SrchSearchVirualService;
using System.Collections.Specialized;
using System.Collections;
using System.Xml.Linq;
using System.IO;
using System.IO.IsolatedStorage;
using System.Net.Http;
using System.Collections.Concurrent;

namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// An <see cref="VirtualizingCollection<RowDic/>"/> that gets items asynchronously.
    /// </summary>
    public class AsyncVirtualizingCollection : VirtualizingCollection, INotifyCollectionChanged, INotifyPropertyChanged
    {


        /// <summary>
        /// Declares Where Statmen for serching. It's Usually set from XML Configuration file prior to load
        /// </summary>
        public string _WhereStatmen = null;
        /// <summary>
        /// Passed unchanged, together with _SearchIn and _WhereStatmen, to every count and page
        /// request.
        /// </summary>
        public string _SqlStatment = null;
        /// <summary>
        /// Next page index that LoadAllPages will examine. It persists between calls so that each
        /// completed page can resume the sweep, and it returns to 0 once a sweep finds nothing left
        /// to request.
        /// </summary>
        private int _AllPageLoadingCount = 0;
        /// <summary>
        /// Declares String, which contain 2 Providers for SQl Qury , Distribute by '#'. Usually set from XML Configuration file prior to load
        /// </summary>
        public string _SearchIn = null;

        /// <summary>
        /// Service client shared by all requests; its completion events are routed to
        /// SearchTable_Completed and CountTable_Completed.
        /// </summary>
        private svcSearchVirualClient svcSrchObj = null;
        /// <summary>
        /// Selects how request user state is encoded. 0 sends a plain "Binding" string or a page
        /// index; any other value sends a string array whose second element carries the caller's
        /// tag, such as "All". SearchTable_Completed decodes by the current value, so it must not
        /// change while requests are outstanding.
        /// </summary>
        private int _IsNotifyWhenPageLoaded = 0;
        public int IsNotifyWhenPageLoaded
        {
            get
            {
                return _IsNotifyWhenPageLoaded;
            }
            set
            {
                _IsNotifyWhenPageLoaded = value;
            }
        }

        public AsyncVirtualizingCollection(svcSearchVirualClient vSvcSrchObj)
        {
            svcSrchObj = vSvcSrchObj;
            // Removing before adding keeps each handler attached only once for this instance.
            svcSrchObj.SearchTableCompleted -= new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            svcSrchObj.CountTableCompleted -= new EventHandler<CountTableCompletedEventArgs>(CountTable_Completed);

            svcSrchObj.SearchTableCompleted += new EventHandler<SearchTableCompletedEventArgs>(SearchTable_Completed);
            svcSrchObj.CountTableCompleted += new EventHandler<CountTableCompletedEventArgs>(CountTable_Completed);

        }


        #region INotifyCollectionChanged Members
        /// <summary>
        /// Raised when the collection changes.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Raises the <see cref="CollectionChanged"/> event
        /// </summary>
        /// <param name="e">Arguments representing the event occuring.</param>
        protected virtual void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            NotifyCollectionChangedEventHandler handler = this.CollectionChanged;

            if (handler != null)
            {
                handler(this, e);
            }
        }
        public void FireCollectionReset()
        {
            // A reset rather than per-item events makes bound controls re-read Count and every
            // visible row, so they pick up newly loaded pages and replaced placeholders.
            NotifyCollectionChangedEventArgs e = new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset);
            OnCollectionChanged(e);
        }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event
        /// </summary>
        /// <param name="e">Arguments representing the event occuring.</param>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;

            if (handler != null)
            {
                handler(this, e);
            }
        }
        private void FirePropertyChanged(string propertyName)
        {
            PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
            OnPropertyChanged(e);
        }

        #endregion



        private bool _isLoading;

        /// <summary>
        /// Gets a value indicating whether the list is currently loading pages.
        /// </summary>
        public bool IsLoading
        {
            // Recomputed on each read: true while any request is outstanding, including the count
            // request under key -1.
            get
            {
                if (_pagesInLoadingProcess.Count != 0)
                    _isLoading = true;
                else
                    _isLoading = false;

                return _isLoading;
            }
        }
        /// <summary>
        /// Declares Dictionary which keep all Validation Rules and belong Error Messages specified in XML Configuration File
        /// </summary>

        public Dictionary<string, ValidationVirtualCollection> ValidationVirtualCollectionDic = null;

        #region Overrides

        /// <summary>
        /// Creates a blank row owned by this collection, so edits through its Data setter run the
        /// column validators; every column from LstKeys starts as null. Throws until the column
        /// keys are known.
        /// </summary>
        public RowDic NewEmptyDic()
        {
            if (_lstKeys == null)
                throw new Exception("Can't Get New Item before implement LstKeys");

            RowDic vDic = new RowDic(this);
            foreach (string str in LstKeys)
            {
                vDic[str] = null;

            }
            return vDic;
        }
        public override void LoadCount()
        {
            LoadCount("");
        }
        /// <summary>
        /// Load Row Count Depends on SQL Statemant in XML Configuration specified below. 
        /// </summary>
        /// <param name="vIsExcel">if IsExcel = "IsExcel" -  to XML Configuration Specifind in search In Property the Second Provider which mentioned prior '<see cref="Using_Excel_Providers">.
        /// </param>
        /// <see cref="Using_Excel_Providers" >http://www.connectionstrings.com/excel</see>
        /// <see cref="Differencies_Between_Excel_Providers" >http://dotnetslackers.com/articles/ado_net/Retrieving_Data_and_Schema_Information_from_Excel_Workbook.aspx</see>
        public void LoadCount(string vIsExcel)
        {
            lock (this)
            {

                // Only the first call while the count is unknown (-1) does work here. Setting
                // Count to 0 first stops the Count getter from re-entering LoadCount, and the -1
                // marker prevents a second Binding request while one is pending.
                if (CountOnly == -1)
                {
                    Count = 0;
                    if (!_pagesInLoadingProcess.ContainsKey(-1))
                    {
                        _pagesInLoadingProcess.Add(-1, true);


                        if (_IsNotifyWhenPageLoaded == 0)
                        {
                            // Asks for 1 row starting at row 0. The reply is used only for its
                            // column names, and SearchTable_Completed chains the real count query.
                            if (vIsExcel == "")
                                svcSrchObj.SearchTableAsync(_SearchIn, _SqlStatment, _WhereStatmen, 0, 1, "Binding");
                        }
                        else
                        {
                            if (vIsExcel == "")
                                svcSrchObj.SearchTableAsync(_SearchIn, _SqlStatment, _WhereStatmen, 0, 1, new string[] { "Binding" });
                        }


                    }
                }


                else if (vIsExcel != "")
                {
                    // With the count already known, a non-empty vIsExcel sends the same query to
                    // _SearchIn with "#" and vIsExcel appended, tagged with vIsExcel itself;
                    // SearchTable_Completed ignores a reply tagged "ToExcel".
                    if (_IsNotifyWhenPageLoaded == 0)
                    {
                        svcSrchObj.SearchTableAsync(_SearchIn + "#" + vIsExcel, _SqlStatment, _WhereStatmen, 0, 1, vIsExcel);

                    }
                    else
                        svcSrchObj.SearchTableAsync(_SearchIn + "#" + vIsExcel, _SqlStatment, _WhereStatmen, 0, 1, new string[] { vIsExcel });
                }
            }
        }

        /// <summary>
        /// Finishes the count chain started by the Binding reply. It stores the server count on
        /// success; a failure leaves the count as it was, normally 0 from LoadCount. It then clears
        /// the -1 marker sent as user state and raises a reset so controls size themselves to the
        /// new count.
        /// </summary>
        private void CountTable_Completed(object Sender, CountTableCompletedEventArgs e)
        {
            if (e.Error == null && !e.Cancelled)
                Count = e.Result;

            lock (this)
            {
                _pagesInLoadingProcess.Remove(ToolsShare.Nvl(e.UserState, 0));

                FireCollectionReset();
            }
        }

        protected override void LoadPage(int index, string vUserState = "")
        {
            LoadPageWork(index, vUserState);
        }

        private void LoadPageWork(object args, string vUserState)
        {
            int index = (int)args;
            lock (this)
            {

                // Sends a request only when RequestPage has just added a null placeholder for this
                // page and no request is pending, so repeated reads of one page cost a single
                // call. Example: index 3 with PageSize 500 asks for 500 rows starting at row 1500.
                if (_pages.ContainsKey(index) && _pages[index] == null)
                {
                    if (!_pagesInLoadingProcess.ContainsKey(index))
                    {
                        _pagesInLoadingProcess.Add(index, true);
                        if (_IsNotifyWhenPageLoaded == 0)
                            svcSrchObj.SearchTableAsync(_SearchIn, _SqlStatment, _WhereStatmen, index * PageSize, PageSize, index);
                        else
                            svcSrchObj.SearchTableAsync(_SearchIn, _SqlStatment, _WhereStatmen, index * PageSize, PageSize, new string[] { index.ToString(), vUserState });
                    }
                }

            }

        }

        /// <summary>
        /// Declares function to load All pages between (0 .. <see cref="Count">) in XML Configuration file prior to load
        /// </summary>
        /// <returns>0 ,if all pages are loaded</returns>
        public int LoadAllPages(string vUserState = "All")
        {
            int T2Count = 0;
            int Ifirst = -1;

            // Ifirst 0 marks a fresh sweep, which may send up to five requests before returning.
            // -1 marks a continuation from a completed page, which sends at most one, so about
            // five pages stay in flight.
            if (_AllPageLoadingCount == 0)
                Ifirst = 0;

            lock (this)
            {
                // Rounds up: Count 1201 with PageSize 500 gives (1201 + 499) / 500 = 3 pages. The
                // count must already be loaded; while it is unknown, the read starts LoadCount and
                // yields 0 pages.
                int numberOfPages = (Count + PageSize - 1) / PageSize;

                for (int i = _AllPageLoadingCount; i < numberOfPages; i++)
                {


                    // Uses the persistent counter rather than i; both advance together. Leaving
                    // through break or return skips the increment, so the next call re-checks that
                    // page, finds it present, and moves past it.
                    if (!_pages.ContainsKey(_AllPageLoadingCount))
                    {

                        RequestPage(_AllPageLoadingCount, vUserState);

                        T2Count = 1;
                        if (Ifirst < 0)
                            break;
                        // Trace of a fresh sweep: requests one to four raise Ifirst from 0 to 4.
                        // The fifth request sees Ifirst 4 and returns 1 with the counter still on
                        // that page.
                        if (Ifirst > 3)
                            return T2Count;
                        Ifirst++;
                    }

                    _AllPageLoadingCount++;

                }
            }

            // Returns 1 if this call sent any request, and 0 when every page already had an entry;
            // the page-completion handler takes 0 as the end of the sweep.
            return T2Count;
        }


        private void SearchTable_Completed(object Sender, SearchTableCompletedEventArgs args)
        {
            int iPageIndex = 0;

            string vUserState = null;
            string[] vUserStateArray = null;
            // Decodes the tag the request carried: "Binding" for the first-row query, "ToExcel",
            // or a page index written as text.
            if (_IsNotifyWhenPageLoaded == 0)
                vUserState = args.UserState.ToString();
            else
            {
                vUserStateArray = args.UserState as string[];
                vUserState = vUserStateArray[0];
            }

            // Drops the pending marker for the count or for the failed page. The null placeholder
            // stays in _pages, so readers keep getting the loading row.
            if (args.Error != null || args.Cancelled)
            {
                lock (this)
                {
                    int vFailedIndex;
                    if (vUserState == "Binding")
                        _pagesInLoadingProcess.Remove(-1);
                    else if (int.TryParse(vUserState, out vFailedIndex))
                        _pagesInLoadingProcess.Remove(vFailedIndex);
                    if (_pagesInLoadingProcess.Count == 0)
                        FireCollectionReset();
                }
                return;
            }

            if (vUserState == "Binding")
            {

                // FirstOrDefault gives null for an empty result, leaving Dic null, so keys are
                // built only from a real row. The count query follows either way, tagged -1 to
                // match the marker set in LoadCount.
                RowDic dic = new RowDic(this, args.Result.FirstOrDefault());
                if (dic.Dic != null)
                    BuildLstKeys(dic);

                svcSrchObj.CountTableAsync(_SearchIn, _SqlStatment, _WhereStatmen, -1);

            }
            else if (vUserState == "ToExcel")
            {
            }
            else
            {

                // Each returned row is wrapped in a RowDic owned by this collection, so later
                // edits are validated.
                iPageIndex = Convert.ToInt32(vUserState);
                IList<RowDic> listRowDic = new List<RowDic>();

                for (int i = 0; i < args.Result.Count; i++)
                {
                    listRowDic.Add(new RowDic(this, args.Result[i]));
                }

                lock (this)
                {
                    // PopulatePage stores the rows only if the placeholder still exists, so a page
                    // removed in the meantime by Clear or CleanUpPages is discarded.
                    PopulatePage(iPageIndex, listRowDic);
                    _pagesInLoadingProcess.Remove(iPageIndex);
                    if (_pagesInLoadingProcess.Count == 0)
                        FireCollectionReset();

                    if (vUserStateArray != null)
                    {
                        // A page sent by LoadAllPages carries "All" as its second element, so each
                        // completion continues the sweep; a return of 0 means no further page was
                        // needed, and the counter starts over. Only the non-zero
                        // IsNotifyWhenPageLoaded mode carries this tag.
                        if (vUserStateArray.Length > 1 && vUserStateArray[1] == "All")
                            if (LoadAllPages() == 0)
                            {
                                _AllPageLoadingCount = 0;
                            }
                    }
                }
            }
        }

        #endregion

        #region INotifyCollectionChanged Implementation
        /// <summary>
        /// When the count is not a multiple of PageSize, the last page must already be loaded; the
        /// reset makes controls show the new row.
        /// </summary>
        public override void Add(RowDic item)
        {

            base.Add(item);
            FireCollectionReset();
        }
        public override void RemoveAt(int index)
        {
            base.RemoveAt(index);
            // The row stays in place and the count is unchanged; every column of the slot reads
            // "#Deleted.". The setter throws IndexOutOfRangeException if the page is not loaded.
            this[index] = DeletedDic(); /// Change The Load Identifier For Delete #SaveCancel

            FireCollectionReset();
        }
        public override void Clear()
        {
            base.Clear();
            // Base Clear resets the count to unknown. While a count request is still pending, 0 is
            // stored instead, so reads report no rows until the reply sets the real count.
            if (_pagesInLoadingProcess.ContainsKey(-1))
                base.Count = 0;


            FireCollectionReset();
        }
        /// <summary>
        /// Empties the collection and fixes the count at 0 instead of unknown, so reading Count
        /// does not query the service; rows can then be added locally with Add.
        /// </summary>
        public void ClearNoBind()
        {
            base.Clear();
            base.Count = 0;
            FireCollectionReset();
        }
        #endregion

    
  
   

        #region Validations
        /// <summary>
        /// Adds a column to the ValidationVirtualCollection
        /// </summary>
        /// <param name="vColumnName">The name of the cell you want validation to show for when Exception occurs.</param>
        /// <param name="vValidationType">The validation to apply to the column.</param>
        /// <param name="vColumnHeaderName">The column header name added to the not null message.</param>

        public void AddValidation(string vColumnName, ValidationType vValidationType, string vColumnHeaderName)
        {
            // One validator per column, keyed by the name that RowDic receives in
            // PropertyValueChange.PropertyName; a second call for the same column throws.
            if (ValidationVirtualCollectionDic == null)
                ValidationVirtualCollectionDic = new Dictionary<string, ValidationVirtualCollection>();

            if (ValidationVirtualCollectionDic.ContainsKey(vColumnName))
                throw new ArgumentException("A column with the same name already exists in the ValidationVirtualCollection.");
            ValidationVirtualCollection vValidationVirtualCollection = new Utilities.ValidationVirtualCollection(vValidationType);

            if (vValidationType == ValidationType.Notnull)
            {
                // Appends a space and the header name to the current message, which is the default
                // fill-in text when none was set.
                vValidationVirtualCollection.NotNull_Message = vValidationVirtualCollection.NotNull_Message + " " + vColumnHeaderName;
            }

            ValidationVirtualCollectionDic.Add(vColumnName, vValidationVirtualCollection);

        }

        #endregion

    }
}
