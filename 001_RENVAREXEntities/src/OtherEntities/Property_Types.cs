/*
 * Describes a property type together with its parent property as a bindable row whose setters
 * forward to the inherited SetProperty with each property's name.
 */
using RENVAREX.BaseClasses;
using RENVAREX.Entities;

namespace RENVAREX.Entities.OtherEntities
{
    public class Property_Types : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Prpty_Type_Id and Prpty_Id are independent fields, and nothing here checks that they
        /// belong together.
        /// </summary>
        private decimal? _PrptyTypeId; 
        public decimal? Prpty_Type_Id { set { SetProperty(ref _PrptyTypeId, value, "Prpty_Type_Id"); } get { return _PrptyTypeId; } }

        private decimal? _PrptyId; 
        public decimal? Prpty_Id { set { SetProperty(ref _PrptyId, value, "Prpty_Id"); } get { return _PrptyId; } }

        /// <summary>
        /// Prpty_Type_Num is a plain int, so it reads 0 when never set, whereas the two ids are
        /// decimal? and read null. Code that treats 0 as unset must allow for this.
        /// </summary>
        private int _PrptyTypeNum; 
        public int Prpty_Type_Num {set { SetProperty(ref _PrptyTypeNum, value, "Prpty_Type_Num");} get { return _PrptyTypeNum; } }

        private string _PrptyTypeNameA; 
        public string Prpty_Type_Name_A { set { SetProperty(ref _PrptyTypeNameA, value, "Prpty_Type_Name_A"); } get { return _PrptyTypeNameA; } }

        private string _PrptyTypeNameE; 
        public string Prpty_Type_Name_E {set { SetProperty(ref _PrptyTypeNameE, value, "Prpty_Type_Name_E");} get { return _PrptyTypeNameE; } }

        private string _PrptyNameA; 
        public string Prpty_Name_A { set { SetProperty(ref _PrptyNameA, value, "Prpty_Name_A"); } get { return _PrptyNameA; } }

        private string _PrptyNameE; 
        public string Prpty_Name_E { set { SetProperty(ref _PrptyNameE, value, "Prpty_Name_E"); } get { return _PrptyNameE; } }
    }
}
