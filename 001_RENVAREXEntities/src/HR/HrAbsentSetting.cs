/*
 * Holds nullable decimal identifiers, a name string and one nullable double value as bindable
 * properties. Each setter delegates storage and notification to SetProperty from
 * BaseNotifyPropertyChanged. Only Absnt_Equal_Value reads through a helper; every other getter
 * returns its field as stored.
 */
using RENVAREX.BaseClasses;
using System;

namespace RENVAREX.Entities.HR
{
    public class HrAbsentSetting : BaseNotifyPropertyChanged
    {
        private Decimal? _AbsntEqualId;

        public Decimal? Absnt_Equal_Id
        {
            get { return _AbsntEqualId; }
            set { SetProperty<Decimal?>(ref _AbsntEqualId, value, "Absnt_Equal_Id"); }
        }
        private Double? _AbsntEqualValue;

        public Double? Absnt_Equal_Value
        {
            // The getter returns ToolsShare.Nvl of the field with 0.0, while the setter stores the
            // raw value, null included. What is read back can therefore differ from what was last
            // set.
            get { return ToolsShare.Nvl(_AbsntEqualValue, 0.0); }
            // SetProperty receives the raw field, so any comparison it makes is against the stored
            // value, not against the value this getter reports.
            set { SetProperty<Double?>(ref _AbsntEqualValue, value, "Absnt_Equal_Value"); }
        }
        private Decimal? _AbsntId;

        public Decimal? Absnt_Id
        {
            get { return _AbsntId; }
            set { SetProperty<Decimal?>(ref _AbsntId, value, "Absnt_Id"); }
        }
        private Decimal? _AbsntPenaltyId;

        public Decimal? Absnt_Penalty_Id
        {
            get { return _AbsntPenaltyId; }
            set { SetProperty<Decimal?>(ref _AbsntPenaltyId, value, "Absnt_Penalty_Id"); }
        }
        private Decimal? _AbsntTypeId;

        public Decimal? Absnt_Type_Id
        {
            get { return _AbsntTypeId; }
            set { SetProperty<Decimal?>(ref _AbsntTypeId, value, "Absnt_Type_Id"); }
        }
        private Decimal? _AbsntNoOfTimeId;

        public Decimal? Absnt_No_Of_Time_Id
        {
            get { return _AbsntNoOfTimeId; }
            set { SetProperty<Decimal?>(ref _AbsntNoOfTimeId, value, "Absnt_No_Of_Time_Id"); }
        }
        
        private String _AbsntNameA;

        public String Absnt_Name_A
        {
            get { return _AbsntNameA; }
            set { SetProperty<String>(ref _AbsntNameA, value, "Absnt_Name_A"); }
        }
        private Decimal? _ShiftId;

        public Decimal? Shift_Id
        {
            get { return _ShiftId; }
            set { SetProperty<Decimal?>(ref _ShiftId, value, "Shift_Id"); }
        }

        private Decimal? _PeriodId;

        public Decimal? Period_Id
        {
            get { return _PeriodId; }
            set { SetProperty<Decimal?>(ref _PeriodId, value, "Period_Id"); }
        }
    }
}
