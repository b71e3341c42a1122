/*
 * Holds one asset place as a bindable record of an id, two names and a number, each setter routed
 * through the inherited SetProperty with the property name as a literal.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.AST{
    public class AstPlaces:BaseNotifyPropertyChanged
    {
        		private decimal _AstPlaceId;		private string _AstPlaceNameA;		private string _AstPlaceNameE;		private int? _AstPlaceNum;
		public decimal Ast_Place_Id {
            get { return _AstPlaceId; }
            set {
                SetProperty<decimal>(ref _AstPlaceId, value , "Ast_Place_Id");
            }
        }
		public string Ast_Place_Name_A {
            get { return _AstPlaceNameA; }
            set {
                SetProperty<string>(ref _AstPlaceNameA, value , "Ast_Place_Name_A");
            }
        }
		public string Ast_Place_Name_E {
            get { return _AstPlaceNameE; }
            set {
                SetProperty<string>(ref _AstPlaceNameE, value , "Ast_Place_Name_E");
            }
        }
		public int? Ast_Place_Num {
            // Passes the nullable number with a zero fallback to ToolsShare.Nvl rather than
            // returning the field directly; a stored null stays null in the field.
            get { return ToolsShare.Nvl(_AstPlaceNum, 0); }
            set {
                SetProperty<int?>(ref _AstPlaceNum, value , "Ast_Place_Num");
            }
        }
    }
}
