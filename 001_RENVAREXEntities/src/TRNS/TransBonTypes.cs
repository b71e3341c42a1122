/*
 * Holds four properties with hand-written change notification. Each setter compares the raw field
 * with the new value and, only when they differ, raises PropertyChanging, writes the field, then
 * raises PropertyChanged with the property's name. Only Trns_Bon_Type_Num reads through
 * ToolsShare.Nvl.
 */
using System;
using System.ComponentModel;

using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.TRNS
{
    public class TransBonTypes:INotifyPropertyChanged 
    {

        #region  Fields
        private  decimal? _TrnsBonTypeId;
        private  string _TrnsBonTypeNameA;
        private  string _TrnsBonTypeNameE;
        private  int? _TrnsBonTypeNum;
        #endregion

        #region  Properties
        public decimal? Trns_Bon_Type_Id{
		get { return _TrnsBonTypeId;}
		set {
            
			// This is a lifted nullable comparison: null against null counts as equal and raises
			// nothing, while null against any number, 0 included, raises both events.
			if (_TrnsBonTypeId!= value)
			{
				this.SendPropertyChanging();
				_TrnsBonTypeId=value;
				this.SendPropertyChanged("Trns_Bon_Type_Id");
			}
		}
		}
        public string Trns_Bon_Type_Name_A{
		get { return _TrnsBonTypeNameA;}
		set {
            
			if (_TrnsBonTypeNameA!= value)
			{
				this.SendPropertyChanging();
				_TrnsBonTypeNameA=value;
				this.SendPropertyChanged("Trns_Bon_Type_Name_A");
			}
		}
		}
        public string Trns_Bon_Type_Name_E{
		get { return _TrnsBonTypeNameE;}
		set {
            
			if (_TrnsBonTypeNameE!= value)
			{
				this.SendPropertyChanging();
				_TrnsBonTypeNameE=value;
				this.SendPropertyChanged("Trns_Bon_Type_Name_E");
			}
		}
		}
        public int? Trns_Bon_Type_Num{
		get { return ToolsShare.Nvl(_TrnsBonTypeNum,0);}
		set {
            
			if (_TrnsBonTypeNum!= value)
			{
				this.SendPropertyChanging();
				_TrnsBonTypeNum=value;
				this.SendPropertyChanged("Trns_Bon_Type_Num");
			}
		}
		}


        #endregion

        #region  PropertyChanged
        /// <summary>
        /// Declared as a public event, but the class lists only INotifyPropertyChanged, so code
        /// holding the object through that interface never sees this event.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging = delegate { };
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        protected virtual void SendPropertyChanging()
        {
            this.PropertyChanging(this, emptychanging);
        }
        protected virtual void SendPropertyChanged(String propertyname)
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }
        /// <summary>
        /// Static initializers run before first use, so declaring this field after
        /// SendPropertyChanging works. One instance with an empty name serves every property and
        /// every object.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        #endregion
    }
}
