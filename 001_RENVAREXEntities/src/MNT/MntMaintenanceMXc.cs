/*
 * Holds one maintenance record together with account, visit type, voucher, maintenance type, area,
 * salesman and position values as nullable numbers and strings, and notifies listeners whenever
 * one of them changes. Every setter follows one sequence: compare the incoming value with its
 * backing field, and only when they differ call SendPropertyChanging, write the field, then call
 * SendPropertyChanged with the property's name. Those two protected methods are the only route
 * from the setters to the PropertyChanging and PropertyChanged events, so overriding them changes
 * notification for all properties at once. Modify_Flag and Mnt_Num read through ToolsShare.Nvl
 * with 0; all other getters return their field as stored.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.MNT
{
    /// <summary>
    /// PropertyChanging is declared as a public event on the class itself, and the class implements
    /// only INotifyPropertyChanged, so code must hold this type, not the interface, to subscribe to
    /// it.
    /// </summary>
    public class MntMaintenanceMXc : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields start as null, so a new instance raises no events until a setter receives
        /// a value different from that null.
        /// </summary>
        private string _ComNameEVisitType;
        public string Com_Name_E_Visit_Type
        {
            get
            {
                return _ComNameEVisitType;
            }
            set
            {
                // The string != compares contents, so assigning an equal string held in a
                // different instance raises nothing, while null and "" count as different and
                // switching between them does notify.
                if (_ComNameEVisitType != value)
                {
                    // Changing is raised before the write so a listener reading the getter still
                    // sees the old value; Changed comes after, when the getter already returns the
                    // new one, and swapping these steps would hand listeners the wrong value.
                    this.SendPropertyChanging();
                    _ComNameEVisitType = value;
                    // Bound listeners match on this string, so it has to stay identical to the
                    // property name; a mismatch leaves views showing stale values with no error.
                    this.SendPropertyChanged("Com_Name_E_Visit_Type");
                }
            }
        }

        private string _ComNameAVisitType;
        public string Com_Name_A_Visit_Type
        {
            get
            {
                return _ComNameAVisitType;
            }
            set
            {
                if (_ComNameAVisitType != value)
                {
                    this.SendPropertyChanging();
                    _ComNameAVisitType = value;
                    this.SendPropertyChanged("Com_Name_A_Visit_Type");
                }
            }
        }


        /// <summary>
        /// Nullable so the field can hold null, but callers of the getter only ever see what
        /// ToolsShare.Nvl returns for it with 0 as the second argument.
        /// </summary>
        private Nullable<int> _ModifyFlag;
        public Nullable<int> Modify_Flag
        {
            get
            {
                return ToolsShare.Nvl(_ModifyFlag, 0);
            }
            set
            {
                // The check uses the raw field, not the Nvl result from the getter: with the field
                // null, assigning 0 passes (null != 0 is true), raises both events and stores 0,
                // whatever the getter returned before.
                if (_ModifyFlag != value)
                {
                    this.SendPropertyChanging();
                    _ModifyFlag = value;
                    this.SendPropertyChanged("Modify_Flag");
                }
            }
        }

        private string _AccAddress;
        public string Acc_Address
        {
            get
            {
                return _AccAddress;
            }
            set
            {
                if (_AccAddress != value)
                {
                    this.SendPropertyChanging();
                    _AccAddress = value;
                    this.SendPropertyChanged("Acc_Address");
                }
            }
        }

        private string _AccNameA;
        public string Acc_Name_A
        {
            get
            {
                return _AccNameA;
            }
            set
            {
                if (_AccNameA != value)
                {
                    this.SendPropertyChanging();
                    _AccNameA = value;
                    this.SendPropertyChanged("Acc_Name_A");
                }
            }
        }

        private string _AccNameE;
        public string Acc_Name_E
        {
            get
            {
                return _AccNameE;
            }
            set
            {
                if (_AccNameE != value)
                {
                    this.SendPropertyChanging();
                    _AccNameE = value;
                    this.SendPropertyChanged("Acc_Name_E");
                }
            }
        }

        private Nullable<decimal> _AccId;
        public Nullable<decimal> Acc_Id
        {
            get
            {
                return _AccId;
            }
            set
            {
                // Lifted comparison on Nullable<decimal>: null against null is equal and sends
                // nothing, null against 5 differs and notifies, and 5m against 5.00m is equal as
                // decimals, so no event fires and the stored 5m is kept.
                if (_AccId != value)
                {
                    this.SendPropertyChanging();
                    _AccId = value;
                    this.SendPropertyChanged("Acc_Id");
                }
            }
        }

        private string _AccNum;
        public string Acc_Num
        {
            get
            {
                return _AccNum;
            }
            set
            {
                if (_AccNum != value)
                {
                    this.SendPropertyChanging();
                    _AccNum = value;
                    this.SendPropertyChanged("Acc_Num");
                }
            }
        }

        private string _AccPhone1;
        public string Acc_Phone1
        {
            get
            {
                return _AccPhone1;
            }
            set
            {
                if (_AccPhone1 != value)
                {
                    this.SendPropertyChanging();
                    _AccPhone1 = value;
                    this.SendPropertyChanged("Acc_Phone1");
                }
            }
        }

        private string _AccPhone2;
        public string Acc_Phone2
        {
            get
            {
                return _AccPhone2;
            }
            set
            {
                if (_AccPhone2 != value)
                {
                    this.SendPropertyChanging();
                    _AccPhone2 = value;
                    this.SendPropertyChanged("Acc_Phone2");
                }
            }
        }

        private string _AccPhone3;
        public string Acc_Phone3
        {
            get
            {
                return _AccPhone3;
            }
            set
            {
                if (_AccPhone3 != value)
                {
                    this.SendPropertyChanging();
                    _AccPhone3 = value;
                    this.SendPropertyChanged("Acc_Phone3");
                }
            }
        }
        

        private Nullable<decimal> _ComIdVisitType;
        public Nullable<decimal> Com_Id_Visit_Type
        {
            get
            {
                return _ComIdVisitType;
            }
            set
            {
                if (_ComIdVisitType != value)
                {
                    this.SendPropertyChanging();
                    _ComIdVisitType = value;
                    this.SendPropertyChanged("Com_Id_Visit_Type");
                }
            }
        }

        /// <summary>
        /// Dates here are kept as text, so the check is a plain string comparison: the same date
        /// written in a different format counts as a change and is stored as given, with no parsing
        /// or validation.
        /// </summary>
        private string _InvVchrDate;
        public string Inv_Vchr_Date
        {
            get
            {
                return _InvVchrDate;

            }
            set
            {
                if (_InvVchrDate != value)
                {
                    this.SendPropertyChanging();
                    _InvVchrDate = value;
                    this.SendPropertyChanged("Inv_Vchr_Date");
                }
            }
        }

        private string _InvVchrNum;
        public string Inv_Vchr_Num
        {
            get
            {
                return _InvVchrNum;
            }
            set
            {
                if (_InvVchrNum != value)
                {
                    this.SendPropertyChanging();
                    _InvVchrNum = value;
                    this.SendPropertyChanged("Inv_Vchr_Num");
                }
            }
        }
        
        private string _MntDDate;
        public string Mnt_D_Date
        {
            get
            {
                return _MntDDate;
            }
            set
            {
                if (_MntDDate != value)
                {
                    this.SendPropertyChanging();
                    _MntDDate = value;
                    this.SendPropertyChanged("Mnt_D_Date");
                }
            }
        }

        private string _MntDate;
        public string Mnt_Date
        {
            get
            {
                return _MntDate;
            }
            set
            {
                if (_MntDate != value)
                {
                    this.SendPropertyChanging();
                    _MntDate = value;
                    this.SendPropertyChanged("Mnt_Date");
                }
            }
        }

        private Nullable<decimal> _MntId;
        public Nullable<decimal> Mnt_Id
        {
            get
            {
                return _MntId;
            }
            set
            {
                if (_MntId != value)
                {
                    this.SendPropertyChanging();
                    _MntId = value;
                    this.SendPropertyChanged("Mnt_Id");
                }
            }
        }

        private Nullable<int> _MntNum;
        public Nullable<int> Mnt_Num
        {
            get
            {
                // As with Modify_Flag, the getter passes the field through ToolsShare.Nvl with 0
                // while the setter below compares only the raw field, so what the getter reports
                // and what the setter compares are not the same value.
                return ToolsShare.Nvl(_MntNum, 0);
            }
            set
            {
                if (_MntNum != value)
                {
                    this.SendPropertyChanging();
                    _MntNum = value;
                    this.SendPropertyChanged("Mnt_Num");
                }
            }
        }

        private string _MntTypeRefDNameA;
        public string Mnt_Type_Ref_D_Name_A
        {
            get
            {
                return _MntTypeRefDNameA;
            }
            set
            {
                if (_MntTypeRefDNameA != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefDNameA = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_D_Name_A");
                }
            }
        }

        private string _MntTypeRefDNameE;
        public string Mnt_Type_Ref_D_Name_E
        {
            get
            {
                return _MntTypeRefDNameE;
            }
            set
            {
                if (_MntTypeRefDNameE != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefDNameE = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_D_Name_E");
                }
            }
        }

        /// <summary>
        /// My_Area_Id and the two area names are set independently; changing the id alone leaves
        /// the old names in place and raises an event only for My_Area_Id.
        /// </summary>
        private Nullable<decimal> _MyAreaId;
        public Nullable<decimal> My_Area_Id
        {
            get
            {
                return _MyAreaId;
            }
            set
            {
                if (_MyAreaId != value)
                {
                    this.SendPropertyChanging();
                    _MyAreaId = value;
                    this.SendPropertyChanged("My_Area_Id");
                }
            }
        }

        private string _MyAreaNameA;
        public string My_Area_Name_A
        {
            get
            {
                return _MyAreaNameA;
            }
            set
            {
                if (_MyAreaNameA != value)
                {
                    this.SendPropertyChanging();
                    _MyAreaNameA = value;
                    this.SendPropertyChanged("My_Area_Name_A");
                }
            }
        }

        private string _MyAreaNameE;
        public string My_Area_Name_E
        {
            get
            {
                return _MyAreaNameE;
            }
            set
            {
                if (_MyAreaNameE != value)
                {
                    this.SendPropertyChanging();
                    _MyAreaNameE = value;
                    this.SendPropertyChanged("My_Area_Name_E");
                }
            }
        }

        private Nullable<decimal> _SalesManId;
        public Nullable<decimal> Sales_Man_Id
        {
            get
            {
                return _SalesManId;
            }
            set
            {
                if (_SalesManId != value)
                {
                    this.SendPropertyChanging();
                    _SalesManId = value;
                    this.SendPropertyChanged("Sales_Man_Id");
                }
            }
        }

        private string _MntInstallDate;
        public string Mnt_Install_Date
        {
            get
            {
                return _MntInstallDate;
            }
            set
            {
                if (_MntInstallDate != value)
                {
                    this.SendPropertyChanging();
                    _MntInstallDate = value;
                    this.SendPropertyChanged("Mnt_Install_Date");
                }
            }
        }

        private string _MntNote;
        public string Mnt_Note
        {
            get
            {
                return _MntNote;
            }
            set
            {
                if (_MntNote != value)
                {
                    this.SendPropertyChanging();
                    _MntNote = value;
                    this.SendPropertyChanged("Mnt_Note");
                }
            }
        }

        private string _CashDate;
        public string Cash_Date
        {
            get
            {
                return _CashDate;
            }
            set
            {
                if (_CashDate != value)
                {
                    this.SendPropertyChanging();
                    _CashDate = value;
                    this.SendPropertyChanged("Cash_Date");
                }
            }
        }

        /// <summary>
        /// Position values are strings, so no numeric or range check applies; any text, including
        /// null, is accepted, and only a value different from the stored one raises events.
        /// </summary>
        private string _PosLatitude;
        public string Pos_Latitude
        {
            get
            {
                return _PosLatitude;
            }
            set
            {
                if (_PosLatitude != value)
                {
                    this.SendPropertyChanging();
                    _PosLatitude = value;
                    this.SendPropertyChanged("Pos_Latitude");
                }
            }
        }

        private string _PosLongitude;
        public string Pos_Longitude
        {
            get
            {
                return _PosLongitude;
            }
            set
            {
                if (_PosLongitude != value)
                {
                    this.SendPropertyChanging();
                    _PosLongitude = value;
                    this.SendPropertyChanged("Pos_Longitude");
                }
            }
        }


        #region NotifyPropertyChanged members
        /// <summary>
        /// Listeners on PropertyChanging always receive the shared emptychanging args with an empty
        /// property name, so they learn that something is about to change but not which property.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual so a subclass can extend it; an override that does not call the base method
        /// silences PropertyChanging for every property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event field is null and invoking it would throw
            // NullReferenceException; the check turns notification into a no-op in that case.
            if (PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                // A new args object is created per call, carrying the name the setter passed,
                // unlike the shared args used for PropertyChanging.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion NotifyPropertyChanging members
        /// <summary>
        /// Static and shared by every instance and property of the class; it needs no per-call data
        /// because its property name is always empty.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}
