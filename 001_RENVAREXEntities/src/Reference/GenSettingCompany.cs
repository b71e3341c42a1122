/*
 * Holds one company setting as a field name, a value and two descriptions. Unlike the neighbouring
 * entities, it exposes only PropertyChanged: each setter stores a differing value and then raises
 * that event, with no notice before the change. Enabled_Flag reads through ToolsShare.Nvl with 0.
 */
using System;
using System.ComponentModel;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.Reference
{
    public class GenSettingCompany : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only if a handler is attached, with new args naming the property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
        }

		   
		private string _CreationDate;
		  
		private int? _EnabledFlag;
		  
		/// <summary>
		/// Not nullable, so it starts at 0.
		/// </summary>
		private decimal _SetCompanyDefId;
		  
		private string _SetCompanyFieldDescriptionA;
		  
		private string _SetCompanyFieldDescriptionE;
		  
		private string _SetCompanyFieldName;
		  
		private string _SetCompanyFieldValue;

		public string Creation_Date {
			get { return _CreationDate; }
			set {
				if (_CreationDate != value)
				{
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
				}
			} 
		}

		public int? Enabled_Flag {
			get {
				return ToolsShare.Nvl(_EnabledFlag,0); 
			}
			set {
                // Tests the raw field, not the getter's ToolsShare.Nvl result.
                if (_EnabledFlag != value) 
                {
                    _EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
			}
		}

		public decimal Set_Company_Def_Id {
			get { return _SetCompanyDefId; }
			set {
                // On a fresh object, assigning 0 matches the default and raises nothing; assigning
                // 4 raises one event.
                if (_SetCompanyDefId != value) 
                {
                    _SetCompanyDefId = value;
                    this.SendPropertyChanged("Set_Company_Def_Id");
                }
			} 
		}

		public string Set_Company_Field_Description_A {
			get { return _SetCompanyFieldDescriptionA; }
			set {
				if (_SetCompanyFieldDescriptionA != value)
				{
                    _SetCompanyFieldDescriptionA = value;
                    this.SendPropertyChanged("Set_Company_Field_Description_A");
				}
			} 
		}

		public string Set_Company_Field_Description_E {
			get { return _SetCompanyFieldDescriptionE; }
			set {
				if (_SetCompanyFieldDescriptionE != value)
				{
                    _SetCompanyFieldDescriptionE = value;
                    this.SendPropertyChanged("Set_Company_Field_Description_E");
				}
			} 
		}

		public string Set_Company_Field_Name {
			get { return _SetCompanyFieldName; }
			set {
				if (_SetCompanyFieldName != value)
				{
                    _SetCompanyFieldName = value;
                    this.SendPropertyChanged("Set_Company_Field_Name");
				}
			} 
		}

		public string Set_Company_Field_Value {
			get { return _SetCompanyFieldValue; }
			set {
				if (_SetCompanyFieldValue != value)
				{
                    // The value is stored as text whatever kind of setting it is.
                    _SetCompanyFieldValue = value;
                    this.SendPropertyChanged("Set_Company_Field_Value");
				}
			} 
		}

	}
}
