/*
 * Stores nine values: a code, five description strings, a nullable decimal id, a number string and
 * a nullable double size. Each sits behind a setter that acts only when the new value differs from
 * its backing field. The setter calls SendPropertyChanging, writes the field, then calls
 * SendPropertyChanged with a name equal to the property name, so a handler can filter on that name
 * directly. The size getter is the only read that does not return its field as is: it returns what
 * ToolsShare.Nvl gives for the field and 0d.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class ContainersType : INotifyPropertyChanged
    {
        /// <summary>
        /// A single args object with an empty property name serves every instance and every setter.
        /// PropertyChanging therefore never identifies which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        private string _CntTypeCode;
        private string _CntTypeDesc;
        private string _CntTypeDesc2;
        private string _CntTypeDesc3;
        private string _CntTypeDesc4;
        private string _CntTypeDesc5;
        private Nullable<decimal> _CntTypeId;
        private string _CntTypeNum;
        private Nullable<double> _CntTypeSize;
        /// <summary>
        /// For strings, != compares content with an ordinal test. Assigning an equal string that
        /// was built elsewhere raises nothing, while a change in letter case alone does raise both
        /// events.
        /// </summary>
        public string Cnt_Type_Code
        {
            get
            {
                return this._CntTypeCode;
            }
            set
            {
                if ((this._CntTypeCode != value))
                {
                    this.SendPropertyChanging();
                    this._CntTypeCode = value;
                    this.SendPropertyChanged("Cnt_Type_Code");
                }
            }
        }
        public string Cnt_Type_Desc
        {
            get
            {
                return this._CntTypeDesc;
            }
            set
            {
                if ((this._CntTypeDesc != value))
                {
                    this.SendPropertyChanging();
                    this._CntTypeDesc = value;
                    this.SendPropertyChanged("Cnt_Type_Desc");
                }
            }
        }
        /// <summary>
        /// The four numbered description properties follow the same pattern as Cnt_Type_Desc but
        /// keep separate fields and notices. Setting one never touches the others or Cnt_Type_Desc
        /// itself.
        /// </summary>
        public string Cnt_Type_Desc_2
        {
            get
            {
                return this._CntTypeDesc2;
            }
            set
            {
                if ((this._CntTypeDesc2 != value))
                {
                    this.SendPropertyChanging();
                    this._CntTypeDesc2 = value;
                    this.SendPropertyChanged("Cnt_Type_Desc_2");
                }
            }
        }
        public string Cnt_Type_Desc_3
        {
            get
            {
                return this._CntTypeDesc3;
            }
            set
            {
                if ((this._CntTypeDesc3 != value))
                {
                    this.SendPropertyChanging();
                    this._CntTypeDesc3 = value;
                    this.SendPropertyChanged("Cnt_Type_Desc_3");
                }
            }
        }
        public string Cnt_Type_Desc_4
        {
            get
            {
                return this._CntTypeDesc4;
            }
            set
            {
                if ((this._CntTypeDesc4 != value))
                {
                    this.SendPropertyChanging();
                    this._CntTypeDesc4 = value;
                    this.SendPropertyChanged("Cnt_Type_Desc_4");
                }
            }
        }
        public string Cnt_Type_Desc_5
        {
            get
            {
                return this._CntTypeDesc5;
            }
            set
            {
                if ((this._CntTypeDesc5 != value))
                {
                    this.SendPropertyChanging();
                    this._CntTypeDesc5 = value;
                    this.SendPropertyChanged("Cnt_Type_Desc_5");
                }
            }
        }
        /// <summary>
        /// This uses the lifted nullable test: null over null raises nothing, while 0 over null
        /// counts as a change and raises both events.
        /// </summary>
        public Nullable<decimal> Cnt_Type_Id
        {
            get
            {
                return this._CntTypeId;
            }
            set
            {
                if ((this._CntTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._CntTypeId = value;
                    this.SendPropertyChanged("Cnt_Type_Id");
                }
            }
        }
        /// <summary>
        /// The number is held as a string, so 7 and 07 are different values and moving between them
        /// raises both events. No numeric parsing or check is made.
        /// </summary>
        public string Cnt_Type_Num
        {
            get
            {
                return this._CntTypeNum;
            }
            set
            {
                if ((this._CntTypeNum != value))
                {
                    this.SendPropertyChanging();
                    this._CntTypeNum = value;
                    this.SendPropertyChanged("Cnt_Type_Num");
                }
            }
        }
        /// <summary>
        /// Reads go through ToolsShare.Nvl with 0d, but the setter's change test compares against
        /// the raw stored nullable, not against what the getter returned. Writing back a value just
        /// read is therefore judged against the field itself.
        /// </summary>
        public Nullable<double> Cnt_Type_Size
        {
            get
            {
                return ToolsShare.Nvl(this._CntTypeSize, 0d);
            }
            set
            {
                if ((this._CntTypeSize != value))
                {
                    this.SendPropertyChanging();
                    this._CntTypeSize = value;
                    this.SendPropertyChanged("Cnt_Type_Size");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before the write, so handlers still see the previous value. It is skipped when
        /// nobody has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Runs after the write with the setter's literal name. It creates a fresh args object per
        /// call and skips the work when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
