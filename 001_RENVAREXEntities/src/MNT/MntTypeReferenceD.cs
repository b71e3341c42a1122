/*
 * Holds one detail entry: its own id Mnt_Type_Ref_D_Id, a Mnt_Type_Ref_Id with the same name and
 * type as the id in MntTypeReference, two names, a number and a creation value in Creation_Dae.
 * Each setter raises PropertyChanging, writes the field and raises PropertyChanged only when the
 * incoming value differs from the stored one. Only Mnt_Type_Ref_D_Num reads through ToolsShare.Nvl
 * with 0; the rest return their fields unchanged.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.MNT
{
    public class MntTypeReferenceD : INotifyPropertyChanged
    {

        

        private string _CreationDae;
        public string Creation_Dae
        {
            get
            {
                return _CreationDae;
            }
            set
            {
                if (_CreationDae != value)
                {
                    this.SendPropertyChanging();
                    _CreationDae = value;
                    // The notified name is "Creation_Dae", exactly as the property is spelled;
                    // binding to a differently spelled name finds nothing, and this string must
                    // change together with the property if it is renamed.
                    this.SendPropertyChanged("Creation_Dae");
                }
            }
        }

        private Nullable<decimal> _MntTypeRefDId;
        public Nullable<decimal> Mnt_Type_Ref_D_Id
        {
            get
            {
                return _MntTypeRefDId;
            }
            set
            {
                if (_MntTypeRefDId != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefDId = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_D_Id");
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

        private Nullable<int> _MntTypeRefDNum;
        public Nullable<int> Mnt_Type_Ref_D_Num
        {
            get
            {
                // The getter returns the Nvl result with 0 while the setter compares the raw
                // field, so assigning 0 to a null field still raises both events.
                return ToolsShare.Nvl(_MntTypeRefDNum, 0);
            }
            set
            {
                if (_MntTypeRefDNum != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefDNum = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_D_Num");
                }
            }
        }

        private Nullable<decimal> _MntTypeRefId;
        public Nullable<decimal> Mnt_Type_Ref_Id
        {
            get
            {
                return _MntTypeRefId;
            }
            set
            {
                // Changing the id here does not update any MntTypeReference object or the names in
                // this entry; each property notifies on its own.
                if (_MntTypeRefId != value)
                {
                    this.SendPropertyChanging();
                    _MntTypeRefId = value;
                    this.SendPropertyChanged("Mnt_Type_Ref_Id");
                }
            }
        }


        #region NotifyPropertyChanged members
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion NotifyPropertyChanging members
        /// <summary>
        /// One static args object, created once for the class, is handed to every PropertyChanging
        /// handler with an empty property name.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }



}
