/*
 * Holds a stand-alone bindable record with an old and a new pair of account ids, a percentage tied
 * to the second account, and a from/to date range. The class has no logic of its own. Each setter
 * passes its backing field by reference, the incoming value and a literal property name to
 * SetProperty, which it inherits from BaseNotifyPropertyChanged. The literal is not derived from
 * the property, so renaming a property without editing its string leaves the two out of step.
 */
using RENVAREX.BaseClasses;


namespace RENVAREX.Entities.OtherEntities
{
    #region ChangCardAccEntity
    public class ChangCardAccEntity : BaseNotifyPropertyChanged
    {
        #region Acc ID Old Property

        /// <summary>
        /// Null means no old account id was supplied; nothing here compares it with Acc_Id_New or
        /// requires the two to differ.
        /// </summary>
        private decimal? _AccIdOld;
        public decimal? Acc_Id_Old
        {
            get { return _AccIdOld; }
            set
            {
                SetProperty(ref _AccIdOld, value, "Acc_Id_Old");
            }
        }
        #endregion
        #region Acc ID2 Old Property

        private decimal? _AccId2Old;
        public decimal? Acc_Id2_Old
        {
            get { return _AccId2Old; }
            set
            {
                SetProperty(ref _AccId2Old, value, "Acc_Id2_Old");
            }
        }
        #endregion
        #region Acc ID New Property

        private decimal? _AccIdNew;
        public decimal? Acc_Id_New
        {
            get { return _AccIdNew; }
            set
            {
                SetProperty(ref _AccIdNew, value, "Acc_Id_New");
            }
        }
        #endregion
        #region Acc ID2 New Property

        private decimal? _AccId2New;
        public decimal? Acc_Id2_New
        {
            get { return _AccId2New; }
            set
            {
                SetProperty(ref _AccId2New, value, "Acc_Id2_New");
            }
        }
        #endregion
        #region Acc ID2 Percent Property

        /// <summary>
        /// No range is enforced, so a negative value or one above 100 is stored exactly as given.
        /// </summary>
        private double? _AccId2Percent;
        public double? Acc_Id2_Percent
        {
            get { return _AccId2Percent; }
            set
            {
                SetProperty(ref _AccId2Percent, value, "Acc_Id2_Percent");
            }
        }
        #endregion
        #region From Date Property

        /// <summary>
        /// Both dates are plain strings, so no format is parsed or checked here and From_Date is
        /// never compared with To_Date.
        /// </summary>
        private string _FromDate;
        public string From_Date
        {
            get { return _FromDate; }
            set
            {
                SetProperty(ref _FromDate, value, "From_Date");
            }
        }
        #endregion
        #region To Date Property

        private string _ToDate;
        public string To_Date
        {
            get { return _ToDate; }
            set
            {
                SetProperty(ref _ToDate, value, "To_Date");
            }
        }
        #endregion
    }
    #endregion
}
