/*
 * Models one committee member record. It holds the employee, branch, committee setting and
 * position it points to, a from/to date pair kept as strings, an active flag and its own key.
 * Setters forward to the inherited SetProperty through a ref to each backing field, and no getter
 * alters the stored value.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.COS
{
    public class CosCommitteeMembers : BaseNotifyPropertyChanged
    {
        #region Property

        private decimal? _EmpId;

        public decimal? Emp_Id
        {
            get { return _EmpId; }
            set { SetProperty(ref _EmpId, value); }
        }

        /// <summary>
        /// Spelled Brnch_Id here while the other COS entities use Branch_Id, so code that maps or
        /// copies values by property name must treat them as different names.
        /// </summary>
        private decimal? _BrnchId;

        public decimal? Brnch_Id
        {
            get { return _BrnchId; }
            set { SetProperty(ref _BrnchId, value); }
        }

        private decimal? _CommitteeSettingId;

        public decimal? Committee_Setting_Id
        {
            get { return _CommitteeSettingId; }
            set { SetProperty(ref _CommitteeSettingId, value); }
        }

        private string _CommitteeMemberDateFrom;

        public string Committee_Member_Date_From
        {
            get { return _CommitteeMemberDateFrom; }
            set { SetProperty(ref _CommitteeMemberDateFrom, value); }
        }

        private string _CommitteeMemberDateTo;

        public string Committee_Member_Date_To
        {
            get { return _CommitteeMemberDateTo; }
            set { SetProperty(ref _CommitteeMemberDateTo, value); }
        }

        /// <summary>
        /// The member's own key is a non-nullable decimal, so a new instance reads 0 rather than
        /// null, unlike every other id in this class.
        /// </summary>
        private decimal _CommitteeMemberId;

        public decimal Committee_Member_Id
        {
            get { return _CommitteeMemberId; }
            set { SetProperty(ref _CommitteeMemberId, value); }
        }

        private decimal? _CommitteeMemberPostionId;

        public decimal? Committee_Member_Postion_Id
        {
            get { return _CommitteeMemberPostionId; }
            set { SetProperty(ref _CommitteeMemberPostionId, value); }
        }

        private int? _ActiveFlag;

        public int? Active_Flag
        {
            get { return _ActiveFlag; }
            set { SetProperty(ref _ActiveFlag, value); }
        }

        #endregion

        #region Validation

        #endregion
    };
}
