/*
 * Describes one searchable grid column: names, headers, width, visibility, format, HtmlType, a
 * search mode, and the user's search value with its searchable and focus state. Setting
 * SearchValue switches IsSerchable on when no value was held before, and the static
 * IsSearchableAndNotNullOrEmpty tests both the flag and the value together.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;


namespace RENVAREX.Entities.OtherEntities
{
    public class SearchColumnInfo : BaseNotifyPropertyChanged
    {
        string _ColNameA;
        HitInputType _Type;
        /// <summary>
        /// ColName and ColHeader have no setter and are recomputed on each read by
        /// ToolsShare.GetNameTrans.
        /// </summary>
        public string ColName { get { return ToolsShare.GetNameTrans(this, "ColName", RENVAREXLaneguage.None); } }
        public string ColHeader { get { return ToolsShare.GetNameTrans(this, "ColHeader", RENVAREXLaneguage.None); } }
        public HitInputType Type { get { return _Type; } set { SetProperty(ref _Type, value); } }
        /// <summary>
        /// The setter skips SetProperty and trims the value; if the old value was null, it first
        /// sets IsSerchable true. On a new instance, SearchValue = " abc " gives IsSerchable true
        /// and "abc". After IsSerchable = false, a further assignment keeps it false unless
        /// SearchValue was set to null in between.
        /// </summary>
        public string SearchValue { get { return _SearchValue; } set { if(this._SearchValue == null) { IsSerchable = true; }; _SearchValue = value?.Trim(); } }
        public string ColNameA { get { if (_ColNameA == null) { _ColNameA = _ColNameE; ; }return _ColNameA; } set { SetProperty(ref _ColNameA, value); } }


        string _ColNameE;
        public string ColNameE { get { if (_ColNameE == null) { _ColNameE = _ColNameA; ; }return _ColNameE; } set { SetProperty(ref _ColNameE, value); } }


        string _ColHeaderA;
        public string ColHeaderA { get { return _ColHeaderA; } set { SetProperty(ref _ColHeaderA, value); } }

        string _ColHeaderE;
        public string ColHeaderE { get { return _ColHeaderE; } set { SetProperty(ref _ColHeaderE, value); } }


        string _SearchValue;
        double _ColWidth;

        public double ColWidth { get { return _ColWidth; } set { SetProperty(ref _ColWidth, value); } }

        bool _IsSerchable;

        bool _ColIsVisible = true;

        public bool ColIsVisible { get { return _ColIsVisible; } set { SetProperty(ref _ColIsVisible, value); } }

        SearchMode _SearchMode = SearchMode.Text;

        public SearchMode SearchMode { get { return _SearchMode; } set { SetProperty(ref _SearchMode, value); } }

        public bool IsSerchable { get { return _IsSerchable; } set { SetProperty(ref _IsSerchable, value); } }
        bool _IsFocused;

        public bool IsFocused { get { return _IsFocused; } set { SetProperty(ref _IsFocused, value); } }

        string _ColFormat = "";
        public string ColFormat { get { return _ColFormat; } set { SetProperty(ref _ColFormat, value); } }

        HtmlType _HtmlType;

        public HtmlType HtmlType { get { return _HtmlType; } set { SetProperty(ref _HtmlType, value); } }

        object _Tag;

        public object Tag { get { return _Tag; } set { SetProperty(ref _Tag, value); } }

        public static bool IsSearchableAndNotNullOrEmpty(SearchColumnInfo srchCol)
        {
            // srchCol must not be null. The result is true only when IsSerchable is true and the
            // extension check on SearchValue returns false.
            return srchCol.IsSerchable && !srchCol.SearchValue.IsNullOrEmptyRenvarex();
        }

    }
}
