/*
 * Holds one FamProcedures record of nine properties: Proc_Date and three note strings, plus the
 * decimal ids Proc_Id, Recomend_Id, Searcher_Id, Fam_Ref_Id and Status_Id. Every setter passes its
 * backing field by reference, the new value and its own property name to SetProperty inherited
 * from BaseNotifyPropertyChanged, so each name literal must match its property exactly.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.FAM
{
    public class FamProcedures: BaseNotifyPropertyChanged
    {
        /// <summary>
        /// Proc_Date is plain text; no date format is parsed or enforced here.
        /// </summary>
        string _ProcDate;
        public string Proc_Date
        {
            get { return _ProcDate; }
            set { SetProperty(ref _ProcDate, value, "Proc_Date"); }
        }

        decimal? _ProcId;
        public decimal? Proc_Id
        {
            get { return _ProcId; }
            set { SetProperty(ref _ProcId, value, "Proc_Id"); }
        }

        string _ProcNote1;
        public string Proc_Note1
        {
            get { return _ProcNote1; }
            set { SetProperty(ref _ProcNote1, value, "Proc_Note1"); }
        }
        
        string _ProcNote2;
        public string Proc_Note2
        {
            get { return _ProcNote2; }
            set { SetProperty(ref _ProcNote2, value, "Proc_Note2"); }
        }

        string _ProcNote3;
        public string Proc_Note3
        {
            get { return _ProcNote3; }
            set { SetProperty(ref _ProcNote3, value, "Proc_Note3"); }
        }

        decimal? _RecomendId;
        public decimal? Recomend_Id
        {
            get { return _RecomendId; }
            set { SetProperty(ref _RecomendId, value, "Recomend_Id"); }
        }
        
        /// <summary>
        /// These ids are plain numbers; nothing in this class checks that they refer to existing
        /// records.
        /// </summary>
        decimal? _SearcherId;
        public decimal? Searcher_Id
        {
            get { return _SearcherId; }
            set { SetProperty(ref _SearcherId, value, "Searcher_Id"); }
        }

        decimal? _FamRefId;
        public decimal? Fam_Ref_Id
        {
            get { return _FamRefId; }
            set { SetProperty(ref _FamRefId, value, "Fam_Ref_Id"); }
        }

        decimal? _StatusId;
        public decimal? Status_Id
        {
            get { return _StatusId; }
            set { SetProperty(ref _StatusId, value, "Status_Id"); }
        }

    }
}
