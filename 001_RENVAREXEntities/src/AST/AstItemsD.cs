/*
 * Holds one detail row of an asset item as a bindable record, each setter writing through the
 * inherited SetProperty with its property name as a literal. Ast_Itm_D_Id identifies the row, and
 * Ast_Itm_Id has the same name and type as the id in AstItems. Unlike AstItems, no getter here
 * goes through ToolsShare.Nvl.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.AST{
    public class AstItemsD:BaseNotifyPropertyChanged
    {
        		/// <summary>
        		/// Quantity, both prices and both ids are non-nullable, so a new row reads 0 for
        		/// each until assigned.
        		/// </summary>
        		private decimal _AstItmId;		private double _AstItmTotalPrice;		private double _AstItmScrapPrice;		private double _AstItmQuantity;		private string _AstItmDNotes;		private decimal _AstItmDId;		private string _AstItmDDateFrom;		private string _AstItmDDateTo;		private string _AstItmDBarCode;
		/// <summary>
		/// Dates are kept as strings; nothing here parses them or checks that the from date comes
		/// before the to date.
		/// </summary>
		public string Ast_Itm_D_Date_From {
            get { return _AstItmDDateFrom; }
            set {
                SetProperty<string>(ref _AstItmDDateFrom, value , "Ast_Itm_D_Date_From");
            }
        }
		public string Ast_Itm_D_Date_To {
            get { return _AstItmDDateTo; }
            set {
                SetProperty<string>(ref _AstItmDDateTo, value , "Ast_Itm_D_Date_To");
            }
        }
		public string Ast_Itm_D_Bar_Code {
            get { return _AstItmDBarCode; }
            set {
                SetProperty<string>(ref _AstItmDBarCode, value , "Ast_Itm_D_Bar_Code");
            }
        }
		public double Ast_Itm_Quantity {
            get { return _AstItmQuantity; }
            set {
                SetProperty<double>(ref _AstItmQuantity, value , "Ast_Itm_Quantity");
            }
        }
		public double Ast_Itm_Scrap_Price {
            get { return _AstItmScrapPrice; }
            set {
                SetProperty<double>(ref _AstItmScrapPrice, value , "Ast_Itm_Scrap_Price");
            }
        }
		/// <summary>
		/// Stored as assigned; this class does not derive it from the quantity or the scrap price.
		/// </summary>
		public double Ast_Itm_Total_Price {
            get { return _AstItmTotalPrice; }
            set {
                SetProperty<double>(ref _AstItmTotalPrice, value , "Ast_Itm_Total_Price");
            }
        }
		public string Ast_Itm_D_Notes {
            get { return _AstItmDNotes; }
            set {
                SetProperty<string>(ref _AstItmDNotes, value , "Ast_Itm_D_Notes");
            }
        }
		public decimal Ast_Itm_D_Id {
            get { return _AstItmDId; }
            set {
                SetProperty<decimal>(ref _AstItmDId, value , "Ast_Itm_D_Id");
            }
        }
		public decimal Ast_Itm_Id {
            get { return _AstItmId; }
            set {
                SetProperty<decimal>(ref _AstItmId, value , "Ast_Itm_Id");
            }
        }
    }
}
