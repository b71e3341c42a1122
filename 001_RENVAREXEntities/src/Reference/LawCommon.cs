/*
 * Holds one LawCommon entry with ids, names, a type id, a fixed flag and a double value, plus two
 * object references to other entries of the same type. The scalar properties share one pattern:
 * compare, raise PropertyChanging, write, then raise PropertyChanged with the property name, all
 * through the two protected helpers. Int and double getters pass through ToolsShare.Nvl with a
 * zero default. The two object references are plain auto-properties that sit outside this event
 * path.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class LawCommon : INotifyPropertyChanged
    {
        string _CreationDate;
        int? _EnabledFlag;
        int? _LawComFixedFlag;
        decimal? _LawComId;
        decimal? _LawComIdSub1;
        decimal? _LawComIdSub2;
        string _LawComNameA;
        string _LawComNameE;
        int? _LawComNum;
        decimal? _LawComTypeId;
        double? _LawComValue;
        
        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                if (_CreationDate != value)
                {
                    SendPropertyChanging();
                    _CreationDate = (string)value;
                    SendPropertyChanged("Creation_Date");
                }
            }
        }
        public int? Enabled_Flag
        {
            get { return ToolsShare.Nvl(_EnabledFlag, (int)0); }
            set
            {
                if (_EnabledFlag != value)
                {
                    SendPropertyChanging();
                    _EnabledFlag = (int?)value;
                    SendPropertyChanged("Enabled_Flag");
                }
            }
        }
        public int? Law_Com_Fixed_Flag
        {
            get { return ToolsShare.Nvl(_LawComFixedFlag, (int)0); }
            set
            {
                // This is a lifted int comparison. With 1 stored, assigning null differs, raises
                // both events and leaves the field null.
                if (_LawComFixedFlag != value)
                {
                    SendPropertyChanging();
                    _LawComFixedFlag = (int?)value;
                    SendPropertyChanged("Law_Com_Fixed_Flag");
                }
            }
        }
        public decimal? Law_Com_Id
        {
            get { return _LawComId; }
            set
            {
                // Decimal equality ignores scale, so assigning 7.00m over 7m raises nothing and
                // keeps 7m.
                if (_LawComId != value)
                {
                    SendPropertyChanging();
                    _LawComId = (decimal?)value;
                    SendPropertyChanged("Law_Com_Id");
                }
            }
        }
        public decimal? Law_Com_Id_Sub_1
        {
            get { return _LawComIdSub1; }
            set
            {
                // Law_Com_Id_Sub_1 is only a number. Setting it neither loads nor changes
                // LawCommonSub1, and no code here keeps the two in step.
                if (_LawComIdSub1 != value)
                {
                    SendPropertyChanging();
                    _LawComIdSub1 = (decimal?)value;
                    SendPropertyChanged("Law_Com_Id_Sub_1");
                }
            }
        }
        public decimal? Law_Com_Id_Sub_2
        {
            get { return _LawComIdSub2; }
            set
            {
                // Law_Com_Id_Sub_2 is likewise separate from LawCommonSub2.
                if (_LawComIdSub2 != value)
                {
                    SendPropertyChanging();
                    _LawComIdSub2 = (decimal?)value;
                    SendPropertyChanged("Law_Com_Id_Sub_2");
                }
            }
        }
        public string Law_Com_Name_A
        {
            get { return _LawComNameA; }
            set
            {
                if (_LawComNameA != value)
                {
                    SendPropertyChanging();
                    _LawComNameA = (string)value;
                    SendPropertyChanged("Law_Com_Name_A");
                }
            }
        }
        public string Law_Com_Name_E
        {
            get { return _LawComNameE; }
            set
            {
                if (_LawComNameE != value)
                {
                    SendPropertyChanging();
                    _LawComNameE = (string)value;
                    SendPropertyChanged("Law_Com_Name_E");
                }
            }
        }
        public int? Law_Com_Num
        {
            get { return ToolsShare.Nvl(_LawComNum, (int)0); }
            set
            {
                if (_LawComNum != value)
                {
                    SendPropertyChanging();
                    _LawComNum = (int?)value;
                    SendPropertyChanged("Law_Com_Num");
                }
            }
        }
        public decimal? Law_Com_Type_Id
        {
            get { return _LawComTypeId; }
            set
            {
                if (_LawComTypeId != value)
                {
                    SendPropertyChanging();
                    _LawComTypeId = (decimal?)value;
                    SendPropertyChanged("Law_Com_Type_Id");
                }
            }
        }
        public double? Law_Com_Value
        {
            // The getter hands the field and a 0.0 default to ToolsShare.Nvl. The field itself
            // keeps null and 0.0 apart, so assigning 0.0 over null raises both events.
            get { return ToolsShare.Nvl(_LawComValue, (double)0); }
            set
            {
                if (_LawComValue != value)
                {
                    SendPropertyChanging();
                    _LawComValue = (double?)value;
                    SendPropertyChanged("Law_Com_Value");
                }
            }
        }
        /// <summary>
        /// This auto-property has no change check and raises no events, so listeners are not
        /// notified when it is replaced. Nothing here stops it from pointing back to this same
        /// object.
        /// </summary>
        public LawCommon LawCommonSub1 { get; set; }
        /// <summary>
        /// Same as LawCommonSub1: it raises no events and has no link in code to Law_Com_Id_Sub_2.
        /// </summary>
        public LawCommon LawCommonSub2 { get; set; }
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This static instance is shared by all objects, and its empty name gives PropertyChanging
        /// handlers no property name.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Checks for handlers first, so with none attached the setters only write the field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Called after the write, so handlers that read the property see the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
