/*
 * Holds one row joining an Itm_Grp_Itm record (id, number and _A/_E names) with an Itm_ record
 * made of the same four columns. Every setter passes its field by reference, with a hand-typed
 * property name, to SetProperty from BaseNotifyPropertyChanged. Nothing keeps the two records'
 * columns consistent with each other.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ItemsGrp_Itm:BaseNotifyPropertyChanged
    {
        private decimal? _ItmGrpItmId;
        private string  _ItmGrpItmNum;
        private string  _ItmGrpItmNameA;
        private string  _ItmGrpItmNameE;
        /// <summary>
        /// The second group repeats the four columns for Itm_. Setting Itm_Id does not refresh
        /// Itm_Num or the names, and no check ties it to Itm_Grp_Itm_Id.
        /// </summary>
        private decimal? _ItmId;
        private string  _ItmNum;
        private string  _ItmNameA;
        private string  _ItmNameE;

        public decimal? Itm_Grp_Itm_Id
        {
            get { return _ItmGrpItmId; }
            set
            {
                SetProperty(ref _ItmGrpItmId, value, "Itm_Grp_Itm_Id");
            }
        }

        public string Itm_Grp_Itm_Num
        {
            get { return _ItmGrpItmNum; }
            set
            {
                // Each literal passed to SetProperty is typed by hand and must equal its property
                // name, so a rename must update it too. Itm_Grp_Itm_Num and Itm_Num differ only by
                // their prefix, so take care not to swap them.
                SetProperty(ref _ItmGrpItmNum, value, "Itm_Grp_Itm_Num");
            }
        }

        public string Itm_Grp_Itm_Name_A
        {
            get { return _ItmGrpItmNameA; }
            set
            {
                SetProperty(ref _ItmGrpItmNameA, value, "Itm_Grp_Itm_Name_A");
            }
        }

        public string Itm_Grp_Itm_Name_E
        {
            get { return _ItmGrpItmNameE; }
            set
            {
                SetProperty(ref _ItmGrpItmNameE, value, "Itm_Grp_Itm_Name_E");
            }
        }

        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set
            {
                SetProperty(ref _ItmId, value, "Itm_Id");
            }
        }

        public string Itm_Num
        {
            get { return _ItmNum; }
            set
            {
                SetProperty(ref _ItmNum, value, "Itm_Num");
            }
        }

        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set
            {
                SetProperty(ref _ItmNameA, value, "Itm_Name_A");
            }
        }

        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set
            {
                SetProperty(ref _ItmNameE, value, "Itm_Name_E");
            }
        }
    }
}
