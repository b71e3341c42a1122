/*
 * Holds the settings of one column of an HTML data table: names, headers, width, visibility,
 * display format and an HtmlType for special cell content. Every setter goes through SetProperty
 * from the base class, and the two column-name getters fill each other in when one is unset.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
namespace RENVAREX.Entities.OtherEntities
{
    public class HtmlDataTableColumn : BaseNotifyPropertyChanged
    {
        string _ColNameA;
        public string Name { get { return _Name; } set { SetProperty(ref _Name, value); } }
        /// <summary>
        /// If _ColNameA is null, the getter copies _ColNameE into the field directly, bypassing
        /// SetProperty, and the copy sticks. For example, set ColNameE to "Qty", read ColNameA,
        /// then set ColNameE to "Amount": ColNameA still returns "Qty".
        /// </summary>
        public string ColNameA { get { if (_ColNameA == null) { _ColNameA = _ColNameE; }return _ColNameA; } set { SetProperty(ref _ColNameA, value); } }

        string _ColNameE;
        public string ColNameE { get { if (_ColNameE == null) { _ColNameE = _ColNameA; }return _ColNameE; } set { SetProperty(ref _ColNameE, value); } }


        string _ColHeaderA;
        public string ColHeaderA { get { return _ColHeaderA; } set { SetProperty(ref _ColHeaderA, value); } }

        string _ColHeaderE;
        public string ColHeaderE { get { return _ColHeaderE; } set { SetProperty(ref _ColHeaderE, value); } }

        double _ColWidth;
        public double ColWidth { get { return _ColWidth; } set { SetProperty(ref _ColWidth, value); } }

        /// <summary>
        /// Columns start visible, so the schema's VisableCount includes a new column until this is
        /// set false.
        /// </summary>
        bool _ColIsVisible = true;
        public bool ColIsVisible { get { return _ColIsVisible; } set { SetProperty(ref _ColIsVisible, value); } }

        string _ColFormat = "";
        public string ColFormat { get { return _ColFormat; } set { SetProperty(ref _ColFormat, value); } }

        HtmlType _HtmlType;
        public HtmlType HtmlType { get { return _HtmlType; } set { SetProperty(ref _HtmlType, value); } }
        string _Name;

        public HtmlDataTableColumn()
        {
            
        }
    }
}
