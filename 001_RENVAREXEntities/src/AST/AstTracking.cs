/*
 * Holds one asset tracking entry as a bindable record, each setter passing its backing field and
 * property name to the inherited SetProperty. The entry points through nullable decimal ids named
 * for an item, an item detail row, a place, Emp_Id and Ast_Track_Main_Id, alongside a date,
 * number, notes, quantity and year.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.AST{
    public class AstTracking:BaseNotifyPropertyChanged
    {
        		/// <summary>
        		/// Only _AstTrackId and _AstYear are non-nullable, so a new entry reads 0 for both;
        		/// every link id starts as null, and nothing here requires any of them to be set.
        		/// </summary>
        		private decimal _AstTrackId;		private decimal? _AstItmDId;		private decimal? _AstItmId;		private decimal? _AstPlaceId;		private string _AstTrackDate;		private string _AstTrackNotes;		private double? _AstTrackQuantity;		private decimal? _EmpId;		private string _AstTrackNum;		private decimal? _AstTrackMainId;		private int _AstYear;
		public decimal? Ast_Itm_D_Id {
            get { return _AstItmDId; }
            set {
                SetProperty<decimal?>(ref _AstItmDId, value , "Ast_Itm_D_Id");
            }
        }
		public decimal? Ast_Itm_Id {
            get { return _AstItmId; }
            set {
                SetProperty<decimal?>(ref _AstItmId, value , "Ast_Itm_Id");
            }
        }
		public decimal? Ast_Track_Main_Id {
            get { return _AstTrackMainId; }
            set {
                SetProperty<decimal?>(ref _AstTrackMainId, value , "Ast_Track_Main_Id");
            }
        }
		public int Ast_Year {
            get { return _AstYear; }
            set {
                SetProperty<int>(ref _AstYear, value , "Ast_Year");
            }
        }
		public decimal? Ast_Place_Id {
            get { return _AstPlaceId; }
            set {
                SetProperty<decimal?>(ref _AstPlaceId, value , "Ast_Place_Id");
            }
        }
		/// <summary>
		/// The date is a plain string, unparsed here, and nothing in this class keeps it consistent
		/// with Ast_Year.
		/// </summary>
		public string Ast_Track_Date {
            get { return _AstTrackDate; }
            set {
                SetProperty<string>(ref _AstTrackDate, value , "Ast_Track_Date");
            }
        }
		public string Ast_Track_Num {
            get { return _AstTrackNum; }
            set {
                SetProperty<string>(ref _AstTrackNum, value , "Ast_Track_Num");
            }
        }
		public decimal Ast_Track_Id {
            get { return _AstTrackId; }
            set {
                SetProperty<decimal>(ref _AstTrackId, value , "Ast_Track_Id");
            }
        }
		public string Ast_Track_Notes {
            get { return _AstTrackNotes; }
            set {
                SetProperty<string>(ref _AstTrackNotes, value , "Ast_Track_Notes");
            }
        }
		public double? Ast_Track_Quantity {
            // Returns the field through ToolsShare.Nvl with 0d as the fallback, the same pattern
            // AstItems uses for Consume_Percent.
            get { return ToolsShare.Nvl(_AstTrackQuantity, 0d); }
            set {
                SetProperty<double?>(ref _AstTrackQuantity, value , "Ast_Track_Quantity");
            }
        }
		public decimal? Emp_Id {
            get { return _EmpId; }
            set {
                SetProperty<decimal?>(ref _EmpId, value , "Emp_Id");
            }
        }
    }
}
