/*
 * Carries one item's market cost row: the cost value, the current quantity, the year, the store,
 * the item's identity and names, a change flag and an index. Unlike the neighbouring entities,
 * every setter here writes its field directly instead of calling the inherited SetProperty, so
 * nothing the base class does inside SetProperty runs for these properties. All fields are
 * nullable, so a new instance reports null everywhere until each field is assigned.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ItemsMarketCost_Itm : BaseNotifyPropertyChanged
    {
        #region Private Member Variables

        private decimal? _InvItmMrktCstId;
        /// <summary>
        /// Cost and quantity are double? while the ids are decimal?. Multiplying cost by quantity
        /// stays in double, but combining either one with an id needs an explicit cast.
        /// </summary>
        private double? _InvItmMrktCstCost;
        private double? _ItmCurrentQuantity;
        private decimal? _YearId;
        private decimal? _ItmId;
        private decimal? _ItmMainId;
        private string _ItmNum;
        private string _ItmNameA;
        private string _ItmNameE;
        /// <summary>
        /// Nothing in this class reads or sets Change_Flag or Index. Their values are whatever
        /// callers assign.
        /// </summary>
        private int? _ChangeFlag;
        private int? _Index;
        private decimal? _StorId;

        #endregion

        #region Public Properties

        public decimal? Inv_Itm_Mrkt_Cst_Id
        {
            get { return _InvItmMrktCstId; }
            set
            {
                // This is a plain field write. Setting the same value again runs no comparison and
                // makes no base-class call, and the same holds for every other setter in this
                // class.
                _InvItmMrktCstId = value;
            }
        }



        public double? Inv_Itm_Mrkt_Cst_Cost
        {
            get { return _InvItmMrktCstCost; }
            set
            {
                _InvItmMrktCstCost = value;
            }
        }

        public double? Itm_Current_Quantity
        {
            get { return _ItmCurrentQuantity; }
            set
            {
                _ItmCurrentQuantity = value;
            }
        }


        public decimal? Year_Id
        {
            get { return _YearId; }
            set
            {
                _YearId = value;
            }
        }

        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set
            {
                _ItmId = value;
            }
        }

        public decimal? Itm_Main_Id
        {
            get { return _ItmMainId; }
            set
            {
                _ItmMainId = value;
            }
        }

        public string Itm_Num
        {
            get { return _ItmNum; }
            set
            {
                _ItmNum = value;
            }
        }

        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set
            {
                _ItmNameA = value;
            }
        }

        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set
            {
                _ItmNameE = value;
            }
        }

        public int? Change_Flag
        {
            get { return _ChangeFlag; }
            set
            {
                _ChangeFlag = value;
            }
        }


        public int? Index
        {
            get { return _Index; }
            set
            {
                _Index = value;
            }
        }
        
        public decimal? Stor_Id
        {
            get { return _StorId; }
            set
            {
                _StorId = value;
            }
        }



        #endregion
    }
}
