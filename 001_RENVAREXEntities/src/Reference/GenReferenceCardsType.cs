/*
 * Holds one reference-card-type record. Its setters hand the field by reference, the value and the
 * property name to SetProperty in BaseNotifyPropertyChanged. Enabled_Flag and Ref_Card_Typ_Num
 * read through ToolsShare.Nvl with 0.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.Reference
{
    public class GenReferenceCardsType : BaseNotifyPropertyChanged
    {
		   
		private int? _EnabledFlag;
		  
		/// <summary>
		/// A plain decimal, so a new object reports 0 here before any assignment.
		/// </summary>
		private decimal _RefCardTypId;
		  
		private string _RefCardTypNmaeA;
		  
		private string _RefCardTypNmaeE;
		  
		private int? _RefCardTypNum;
		  
		private string _RefCardTypType;

		public int? Enabled_Flag {
			get {
				return ToolsShare.Nvl(_EnabledFlag,0); 
			}
			set {
                SetProperty(ref _EnabledFlag, value,"Enabled_Flag");
            }
		}

		public decimal Ref_Card_Typ_Id {
			get {
				return _RefCardTypId; 
			}
			set {
                SetProperty(ref _RefCardTypId, value,"Ref_Card_Typ_Id");
            }
		}

		public string Ref_Card_Typ_Nmae_A {
			get {
				return _RefCardTypNmaeA; 
			}
			set {
                // The string must match the property name exactly as spelled, Nmae included.
                SetProperty(ref _RefCardTypNmaeA, value,"Ref_Card_Typ_Nmae_A");
            }
		}

		public string Ref_Card_Typ_Nmae_E {
			get {
				return _RefCardTypNmaeE; 
			}
			set {
                SetProperty(ref _RefCardTypNmaeE, value,"Ref_Card_Typ_Nmae_E");
            }
		}

		public int? Ref_Card_Typ_Num {
			get {
				// Reads through ToolsShare.Nvl with 0, while SetProperty receives the raw nullable
				// field.
				return ToolsShare.Nvl(_RefCardTypNum,0); 
			}
			set {
                SetProperty(ref _RefCardTypNum, value,"Ref_Card_Typ_Num");
            }
		}

		public string Ref_Card_Typ_Type {
			get {
				return _RefCardTypType; 
			}
			set {
                SetProperty(ref _RefCardTypType, value,"Ref_Card_Typ_Type");
            }
		}

	}
}
