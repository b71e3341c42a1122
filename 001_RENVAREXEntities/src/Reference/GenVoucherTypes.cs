/*
 * Holds one flat record of nullable integers, nullable decimals and strings as public properties
 * that tell listeners about edits through PropertyChanging and PropertyChanged. Each setter
 * compares the incoming value with its backing field and, only when they differ, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property's name.
 * SendPropertyChanging and SendPropertyChanged are the only route to the events, so a subclass
 * overriding them sees every edit. Every nullable-int getter returns ToolsShare.Nvl of its field
 * with 0, while strings and decimals come back exactly as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class GenVoucherTypes : INotifyPropertyChanged
    {
        /// <summary>
        /// A single static args object with an empty property name, shared by all instances and
        /// reused for every PropertyChanging raise; a handler therefore cannot learn from the args
        /// which property is about to change, only that one is.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raised before a field is overwritten. The class declares only INotifyPropertyChanged, so
        /// code must subscribe through this class type, not through an INotifyPropertyChanging
        /// reference.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skips the call when no handler is attached, because an event with no subscribers is null
        /// and invoking it would throw a NullReferenceException from inside a setter.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Builds new args per raise carrying the name the setter passes in; binding code matches
        /// this name against property names, so a mismatched string means a bound control never
        /// refreshes.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion
        private string _CreationDate;

        /// <summary>
        /// All backing fields start out null until a setter runs; the setters compare against these
        /// raw fields, never against what the getters return.
        /// </summary>
        private System.Nullable<int> _EnabledFlag;

        private System.Nullable<int> _VchrTypeAccEffect;

        private string _VchrTypeApplication;

        private string _VchrTypeComments;

        private System.Nullable<int> _VchrTypeCostEffect;

        private System.Nullable<int> _VchrTypeCostOrder;

        private System.Nullable<decimal> _VchrTypeId;

        private string _VchrTypeNameA;

        private string _VchrTypeNameE;

        private System.Nullable<int> _VchrTypeNum;

        private string _VchrTypeScreen;

        private string _VchrTypeSerial;

        private System.Nullable<int> _VchrTypeStoreEffect;

        private string _VchrTypeSubNameA;

        private string _VchrTypeSubNameE;

        private string _VchrTypeWindow;

        private System.Nullable<decimal> _WfMainId;
        private System.Nullable<int> _WfFlag;

        private System.Nullable<int> _VchrTypeUploadToGovServer;

        public string Creation_Date
        {
            get
            {
                return this._CreationDate;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises nothing.
                // Because the date is stored as text, two spellings of the same date still count
                // as a change and are stored as given.
                if ((this._CreationDate != value))
                {
                    // Changing goes out before the write and Changed after it, so a
                    // PropertyChanging handler still reads the old value through the getter and a
                    // PropertyChanged handler reads the new one.
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    // This literal is the only tie between the event and the property; renaming
                    // Creation_Date without updating it leaves listeners watching a name that no
                    // longer exists.
                    this.SendPropertyChanged("Creation_Date");
                }
            }
        }

        public System.Nullable<int> Enabled_Flag
        {
            get
            {
                // The getter returns ToolsShare.Nvl of the field with 0 instead of the field
                // itself; the setter below still compares against the raw field, not this result.
                return ToolsShare.Nvl(this._EnabledFlag, 0);
            }
            set
            {
                // Lifted != on int? treats two nulls as equal and null against any number as
                // different: with the field null, assigning null raises nothing, while assigning 0
                // raises both events and stores 0.
                if ((this._EnabledFlag != value))
                {
                    this.SendPropertyChanging();
                    this._EnabledFlag = value;
                    this.SendPropertyChanged("Enabled_Flag");
                }
            }
        }

        public System.Nullable<int> Vchr_Type_Acc_Effect
        {
            get
            {
                return ToolsShare.Nvl(this._VchrTypeAccEffect, 0);
            }
            set
            {
                if ((this._VchrTypeAccEffect != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeAccEffect = value;
                    this.SendPropertyChanged("Vchr_Type_Acc_Effect");
                }
            }
        }

        public string Vchr_Type_Application
        {
            get
            {
                return this._VchrTypeApplication;
            }
            set
            {
                // The comparison is ordinal and case-sensitive, so changing only the letter case,
                // such as "abc" to "ABC", raises both events.
                if ((this._VchrTypeApplication != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeApplication = value;
                    this.SendPropertyChanged("Vchr_Type_Application");
                }
            }
        }

        public string Vchr_Type_Comments
        {
            get
            {
                return this._VchrTypeComments;
            }
            set
            {
                if ((this._VchrTypeComments != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeComments = value;
                    this.SendPropertyChanged("Vchr_Type_Comments");
                }
            }
        }

        public System.Nullable<int> Vchr_Type_Cost_Effect
        {
            get
            {
                return ToolsShare.Nvl(this._VchrTypeCostEffect, 0);
            }
            set
            {
                if ((this._VchrTypeCostEffect != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeCostEffect = value;
                    this.SendPropertyChanged("Vchr_Type_Cost_Effect");
                }
            }
        }

        public System.Nullable<int> Vchr_Type_Cost_Order
        {
            get
            {
                return ToolsShare.Nvl(this._VchrTypeCostOrder, 0);
            }
            set
            {
                if ((this._VchrTypeCostOrder != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeCostOrder = value;
                    this.SendPropertyChanged("Vchr_Type_Cost_Order");
                }
            }
        }

        public System.Nullable<decimal> Vchr_Type_Id
        {
            get
            {
                // Unlike the integer properties, the id is returned without an Nvl default, so an
                // instance that was never given an id reads as null.
                return this._VchrTypeId;
            }
            set
            {
                // Decimal != compares numeric value, not scale: with 1.0 stored, assigning 1.00
                // raises nothing and the field keeps 1.0.
                if ((this._VchrTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeId = value;
                    this.SendPropertyChanged("Vchr_Type_Id");
                }
            }
        }

        public string Vchr_Type_Name_A
        {
            get
            {
                return this._VchrTypeNameA;
            }
            set
            {
                if ((this._VchrTypeNameA != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeNameA = value;
                    this.SendPropertyChanged("Vchr_Type_Name_A");
                }
            }
        }

        public string Vchr_Type_Name_E
        {
            get
            {
                return this._VchrTypeNameE;
            }
            set
            {
                if ((this._VchrTypeNameE != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeNameE = value;
                    this.SendPropertyChanged("Vchr_Type_Name_E");
                }
            }
        }



        public System.Nullable<int> Wf_Flag
        {
            get
            {
                return ToolsShare.Nvl(this._WfFlag, 0);
            }
            set
            {
                // The check uses the raw field: with _WfFlag still null, assigning 0 counts as a
                // change and raises both events, whatever the getter returned before.
                if ((this._WfFlag != value))
                {
                    this.SendPropertyChanging();
                    this._WfFlag = value;
                    this.SendPropertyChanged("Wf_Flag");
                }
            }
        }

        public System.Nullable<int> Vchr_Type_Num
        {
            get
            {
                return ToolsShare.Nvl(this._VchrTypeNum, 0);
            }
            set
            {
                if ((this._VchrTypeNum != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeNum = value;
                    this.SendPropertyChanged("Vchr_Type_Num");
                }
            }
        }

        public string Vchr_Type_Screen
        {
            get
            {
                return this._VchrTypeScreen;
            }
            set
            {
                if ((this._VchrTypeScreen != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeScreen = value;
                    this.SendPropertyChanged("Vchr_Type_Screen");
                }
            }
        }

        public string Vchr_Type_Serial
        {
            get
            {
                return this._VchrTypeSerial;
            }
            set
            {
                if ((this._VchrTypeSerial != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeSerial = value;
                    this.SendPropertyChanged("Vchr_Type_Serial");
                }
            }
        }

        public System.Nullable<int> Vchr_Type_Store_Effect
        {
            get
            {
                return ToolsShare.Nvl(this._VchrTypeStoreEffect, 0);
            }
            set
            {
                if ((this._VchrTypeStoreEffect != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeStoreEffect = value;
                    this.SendPropertyChanged("Vchr_Type_Store_Effect");
                }
            }
        }

        public string Vchr_Type_Sub_Name_A
        {
            get
            {
                return this._VchrTypeSubNameA;
            }
            set
            {
                if ((this._VchrTypeSubNameA != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeSubNameA = value;
                    this.SendPropertyChanged("Vchr_Type_Sub_Name_A");
                }
            }
        }

        public string Vchr_Type_Sub_Name_E
        {
            get
            {
                return this._VchrTypeSubNameE;
            }
            set
            {
                if ((this._VchrTypeSubNameE != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeSubNameE = value;
                    this.SendPropertyChanged("Vchr_Type_Sub_Name_E");
                }
            }
        }

        public string Vchr_Type_Window
        {
            get
            {
                return this._VchrTypeWindow;
            }
            set
            {
                if ((this._VchrTypeWindow != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeWindow = value;
                    this.SendPropertyChanged("Vchr_Type_Window");
                }
            }
        }

        public System.Nullable<decimal> Wf_Main_Id
        {
            get
            {
                // Returned as stored, like Vchr_Type_Id, so null stays distinguishable from 0 for
                // this decimal.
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

        public System.Nullable<int> Vchr_Type_Upload_To_Gov_Server
        {
            get
            {
                return ToolsShare.Nvl(this._VchrTypeUploadToGovServer, 0);
            }
            set
            {
                // Assigning the same value twice raises the events only on the first assignment,
                // since the second finds the field already equal.
                if ((this._VchrTypeUploadToGovServer != value))
                {
                    this.SendPropertyChanging();
                    this._VchrTypeUploadToGovServer = value;
                    this.SendPropertyChanged("Vchr_Type_Upload_To_Gov_Server");
                }
            }
        }

    }
}
