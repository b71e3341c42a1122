/*
 * Describes one link row that ties a sub store id and a main store id to a store-reference record,
 * and carries that reference's number and both names for display. Every setter routes through
 * SetProperty from BaseNotifyPropertyChanged, passing the field by reference and the property name
 * as a string literal.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// العلاقات بين المستودعات و المخازن الثانوية و المخازن الافتراضية
    /// </summary>
    public class InvStoreReferencesRelationEntity : BaseNotifyPropertyChanged
    {
        /// <summary>
        /// All fields are nullable, so a new instance has every link column null until assigned.
        /// Nothing here requires Stor_Id_Sub and Stor_Id_Main to be set together.
        /// </summary>
        private decimal? _InvStorRefRltnId;
        private decimal? _StorIdSub;
        private decimal? _StorIdMain;
        private decimal? _InvStorRefId;
        private string _InvStorRefNum;
        private string _InvStorRefNameA;
        private string _InvStorRefNameE;

        /// <summary>
        /// الكود
        /// </summary>
        public decimal? Inv_Stor_Ref_Rltn_Id
        {
            get { return _InvStorRefRltnId; }
            set
            {
                // The name literal must stay identical to the property name, because it is typed
                // by hand rather than taken with nameof. A rename that misses it leaves the old
                // name in what is passed to SetProperty.
                SetProperty(ref _InvStorRefRltnId, value, "Inv_Stor_Ref_Rltn_Id");

            }

        }
        /// <summary>
        /// كود المخزن الفرعي
        /// </summary>
        public decimal? Stor_Id_Sub
        {
            get { return _StorIdSub; }
            set
            {
                SetProperty(ref _StorIdSub, value, "Stor_Id_Sub");

            }

        }
        /// <summary>
        /// كود المستودع
        /// </summary>
        public decimal? Stor_Id_Main
        {
            get { return _StorIdMain; }
            set
            {
                SetProperty(ref _StorIdMain, value, "Stor_Id_Main");
            }

        }
        
        /// <summary>
        /// كود المخزن الافتراضي
        /// </summary>
        public decimal? Inv_Stor_Ref_Id
        {
            get { return _InvStorRefId; }
            set
            {
                // Inv_Stor_Ref_Num and the two name properties below hold their own copies of the
                // reference's data; nothing in the class updates them when this id changes.
                SetProperty(ref  _InvStorRefId, value, "Inv_Stor_Ref_Id");
            }

        }
        /// <summary>
        /// رقم المخزن الافتراضي
        /// </summary>
        public string Inv_Stor_Ref_Num
        {
            get { return _InvStorRefNum; }
            set
            {
                SetProperty(ref _InvStorRefNum, value, "Inv_Stor_Ref_Num");
            }

        }
        /// <summary>
        /// اسم المخزن الافتراضي عربي
        /// </summary>
        public string Inv_Stor_Ref_Name_A
        {
            get { return _InvStorRefNameA; }

            set
            {
                SetProperty(ref _InvStorRefNameA, value, "Inv_Stor_Ref_Name_A");
            }

        }

        /// <summary>
        /// اسم المخزن الافتراضي انجليزي
        /// </summary>
        public string Inv_Stor_Ref_Name_E
        {
            get { return _InvStorRefNameE; }

            set
            {
                SetProperty(ref _InvStorRefNameE, value, "Inv_Stor_Ref_Name_E");
            }

        }
    }
}
