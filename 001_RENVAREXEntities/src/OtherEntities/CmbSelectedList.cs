using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// A combobox's item list kept in step with its selected index and selected id. A value of -1
    /// for either means nothing is selected.
    /// </summary>
    public class CmbSelectedList: BaseNotifyPropertyChanged
    {
        private int _SelectedIndex = -1;
        private decimal _SelectedId = -1;
        private bool _IsVisible = true;
        private bool _IsEnable = true;
        private bool _IsReadOnly = false;

        private System.Collections.Generic.List<ListOfCombo> _SelectedList;

        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { this.SetProperty(ref _Name, value, "Name"); }
        }

        private string _NameA;

        public string NameA
        {
            get { return _NameA; }
            set { this.SetProperty(ref _NameA, value, "NameA"); }
        }

        private string _NameE;

        public string NameE
        {
            get { return _NameE; }
            set { this.SetProperty(ref _NameE, value, "NameE"); }
        }



        /// <summary>
        /// Gets the display name based on language.
        /// </summary>
        public string DisplayName
        {
            // The name matching the current language is chosen from Name, NameA and NameE. It is
            // recomputed on every read and raises no change event of its own.
            get { return ToolsShare.GetNameTrans(this, "Name", RENVAREXLaneguage.None); }
        }

        /// <summary>
        /// Set True to make cmb visible.
        /// </summary>
        public bool IsVisible
        {
            get { return _IsVisible; }
            set { this.SetProperty(ref _IsVisible, value, "IsVisible"); }
        }
        /// <summary>
        /// Set True to make cmb enables.
        /// </summary>
        public bool IsEnable
        {
            get { return _IsEnable; }
            set { this.SetProperty(ref _IsEnable, value, "IsEnable"); }
        }


        /// <summary>
        /// Set true to make is text read only
        /// </summary>
        public bool IsReadOnly
        {
            get { return _IsReadOnly; }
            set { this.SetProperty(ref _IsReadOnly, value, "IsReadOnly"); }
        }

        /// <summary>
        /// Set list of items to show it in combobox
        /// </summary>
        /// <exception cref="NullReferenceException">
        /// SelectedList cannot be null</exception>
        public List<ListOfCombo> SelectedList
        {
            get { return _SelectedList; }
            set
            {
                // A null list is refused here, so SelectedIndex and SelectedId can read Count
                // without checking. SetSelectedList skips this check.
                if (value == null) throw new NullReferenceException();

                if (this.SetProperty(ref _SelectedList, value, "SelectedList"))
                {
                    // An empty list resets both backing fields directly, so no change events are
                    // raised for them. A non-empty list selects its first item, for example three
                    // items gives index 0 and that item's Id.
                    if (_SelectedList.Count == 0)
                    {
                        _SelectedIndex = -1;
                        _SelectedId = -1;
                    }
                    else
                    {
                        _SelectedIndex = -1;
                        this.SelectedIndex = 0;
                    }


                }

            }
        }
        /// <summary>
        /// set or get Index of combobox
        /// </summary>
        public int SelectedIndex
        {
            get { return _SelectedIndex; }
            set
            {
                // The id follows only when the index actually changed. Setting -1 leaves the old
                // SelectedId in place.
                if (this.SetProperty(ref _SelectedIndex, value, "SelectedIndex"))
                {
                    if (_SelectedIndex != -1)
                    {
                        // An index past the end of a non-empty list is not checked here. The list
                        // indexer throws in that case.
                        if (SelectedList.Count == 0)
                        {
                            throw new IndexOutOfRangeException(string.Format(
                                "Can not set {0}.{1} of list with no items. ({2}.{3} is Zero) ",
                                "CmbSelectedList", "SelectedIndex", "SelectedList",
                                "Count"));
                        }
                        // A null item Id becomes selected id 0.
                        var id = ToolsShare.Nvl(SelectedList[_SelectedIndex].Id, 0);
                        this.SetProperty(ref _SelectedId, (decimal)id, "SelectedId");
                    }
                }
            }
        }
        /// <summary>
        /// Set or get Id of combobox
        /// </summary>
        /// <exception cref="ArgumentOutOfRangeException">
        /// The Id doesn't exists in SelectedList</exception>
        public decimal SelectedId
        {
            get { return _SelectedId; }
            set
            {
                // -1 forces a search even when the value is unchanged. If no item has Id -1,
                // setting it throws, so -1 cannot be used to clear the selection through this
                // setter.
                if (this.SetProperty(ref _SelectedId, value, "SelectedId") || _SelectedId == -1)
                {
                    bool idExists = false;
                    foreach (var c in SelectedList)
                    {
                        if (_SelectedId == c.Id)
                        {
                            var ind = SelectedList.IndexOf(c);
                            this.SetProperty(ref _SelectedIndex, ind, "SelectedIndex");
                            idExists = true;
                            break;
                        }
                    }
                    if (!idExists)
                    {
                        // The new id has already been stored before this exception is thrown, so
                        // the object keeps an id that is not in the list.
                        throw new ArgumentOutOfRangeException(string.Format(
                            "No Id like '{0}' in SelectedList of '{1}'",
                            value, this.Name));
                    }
                }
            }
        }
        /// <summary>
        /// Constructor without parameters
        /// </summary>
        public CmbSelectedList()
        {

        }
        /// <summary>
        /// Constructor that accept list of items to show it in combobox
        /// </summary>
        /// <param name="vLstListOfCombo"></param>
        public CmbSelectedList(List<ListOfCombo> vLstListOfCombo)
        {
            this.SelectedList = vLstListOfCombo;      
        }
        /// <summary>
        /// Constructor that accept one item to show it in combobox
        /// </summary>
        /// <param name="vListOfCombo"></param>
        public CmbSelectedList(ListOfCombo vListOfCombo)
        {
            var lst = new List<ListOfCombo>();
            lst.Add(vListOfCombo);
            this.SelectedList = lst;
        }
        /// <summary>
        /// Gets the selected item by the SelectedIndex
        /// </summary>
        public ListOfCombo SelectedItem
        {
            // Throws while SelectedIndex is -1, which includes any empty list.
            get { return SelectedList[_SelectedIndex]; }


        }
        /// <summary>
        /// Find ItemSource by by given Id
        /// </summary>
        /// <param name="vId"> Id to find item by it</param>
        /// <returns> If the Id found in ItemSource return item, else return null</returns>
        public ListOfCombo FindById(decimal vId)
        {
            // When several items share an Id, the first one is returned. SelectedId also matches
            // the first.
            return SelectedList.FirstOrDefault(c => c.Id == vId);
        }

        public void SetSelectedList(List<ListOfCombo> lst)
        {
            // Replaces the list without the null check, without notification and without resetting
            // the selection. The current index can then point past the end of the new list.
            _SelectedList = lst;
        }


    }
}
