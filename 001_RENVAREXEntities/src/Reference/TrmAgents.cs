/*
 * Holds one agent reference record: addresses and contact details, Arabic and English names,
 * several decimal? ids, three sequence counters, a creation date and an enabled flag. Each of the
 * nineteen setters compares the new value with its backing field. Only on a difference does it
 * raise PropertyChanging, assign, and raise PropertyChanged carrying the property name. Int?
 * getters return ToolsShare.Nvl of their field with 0, and the remaining getters return the field
 * directly. Properties are independent; the events are how outside code, such as bindings, learns
 * of edits.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.Reference
{
    public class TrmAgents:INotifyPropertyChanged  
    {
        private string _AgentAddress;

        public string Agent_Address
        {
            get { return _AgentAddress; }
            set
            {
                // Assigning null to a field that is already null is no change and raises nothing.
                // Assigning an empty string to a null field differs and raises both events.
                if (_AgentAddress != value)
                {
                    // This is raised with an empty property name. A handler that needs to know
                    // which property is about to change cannot learn it from these arguments.
                    this.SendPropertyChanging();
                    _AgentAddress = value;
                    this.SendPropertyChanged("Agent_Address");
                }
            }
        }

        private string _AgentAuthNum;

        public string Agent_Auth_Num
        {
            get { return _AgentAuthNum; }
            set
            {
                if (_AgentAuthNum != value)
                {
                    this.SendPropertyChanging();
                    _AgentAuthNum = value;
                    this.SendPropertyChanged("Agent_Auth_Num");
                }
            }
        }

        private string _AgentEmail;

        public string Agent_Email
        {
            get { return _AgentEmail; }
            set
            {
                if (_AgentEmail != value)
                {
                    this.SendPropertyChanging();
                    _AgentEmail = value;
                    this.SendPropertyChanged("Agent_Email");
                }
            }
        }

        private string _AgentFax;

        public string Agent_Fax
        {
            get { return _AgentFax; }
            set
            {
                if (_AgentFax != value)
                {
                    this.SendPropertyChanging();
                    _AgentFax = value;
                    this.SendPropertyChanged("Agent_Fax");
                }
            }
        }

        private decimal? _AgentId;

        public decimal? Agent_Id
        {
            get { return _AgentId; }
            set
            {
                // Nullable decimal comparison: 5m against 5.00m is equal and skipped, while null
                // against 0m differs and raises both events.
                if (_AgentId != value)
                {
                    this.SendPropertyChanging();
                    _AgentId = value;
                    this.SendPropertyChanged("Agent_Id");
                }
            }
        }

        private decimal? _AgentIdKsa;

        public decimal? Agent_Id_Ksa
        {
            get { return _AgentIdKsa; }
            set
            {
                if (_AgentIdKsa != value)
                {
                    this.SendPropertyChanging();
                    _AgentIdKsa = value;
                    this.SendPropertyChanged("Agent_Id_Ksa");
                }
            }
        }

        private string _AgentNameA;

        public string Agent_Name_A
        {
            get { return _AgentNameA; }
            set
            {
                if (_AgentNameA != value)
                {
                    this.SendPropertyChanging();
                    _AgentNameA = value;
                    this.SendPropertyChanged("Agent_Name_A");
                }
            }
        }

        private string _AgentNameE;

        public string Agent_Name_E
        {
            get { return _AgentNameE; }
            set
            {
                if (_AgentNameE != value)
                {
                    this.SendPropertyChanging();
                    _AgentNameE = value;
                    this.SendPropertyChanged("Agent_Name_E");
                }
            }
        }

        private int? _AgentNum;

        public int? Agent_Num
        {
            // This returns ToolsShare.Nvl(_AgentNum, 0) rather than the field, so what a reader
            // sees here can differ from what the setter compares against.
            get { return ToolsShare.Nvl(_AgentNum, 0); }
            set
            {
                // Example: with _AgentNum null, setting Agent_Num = 0 finds null != 0 true. Both
                // events fire and the field becomes 0 instead of null.
                if (_AgentNum != value)
                {
                    this.SendPropertyChanging();
                    _AgentNum = value;
                    this.SendPropertyChanged("Agent_Num");
                }
            }
        }

        private string _AgentPhone1;

        public string Agent_Phone1
        {
            get { return _AgentPhone1; }
            set
            {
                if (_AgentPhone1 != value)
                {
                    this.SendPropertyChanging();
                    _AgentPhone1 = value;
                    this.SendPropertyChanged("Agent_Phone1");
                }
            }
        }

        private string _AgentPhone2;

        public string Agent_Phone2
        {
            get { return _AgentPhone2; }
            set
            {
                if (_AgentPhone2 != value)
                {
                    this.SendPropertyChanging();
                    _AgentPhone2 = value;
                    this.SendPropertyChanged("Agent_Phone2");
                }
            }
        }

        private int? _AgentTfFamilySeq;

        public int? Agent_Tf_Family_Seq
        {
            // This int? getter, like the two sequence properties after it, goes through Nvl with
            // 0. Its decimal? neighbours are returned raw.
            get { return ToolsShare.Nvl(_AgentTfFamilySeq, 0); }
            set
            {
                if (_AgentTfFamilySeq != value)
                {
                    this.SendPropertyChanging();
                    _AgentTfFamilySeq = value;
                    this.SendPropertyChanged("Agent_Tf_Family_Seq");
                }
            }
        }

        private int? _AgentTfGroupSeq;

        public int? Agent_Tf_Group_Seq
        {
            get { return ToolsShare.Nvl(_AgentTfGroupSeq, 0); }
            set
            {
                if (_AgentTfGroupSeq != value)
                {
                    this.SendPropertyChanging();
                    _AgentTfGroupSeq = value;
                    this.SendPropertyChanged("Agent_Tf_Group_Seq");
                }
            }
        }

        private int? _AgentTfPsgSeq;

        public int? Agent_Tf_Psg_Seq
        {
            get { return ToolsShare.Nvl(_AgentTfPsgSeq, 0); }
            set
            {
                if (_AgentTfPsgSeq != value)
                {
                    this.SendPropertyChanging();
                    _AgentTfPsgSeq = value;
                    this.SendPropertyChanged("Agent_Tf_Psg_Seq");
                }
            }
        }

        private string _AgentWebSite;

        public string Agent_Web_Site
        {
            get { return _AgentWebSite; }
            set
            {
                if (_AgentWebSite != value)
                {
                    this.SendPropertyChanging();
                    _AgentWebSite = value;
                    this.SendPropertyChanged("Agent_Web_Site");
                }
            }
        }

        private decimal? _ComIdAgent;

        public decimal? Com_Id_Agent
        {
            get { return _ComIdAgent; }
            set
            {
                if (_ComIdAgent != value)
                {
                    this.SendPropertyChanging();
                    _ComIdAgent = value;
                    this.SendPropertyChanged("Com_Id_Agent");
                }
            }
        }

        private decimal? _CountryId;

        /// <summary>
        /// The value is stored exactly as given; nothing here checks it against any other record or
        /// property.
        /// </summary>
        public decimal? Country_Id
        {
            get { return _CountryId; }
            set
            {
                if (_CountryId != value)
                {
                    this.SendPropertyChanging();
                    _CountryId = value;
                    this.SendPropertyChanged("Country_Id");
                }
            }
        }

        private string _CreationDate;

        /// <summary>
        /// This is a plain string, and no date parsing or validation happens on get or set.
        /// </summary>
        public string Creation_Date
        {
            get { return _CreationDate; }
            set
            {
                if (_CreationDate != value)
                {
                    this.SendPropertyChanging();
                    _CreationDate = value;
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        private int? _EnabledFlag;

        public int? Enabled_Flag
        {
            get { return ToolsShare.Nvl(_EnabledFlag, 0); }
            set
            {
                if (_EnabledFlag != value)
                {
                    this.SendPropertyChanging();
                    _EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }


             #region "INotifyPropertyChanged "

        /// <summary>
        /// PropertyChanged is the INotifyPropertyChanged member. PropertyChanging sits beside it as
        /// a public event on the class itself, raised by every setter before the field changes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is virtual, so one override in a subclass replaces the notification for all
        /// nineteen setters at once. An override that skips the base call silences PropertyChanging
        /// for the whole class.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// This creates a new PropertyChangedEventArgs on each call with the name passed by the
        /// setter. The names are string literals, so renaming a property means updating its literal
        /// too, or listeners matching on the name will miss it.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                // The handler runs synchronously inside the setter, so an exception it throws
                // surfaces from the assignment with the field already updated.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
        /// <summary>
        /// Although declared after the methods that use it, this static initializer runs before any
        /// instance exists, so it is set by the time a setter first fires.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

    }
}
