/*
 * Holds one asset item as a bindable record: every public property reads a private backing field
 * and sends writes through the inherited SetProperty, passing the field by reference plus the
 * property's name as a string literal. Consume_Percent, Ast_Itm_Level and Ast_Itm_Main_Flag differ
 * on the read side: their getters return the field through ToolsShare.Nvl with a zero fallback
 * instead of handing it back directly.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.AST{
    public class AstItems:BaseNotifyPropertyChanged
    {
        		/// <summary>
        		/// Backing fields; only _AstItmId is a non-nullable number, so a new instance
        		/// starts with Ast_Itm_Id at 0 while the nullable numeric fields start as null.
        		/// </summary>
        		private string _AstItmNotes;		private decimal _AstItmId;		private int? _AstItmMainFlag;		private string _AstItmNameA;		private string _AstItmNameE;		private string _AstItmNum;		private string _AstItmOrderkey;		private decimal? _AstItmMainId;		private decimal? _AccId1;		private decimal? _AccId2;		private double? _ConsumePercent;		private int? _AstItmLevel;		private string _AstItmBarCode;
		public string Ast_Itm_Bar_Code {
            get { return _AstItmBarCode; }
            set {
                // Every setter here passes this literal as the property name; renaming a property
                // means editing the string too, since nothing ties the two together.
                SetProperty<string>(ref _AstItmBarCode, value , "Ast_Itm_Bar_Code");
            }
        }
		public decimal? Acc_Id2 {
            get { return _AccId2; }
            set {
                SetProperty<decimal?>(ref _AccId2, value , "Acc_Id2");
            }
        }
		public decimal? Acc_Id1 {
            get { return _AccId1; }
            set {
                SetProperty<decimal?>(ref _AccId1, value , "Acc_Id1");
            }
        }
		public decimal? Ast_Itm_Main_Id {
            get { return _AstItmMainId; }
            set {
                SetProperty<decimal?>(ref _AstItmMainId, value , "Ast_Itm_Main_Id");
            }
        }
		public string Ast_Itm_Notes {
            get { return _AstItmNotes; }
            set {
                SetProperty<string>(ref _AstItmNotes, value , "Ast_Itm_Notes");
            }
        }
		public decimal Ast_Itm_Id {
            get { return _AstItmId; }
            set {
                SetProperty<decimal>(ref _AstItmId, value , "Ast_Itm_Id");
            }
        }
		public double? Consume_Percent {
            // Zero is given as the fallback for the nullable field; the setter still stores
            // whatever is assigned, null included.
            get { return ToolsShare.Nvl(_ConsumePercent, 0d); }
            set {
                SetProperty<double?>(ref _ConsumePercent, value , "Consume_Percent");
            }
        }
		public int? Ast_Itm_Level {
            get { return ToolsShare.Nvl(_AstItmLevel, 0); }
            set {
                SetProperty<int?>(ref _AstItmLevel, value , "Ast_Itm_Level");
            }
        }
		public int? Ast_Itm_Main_Flag {
            get { return ToolsShare.Nvl(_AstItmMainFlag, 0); }
            set {
                SetProperty<int?>(ref _AstItmMainFlag, value , "Ast_Itm_Main_Flag");
            }
        }
		public string Ast_Itm_Name_A {
            get { return _AstItmNameA; }
            set {
                SetProperty<string>(ref _AstItmNameA, value , "Ast_Itm_Name_A");
            }
        }
		public string Ast_Itm_Name_E {
            get { return _AstItmNameE; }
            set {
                SetProperty<string>(ref _AstItmNameE, value , "Ast_Itm_Name_E");
            }
        }
		public string Ast_Itm_Num {
            get { return _AstItmNum; }
            set {
                SetProperty<string>(ref _AstItmNum, value , "Ast_Itm_Num");
            }
        }
		public string Ast_Itm_Orderkey {
            get { return _AstItmOrderkey; }
            set {
                SetProperty<string>(ref _AstItmOrderkey, value , "Ast_Itm_Orderkey");
            }
        }
    }
}
