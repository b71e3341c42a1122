/*
 * Holds eleven nullable value and string properties. Each setter passes the backing field by
 * reference, the new value and a property-name literal to SetProperty from the
 * BaseNotifyPropertyChanged base class, so equality checks and notification happen there rather
 * than here. Dates are held as plain strings with no parsing or format check. Only
 * Trns_Bon_Exp_Num and Trns_Bon_Exp_Total read through ToolsShare.Nvl with a zero second argument;
 * every other getter returns its field unchanged.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.TRNS
{
    public class TransBonExpenses:BaseNotifyPropertyChanged
    {
        private decimal? _AccGuideId;
        public decimal? Acc_Guide_Id {
            get
            {
                return _AccGuideId;
            }
            set
            {
                
                    // The literal must stay identical to the property name: SetProperty receives
                    // it as a plain string, so renaming the property without renaming the literal
                    // leaves the two out of step.
                    SetProperty<decimal?>(ref _AccGuideId, value, "Acc_Guide_Id");
                
            }
        }
        private decimal? _AccId;
        public decimal? Acc_Id {
            get
            {
                return _AccId;
            }
            set
            {
                
                    SetProperty<decimal?>(ref _AccId, value, "Acc_Id");
                
            }
        }
        private decimal? _AccIdCombined;
        public decimal? Acc_Id_Combined {
            get
            {
                return _AccIdCombined;
            }
            set
            {
                
                    SetProperty<decimal?>(ref _AccIdCombined, value, "Acc_Id_Combined");
                
            }
        }
        private decimal? _ComIdTrnsExpType;
        public decimal? Com_Id_Trns_Exp_Type {
            get
            {
                return _ComIdTrnsExpType;
            }
            set
            {
                
                    SetProperty<decimal?>(ref _ComIdTrnsExpType, value, "Com_Id_Trns_Exp_Type");
                
            }
        }
        /// <summary>
        /// Kept as text with no parsing here, so any format the caller writes is held unchanged.
        /// </summary>
        private string _CreationDate;
        public string Creation_Date {
            get
            {
                return _CreationDate;
            }
            set
            {
                
                    SetProperty<string>(ref _CreationDate, value, "Creation_Date");
                
            }
        }
        private string _TrnsBonExpDate;
        public string Trns_Bon_Exp_Date {
            get
            {
                return _TrnsBonExpDate;
            }
            set
            {
                
                    SetProperty<string>(ref _TrnsBonExpDate, value, "Trns_Bon_Exp_Date");
                
            }
        }
        private decimal? _TrnsBonExpId;
        public decimal? Trns_Bon_Exp_Id {
            get
            {
                return _TrnsBonExpId;
            }
            set
            {
                
                    SetProperty<decimal?>(ref _TrnsBonExpId, value, "Trns_Bon_Exp_Id");
                
            }
        }
        private string _TrnsBonExpNote;
        public string Trns_Bon_Exp_Note {
            get
            {
                return _TrnsBonExpNote;
            }
            set
            {
                
                    SetProperty<string>(ref _TrnsBonExpNote, value, "Trns_Bon_Exp_Note");
                
            }
        }
        private int? _TrnsBonExpNum;
        public int? Trns_Bon_Exp_Num {
            get
            {
                // The getter returns whatever ToolsShare.Nvl gives for the raw field and 0, while
                // the setter stores the incoming value exactly as given, null included.
                return ToolsShare.Nvl(_TrnsBonExpNum, 0);
            }
            set
            {
                
                    SetProperty<int?>(ref _TrnsBonExpNum, value, "Trns_Bon_Exp_Num");
                
            }
        }
        private double? _TrnsBonExpTotal;
        public double? Trns_Bon_Exp_Total {
            get
            {
                // Same read path as Trns_Bon_Exp_Num, but the second argument is a double zero,
                // 0D, matching double? rather than int?.
                return ToolsShare.Nvl(_TrnsBonExpTotal, 0D);
            }
            set
            {
                
                    SetProperty<double?>(ref _TrnsBonExpTotal, value, "Trns_Bon_Exp_Total");
                
            }
        }
        private decimal? _YearId;
        public decimal? Year_Id {
            get
            {
                return _YearId;
            }
            set
            {
                
                    SetProperty<decimal?>(ref _YearId, value, "Year_Id");
                
            }
        }
    }
}
