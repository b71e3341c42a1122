/*
 * Holds one port reference record and reports edits to its six properties through PropertyChanging
 * and PropertyChanged. Each setter compares the new value with the backing field. Only when they
 * differ does it call SendPropertyChanging, store the value, then call SendPropertyChanged with
 * the property's name as a literal. The two int? getters return ToolsShare.Nvl of their field with
 * 0, not the field itself. The decimal? and string getters return the field as stored.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.Reference
{
    public class Ports:INotifyPropertyChanged  
    {
        private int? _EnabledFlag;

        public int? Enabled_Flag
        {
            // The setter compares the new value against the raw field, not against this result. So
            // when the field is null, setting 0 still counts as a change and raises both events.
            get { return ToolsShare.Nvl(_EnabledFlag, 0); }
            set
            {
                // This is lifted comparison on int?: null against null is equal and raises
                // nothing, while null against 3 differs and raises both events.
                if (_EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    _EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        private string _PrtCode;

        public string Prt_Code
        {
            get { return _PrtCode; }
            set
            {
                if (_PrtCode != value)
                {
                    this.SendPropertyChanging();
                    _PrtCode = value;
                    this.SendPropertyChanged("Prt_Code");
                }
            }
        }

        private string _PrtCodeCustoms;

        /// <summary>
        /// Prt_Code_Customs
        /// </summary>
        public string Prt_Code_Customs
        {
            get { return _PrtCodeCustoms; }
            set
            {
                if (_PrtCodeCustoms != value)
                {
                    this.SendPropertyChanging();
                    _PrtCodeCustoms = value;
                    this.SendPropertyChanged("Prt_Code_Customs");
                }
            }
        }

        private int? _PrtCode2;

        public int? Prt_Code_2
        {
            get { return ToolsShare.Nvl(_PrtCode2, 0); }
            set
            {
                if (_PrtCode2 != value)
                {
                    this.SendPropertyChanging();
                    _PrtCode2 = value;
                    this.SendPropertyChanged("Prt_Code_2");
                }
            }
        }

        private decimal? _PrtId;

        public decimal? Prt_Id
        {
            get { return _PrtId; }
            set
            {
                // Decimal equality compares numeric value, so replacing 1.0m with 1.00m counts as
                // no change and raises nothing.
                if (_PrtId != value)
                {
                    this.SendPropertyChanging();
                    _PrtId = value;
                    this.SendPropertyChanged("Prt_Id");
                }
            }
        }

        private string _PrtName;

        public string Prt_Name
        {
            get { return _PrtName; }
            set
            {
                if (_PrtName != value)
                {
                    this.SendPropertyChanging();
                    _PrtName = value;
                    this.SendPropertyChanged("Prt_Name");
                }
            }
        }


             #region "INotifyPropertyChanged "

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Every changing notification reuses the one shared args object whose property
                // name is empty. Handlers learn that something is about to change, but not which
                // property.
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

    }
}
