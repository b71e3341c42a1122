/*
 * Holds one approval-history record as nullable numbers and strings, and raises change
 * notifications when they change. It repeats, under the same property names, every property of
 * WfMains, WfMainsD, WfTypes, WfObjects and WfTableInfo. It adds its own Wf_Name, Wf_Num, Wf_User,
 * Wfah_ and Wfd_ fields, so one instance can carry values from all of those types at once. Every
 * setter follows the same steps: compare with the stored field, and only on a difference call
 * SendPropertyChanging, store the value, then call SendPropertyChanged with the property's own
 * name. The int? getters pass the field through ToolsShare.Nvl with 0, while the decimal? and
 * string getters return the field unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Setting
{
    /// <summary>
    /// Only INotifyPropertyChanged appears in the base list. The PropertyChanging event below is a
    /// plain public event, so a check such as "is INotifyPropertyChanging" on an instance is false
    /// even though the event exists.
    /// </summary>
    public class WfApprovalHistory : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field, null until something is assigned; the getter hands it back unchanged.
        /// </summary>
        private decimal? _WfId;
        public decimal? Wf_Id
        {
            get
            {
                return this._WfId;
            }
            set
            {
                // This is a lifted decimal? comparison. Null against null counts as equal and
                // raises nothing, while null against 0 counts as different, so assigning 0 on a
                // fresh instance fires both events. Decimal equality ignores scale, so writing 1.0
                // over a stored 1 raises nothing and keeps the old representation.
                if ((this._WfId != value))
                {
                    // Changing is raised before the field is written, so a PropertyChanging
                    // handler that reads Wf_Id still sees the old value. PropertyChanged follows
                    // the write, when the new value is readable.
                    this.SendPropertyChanging();
                    this._WfId = value;
                    // Listeners match on this literal, so it must equal the property name exactly.
                    // Renaming the property without updating the string leaves bound listeners
                    // unaware of changes.
                    this.SendPropertyChanged("Wf_Id");
                }
            }
        }
        private decimal? _WfMainDId;
        public decimal? Wf_Main_D_Id
        {
            get
            {
                return this._WfMainDId;
            }
            set
            {
                // The same lifted comparison applies: null to null is silent, and null to any
                // number raises both events.
                if ((this._WfMainDId != value))
                {
                    this.SendPropertyChanging();
                    this._WfMainDId = value;
                    this.SendPropertyChanged("Wf_Main_D_Id");
                }
            }
        }
        private int? _WfMainDNum;
        public int? Wf_Main_D_Num
        {
            get
            {
                // The getter returns ToolsShare.Nvl(field, 0), not the raw field, but the setter
                // below compares against the raw field. If Nvl turns a stored null into 0, then
                // reading 0 and writing it straight back makes the check see null != 0 and raise
                // both events, even though the visible value did not change.
                return ToolsShare.Nvl(this._WfMainDNum, 0);
            }
            set
            {
                // The check uses the raw field, so assigning null when null is stored raises
                // nothing, whatever the getter reports.
                if ((this._WfMainDNum != value))
                {
                    this.SendPropertyChanging();
                    this._WfMainDNum = value;
                    this.SendPropertyChanged("Wf_Main_D_Num");
                }
            }
        }
        private decimal? _WfMainId;
        public decimal? Wf_Main_Id
        {
            get
            {
                return this._WfMainId;
            }
            set
            {
                if ((this._WfMainId != value))
                {
                    this.SendPropertyChanging();
                    this._WfMainId = value;
                    this.SendPropertyChanged("Wf_Main_Id");
                }
            }
        }
        private string _WfMainNameA;
        public string Wf_Main_Name_A
        {
            get
            {
                return this._WfMainNameA;
            }
            set
            {
                // String != compares by content, so an equal but separate string instance raises
                // nothing. Null and an empty string count as different, so switching between them
                // raises both events.
                if ((this._WfMainNameA != value))
                {
                    this.SendPropertyChanging();
                    this._WfMainNameA = value;
                    this.SendPropertyChanged("Wf_Main_Name_A");
                }
            }
        }
        private string _WfMainNameE;
        public string Wf_Main_Name_E
        {
            get
            {
                return this._WfMainNameE;
            }
            set
            {
                if ((this._WfMainNameE != value))
                {
                    this.SendPropertyChanging();
                    this._WfMainNameE = value;
                    this.SendPropertyChanged("Wf_Main_Name_E");
                }
            }
        }
        private int? _WfMainNum;
        public int? Wf_Main_Num
        {
            get
            {
                // Read through Nvl with 0, like the other int? counters; the setter still compares
                // against the raw stored value.
                return ToolsShare.Nvl(this._WfMainNum, 0);
            }
            set
            {
                if ((this._WfMainNum != value))
                {
                    this.SendPropertyChanging();
                    this._WfMainNum = value;
                    this.SendPropertyChanged("Wf_Main_Num");
                }
            }
        }
        private string _WfNameA;
        /// <summary>
        /// Wf_Name_A and Wf_Name_E hold plain text with no length or content check; equality is by
        /// content, as for the other strings.
        /// </summary>
        public string Wf_Name_A
        {
            get
            {
                return this._WfNameA;
            }
            set
            {
                if ((this._WfNameA != value))
                {
                    this.SendPropertyChanging();
                    this._WfNameA = value;
                    this.SendPropertyChanged("Wf_Name_A");
                }
            }
        }
        private string _WfNameE;
        public string Wf_Name_E
        {
            get
            {
                return this._WfNameE;
            }
            set
            {
                if ((this._WfNameE != value))
                {
                    this.SendPropertyChanging();
                    this._WfNameE = value;
                    this.SendPropertyChanged("Wf_Name_E");
                }
            }
        }
        private int? _WfNum;
        public int? Wf_Num
        {
            get
            {
                // Same Nvl read as the other int? numbers.
                return ToolsShare.Nvl(this._WfNum, 0);
            }
            set
            {
                if ((this._WfNum != value))
                {
                    this.SendPropertyChanging();
                    this._WfNum = value;
                    this.SendPropertyChanged("Wf_Num");
                }
            }
        }
        /// <summary>
        /// Wf_Object_Id and Wf_Object_Pk_Id carry the same names as the two id properties of
        /// WfObjects.
        /// </summary>
        private decimal? _WfObjectId;
        public decimal? Wf_Object_Id
        {
            get
            {
                return this._WfObjectId;
            }
            set
            {
                if ((this._WfObjectId != value))
                {
                    this.SendPropertyChanging();
                    this._WfObjectId = value;
                    this.SendPropertyChanged("Wf_Object_Id");
                }
            }
        }
        private decimal? _WfObjectPkId;
        public decimal? Wf_Object_Pk_Id
        {
            get
            {
                return this._WfObjectPkId;
            }
            set
            {
                if ((this._WfObjectPkId != value))
                {
                    this.SendPropertyChanging();
                    this._WfObjectPkId = value;
                    this.SendPropertyChanged("Wf_Object_Pk_Id");
                }
            }
        }
        /// <summary>
        /// Wf_Table_Info_Field, Wf_Table_Info_Id, Wf_Table_Info_Name and the two type names mirror
        /// WfTableInfo property for property.
        /// </summary>
        private string _WfTableInfoField;
        public string Wf_Table_Info_Field
        {
            get
            {
                return this._WfTableInfoField;
            }
            set
            {
                if ((this._WfTableInfoField != value))
                {
                    this.SendPropertyChanging();
                    this._WfTableInfoField = value;
                    this.SendPropertyChanged("Wf_Table_Info_Field");
                }
            }
        }
        private decimal? _WfTableInfoId;
        public decimal? Wf_Table_Info_Id
        {
            get
            {
                return this._WfTableInfoId;
            }
            set
            {
                if ((this._WfTableInfoId != value))
                {
                    this.SendPropertyChanging();
                    this._WfTableInfoId = value;
                    this.SendPropertyChanged("Wf_Table_Info_Id");
                }
            }
        }
        private string _WfTableInfoName;
        public string Wf_Table_Info_Name
        {
            get
            {
                return this._WfTableInfoName;
            }
            set
            {
                if ((this._WfTableInfoName != value))
                {
                    this.SendPropertyChanging();
                    this._WfTableInfoName = value;
                    this.SendPropertyChanged("Wf_Table_Info_Name");
                }
            }
        }
        private string _WfTableInfoTypeNameA;
        public string Wf_Table_Info_Type_Name_A
        {
            get
            {
                return this._WfTableInfoTypeNameA;
            }
            set
            {
                if ((this._WfTableInfoTypeNameA != value))
                {
                    this.SendPropertyChanging();
                    this._WfTableInfoTypeNameA = value;
                    this.SendPropertyChanged("Wf_Table_Info_Type_Name_A");
                }
            }
        }
        private string _WfTableInfoTypeNameE;
        public string Wf_Table_Info_Type_Name_E
        {
            get
            {
                return this._WfTableInfoTypeNameE;
            }
            set
            {
                if ((this._WfTableInfoTypeNameE != value))
                {
                    this.SendPropertyChanging();
                    this._WfTableInfoTypeNameE = value;
                    this.SendPropertyChanged("Wf_Table_Info_Type_Name_E");
                }
            }
        }
        /// <summary>
        /// Wf_Type_Id and the Wf_Type_ names and number mirror WfTypes.
        /// </summary>
        private decimal? _WfTypeId;
        public decimal? Wf_Type_Id
        {
            get
            {
                return this._WfTypeId;
            }
            set
            {
                if ((this._WfTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._WfTypeId = value;
                    this.SendPropertyChanged("Wf_Type_Id");
                }
            }
        }
        private string _WfTypeNameA;
        public string Wf_Type_Name_A
        {
            get
            {
                return this._WfTypeNameA;
            }
            set
            {
                if ((this._WfTypeNameA != value))
                {
                    this.SendPropertyChanging();
                    this._WfTypeNameA = value;
                    this.SendPropertyChanged("Wf_Type_Name_A");
                }
            }
        }
        private string _WfTypeNameE;
        public string Wf_Type_Name_E
        {
            get
            {
                return this._WfTypeNameE;
            }
            set
            {
                if ((this._WfTypeNameE != value))
                {
                    this.SendPropertyChanging();
                    this._WfTypeNameE = value;
                    this.SendPropertyChanged("Wf_Type_Name_E");
                }
            }
        }
        private int? _WfTypeNum;
        public int? Wf_Type_Num
        {
            get
            {
                // Like every int? number here, reads go through ToolsShare.Nvl with 0.
                return ToolsShare.Nvl(this._WfTypeNum, 0);
            }
            set
            {
                if ((this._WfTypeNum != value))
                {
                    this.SendPropertyChanging();
                    this._WfTypeNum = value;
                    this.SendPropertyChanged("Wf_Type_Num");
                }
            }
        }
        /// <summary>
        /// Wf_User_Id, the two Wf_User names and Wf_User_Num appear on this class only, among the
        /// types in this namespace.
        /// </summary>
        private decimal? _WfUserId;
        public decimal? Wf_User_Id
        {
            get
            {
                return this._WfUserId;
            }
            set
            {
                if ((this._WfUserId != value))
                {
                    this.SendPropertyChanging();
                    this._WfUserId = value;
                    this.SendPropertyChanged("Wf_User_Id");
                }
            }
        }
        private string _WfUserNameA;
        public string Wf_User_Name_A
        {
            get
            {
                return this._WfUserNameA;
            }
            set
            {
                if ((this._WfUserNameA != value))
                {
                    this.SendPropertyChanging();
                    this._WfUserNameA = value;
                    this.SendPropertyChanged("Wf_User_Name_A");
                }
            }
        }
        private string _WfUserNameE;
        public string Wf_User_Name_E
        {
            get
            {
                return this._WfUserNameE;
            }
            set
            {
                if ((this._WfUserNameE != value))
                {
                    this.SendPropertyChanging();
                    this._WfUserNameE = value;
                    this.SendPropertyChanged("Wf_User_Name_E");
                }
            }
        }
        private int? _WfUserNum;
        public int? Wf_User_Num
        {
            get
            {
                // Same Nvl read as the other int? numbers.
                return ToolsShare.Nvl(this._WfUserNum, 0);
            }
            set
            {
                if ((this._WfUserNum != value))
                {
                    this.SendPropertyChanging();
                    this._WfUserNum = value;
                    this.SendPropertyChanged("Wf_User_Num");
                }
            }
        }
        /// <summary>
        /// The date is held as text. Nothing here parses or validates it, so any string, including
        /// null or empty, is stored and then compared by content.
        /// </summary>
        private string _WfahApprovalDate;
        public string Wfah_Approval_Date
        {
            get
            {
                return this._WfahApprovalDate;
            }
            set
            {
                if ((this._WfahApprovalDate != value))
                {
                    this.SendPropertyChanging();
                    this._WfahApprovalDate = value;
                    this.SendPropertyChanged("Wfah_Approval_Date");
                }
            }
        }
        /// <summary>
        /// Status is free text; no list of allowed values is enforced by this setter.
        /// </summary>
        private string _WfahApprovalStatus;
        public string Wfah_Approval_Status
        {
            get
            {
                return this._WfahApprovalStatus;
            }
            set
            {
                if ((this._WfahApprovalStatus != value))
                {
                    this.SendPropertyChanging();
                    this._WfahApprovalStatus = value;
                    this.SendPropertyChanged("Wfah_Approval_Status");
                }
            }
        }
        private string _WfahApprovalTime;
        /// <summary>
        /// The time is kept separately from the date as text; the two are never combined or checked
        /// against each other here.
        /// </summary>
        public string Wfah_Approval_Time
        {
            get
            {
                return this._WfahApprovalTime;
            }
            set
            {
                if ((this._WfahApprovalTime != value))
                {
                    this.SendPropertyChanging();
                    this._WfahApprovalTime = value;
                    this.SendPropertyChanged("Wfah_Approval_Time");
                }
            }
        }
        private string _WfahComment;
        /// <summary>
        /// Comment text is stored as given, with no trimming and no length limit in this class.
        /// </summary>
        public string Wfah_Comment
        {
            get
            {
                return this._WfahComment;
            }
            set
            {
                if ((this._WfahComment != value))
                {
                    this.SendPropertyChanging();
                    this._WfahComment = value;
                    this.SendPropertyChanged("Wfah_Comment");
                }
            }
        }
        private string _WfahCreationDate;
        /// <summary>
        /// Creation date and time follow the same text-only handling as the approval date and time.
        /// </summary>
        public string Wfah_Creation_Date
        {
            get
            {
                return this._WfahCreationDate;
            }
            set
            {
                if ((this._WfahCreationDate != value))
                {
                    this.SendPropertyChanging();
                    this._WfahCreationDate = value;
                    this.SendPropertyChanged("Wfah_Creation_Date");
                }
            }
        }
        private string _WfahCreationTime;
        public string Wfah_Creation_Time
        {
            get
            {
                return this._WfahCreationTime;
            }
            set
            {
                if ((this._WfahCreationTime != value))
                {
                    this.SendPropertyChanging();
                    this._WfahCreationTime = value;
                    this.SendPropertyChanged("Wfah_Creation_Time");
                }
            }
        }
        private string _WfahEmail;
        /// <summary>
        /// The address is stored without any format check.
        /// </summary>
        public string Wfah_Email
        {
            get
            {
                return this._WfahEmail;
            }
            set
            {
                if ((this._WfahEmail != value))
                {
                    this.SendPropertyChanging();
                    this._WfahEmail = value;
                    this.SendPropertyChanged("Wfah_Email");
                }
            }
        }
        private decimal? _WfahId;
        /// <summary>
        /// The record's own identifier, a decimal? like the other ids; it stays null until
        /// assigned.
        /// </summary>
        public decimal? Wfah_Id
        {
            get
            {
                return this._WfahId;
            }
            set
            {
                if ((this._WfahId != value))
                {
                    this.SendPropertyChanging();
                    this._WfahId = value;
                    this.SendPropertyChanged("Wfah_Id");
                }
            }
        }
        private string _WfahScreenName;
        /// <summary>
        /// A free-text screen name, compared by content like the other strings.
        /// </summary>
        public string Wfah_Screen_Name
        {
            get
            {
                return this._WfahScreenName;
            }
            set
            {
                if ((this._WfahScreenName != value))
                {
                    this.SendPropertyChanging();
                    this._WfahScreenName = value;
                    this.SendPropertyChanged("Wfah_Screen_Name");
                }
            }
        }
        private int? _WfahVer;
        public int? Wfah_Ver
        {
            get
            {
                // Reads go through Nvl with 0; the setter compares against the raw field, so the
                // first assignment of any number over a stored null raises events.
                return ToolsShare.Nvl(this._WfahVer, 0);
            }
            set
            {
                if ((this._WfahVer != value))
                {
                    this.SendPropertyChanging();
                    this._WfahVer = value;
                    this.SendPropertyChanged("Wfah_Ver");
                }
            }
        }
        private int? _WfdBudget;
        /// <summary>
        /// An int?, so fractional amounts cannot be held. Reads go through Nvl with 0, like the
        /// other counters.
        /// </summary>
        public int? Wfd_Budget
        {
            get
            {
                return ToolsShare.Nvl(this._WfdBudget, 0);
            }
            set
            {
                if ((this._WfdBudget != value))
                {
                    this.SendPropertyChanging();
                    this._WfdBudget = value;
                    this.SendPropertyChanged("Wfd_Budget");
                }
            }
        }
        private decimal? _WfdId;
        /// <summary>
        /// Wfd_Id shares its name with the property on WfObjects.
        /// </summary>
        public decimal? Wfd_Id
        {
            get
            {
                return this._WfdId;
            }
            set
            {
                if ((this._WfdId != value))
                {
                    this.SendPropertyChanging();
                    this._WfdId = value;
                    this.SendPropertyChanged("Wfd_Id");
                }
            }
        }
        private string _WfdNameA;
        public string Wfd_Name_A
        {
            get
            {
                return this._WfdNameA;
            }
            set
            {
                if ((this._WfdNameA != value))
                {
                    this.SendPropertyChanging();
                    this._WfdNameA = value;
                    this.SendPropertyChanged("Wfd_Name_A");
                }
            }
        }
        private string _WfdNameE;
        public string Wfd_Name_E
        {
            get
            {
                return this._WfdNameE;
            }
            set
            {
                if ((this._WfdNameE != value))
                {
                    this.SendPropertyChanging();
                    this._WfdNameE = value;
                    this.SendPropertyChanged("Wfd_Name_E");
                }
            }
        }
        private int? _WfdNum;
        public int? Wfd_Num
        {
            get
            {
                // Same Nvl read as the other int? numbers.
                return ToolsShare.Nvl(this._WfdNum, 0);
            }
            set
            {
                if ((this._WfdNum != value))
                {
                    this.SendPropertyChanging();
                    this._WfdNum = value;
                    this.SendPropertyChanged("Wfd_Num");
                }
            }
        }
        
        #region INotifyPropertyChanging
        /// <summary>
        /// One static instance serves every object of this class and every property. Handlers
        /// therefore receive string.Empty as PropertyName: they learn that something on the sender
        /// is about to change, but not which property. Sharing it avoids an allocation on each set.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Raised from SendPropertyChanging before each real change; subscribers attach with +=
        /// like any event.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Protected virtual, so a subclass can add work before every change. It takes no name, so
        /// an override cannot tell which property is being set.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // The event field is null when nobody has subscribed. Raising is then skipped, and the
            // setter still stores the value.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, WfApprovalHistory.emptychanging);
            }
        }
        #endregion
        
        #region INotifyPropertyChanged
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each call allocates new PropertyChangedEventArgs that carry the exact name the setter
        /// passed, unlike the shared empty-name args used for PropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion
    }
}
