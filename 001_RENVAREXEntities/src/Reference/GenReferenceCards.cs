/*
 * Holds one reference-card record, with change notification handled by the
 * BaseNotifyPropertyChanged base class. Each setter passes its backing field by reference, the new
 * value and the property's name to the base class's SetProperty. Enabled_Flag reads through
 * ToolsShare.Nvl with 0.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.Reference
{
    public class GenReferenceCards : BaseNotifyPropertyChanged
    {
		   
		private int? _EnabledFlag;
		  
		/// <summary>
		/// Not nullable, so it reads 0 until set.
		/// </summary>
		private decimal _RefCardId;
		  
		private string _RefCardNameA;
		  
		private string _RefCardNameE;
		  
		private string _RefCardNum;
		  
		private string _RefCardType;

		public int? Enabled_Flag {
			get {
				return ToolsShare.Nvl(_EnabledFlag,0); 
			}
			set {
                // The name string must match the property name, because notices go out under that
                // text.
                SetProperty(ref _EnabledFlag, value,"Enabled_Flag");
            }
		}

		public decimal Ref_Card_Id {
			get {
				return _RefCardId; 
			}
			set {
                SetProperty(ref _RefCardId, value,"Ref_Card_Id");
            }
		}

		public string Ref_Card_Name_A {
			get {
				return _RefCardNameA; 
			}
			set {
                SetProperty(ref _RefCardNameA, value,"Ref_Card_Name_A");
            }
		}

		public string Ref_Card_Name_E {
			get {
				return _RefCardNameE; 
			}
			set {
                SetProperty(ref _RefCardNameE, value,"Ref_Card_Name_E");
            }
		}

		public string Ref_Card_Num {
			get {
				return _RefCardNum; 
			}
			set {
                SetProperty(ref _RefCardNum, value,"Ref_Card_Num");
            }
		}

		public string Ref_Card_Type {
			get {
				return _RefCardType; 
			}
			set {
                SetProperty(ref _RefCardType, value,"Ref_Card_Type");
            }
		}

	}
}
