/*
 * Holds one agent-attach record, linked through Agent_Id, with names, phones, email, a number, a
 * creation date and an enabled flag. Every setter follows one sequence: compare the new value with
 * the backing field, and on a difference call SendPropertyChanging, assign, then call
 * SendPropertyChanged with the property's name. The two int? getters return ToolsShare.Nvl of
 * their field with 0. The other getters return the field unchanged. The change events are the only
 * shared channel; no property reads or updates another.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.Reference
{
    public class TrmAgentAttaches:INotifyPropertyChanged  
    {
        private string _AgentAttachEmail;

        public string Agent_Attach_Email
        {
            get { return _AgentAttachEmail; }
            set
            {
                // String != compares contents and is case-sensitive. Changing only letter case
                // ("A" to "a") raises both events, while assigning an equal string from another
                // instance raises none.
                if (_AgentAttachEmail != value)
                {
                    // Changing fires before the assignment, so its handlers still read the old
                    // value. Changed fires after, so its handlers read the new one.
                    this.SendPropertyChanging();
                    _AgentAttachEmail = value;
                    this.SendPropertyChanged("Agent_Attach_Email");
                }
            }
        }

        private decimal? _AgentAttachId;

        public decimal? Agent_Attach_Id
        {
            get { return _AgentAttachId; }
            set
            {
                if (_AgentAttachId != value)
                {
                    this.SendPropertyChanging();
                    _AgentAttachId = value;
                    this.SendPropertyChanged("Agent_Attach_Id");
                }
            }
        }

        private string _AgentAttachNameA;

        public string Agent_Attach_Name_A
        {
            get { return _AgentAttachNameA; }
            set
            {
                if (_AgentAttachNameA != value)
                {
                    this.SendPropertyChanging();
                    _AgentAttachNameA = value;
                    this.SendPropertyChanged("Agent_Attach_Name_A");
                }
            }
        }

        private string _AgentAttachNameE;

        public string Agent_Attach_Name_E
        {
            get { return _AgentAttachNameE; }
            set
            {
                if (_AgentAttachNameE != value)
                {
                    this.SendPropertyChanging();
                    _AgentAttachNameE = value;
                    this.SendPropertyChanged("Agent_Attach_Name_E");
                }
            }
        }

        private int? _AgentAttachNum;

        public int? Agent_Attach_Num
        {
            // Getter and setter see different things: the setter compares the raw field, this
            // returns Nvl of it with 0. With the field null, setting 0 still raises both events.
            get { return ToolsShare.Nvl(_AgentAttachNum, 0); }
            set
            {
                if (_AgentAttachNum != value)
                {
                    this.SendPropertyChanging();
                    _AgentAttachNum = value;
                    this.SendPropertyChanged("Agent_Attach_Num");
                }
            }
        }

        private string _AgentAttachPhone1;

        public string Agent_Attach_Phone1
        {
            get { return _AgentAttachPhone1; }
            set
            {
                if (_AgentAttachPhone1 != value)
                {
                    this.SendPropertyChanging();
                    _AgentAttachPhone1 = value;
                    this.SendPropertyChanged("Agent_Attach_Phone1");
                }
            }
        }

        private string _AgentAttachPhone2;

        public string Agent_Attach_Phone2
        {
            get { return _AgentAttachPhone2; }
            set
            {
                if (_AgentAttachPhone2 != value)
                {
                    this.SendPropertyChanging();
                    _AgentAttachPhone2 = value;
                    this.SendPropertyChanged("Agent_Attach_Phone2");
                }
            }
        }

        private decimal? _AgentId;

        public decimal? Agent_Id
        {
            get { return _AgentId; }
            set
            {
                if (_AgentId != value)
                {
                    this.SendPropertyChanging();
                    _AgentId = value;
                    this.SendPropertyChanged("Agent_Id");
                }
            }
        }

        private string _CreationDate;

        /// <summary>
        /// Creation_Date is kept as text with no parsing. Two strings for the same moment in
        /// different formats count as a change.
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

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is protected virtual, so a derived class can change how or whether the changing
        /// notification is sent. Every setter in this class goes through it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            // With no handler subscribed, the event is null and the call is skipped, so setters
            // still work on an instance nobody observes.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
        /// <summary>
        /// This is static: one instance is created when the type initialises and shared by all
        /// objects of this class and every property.
        /// </summary>
        static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

    }
}
