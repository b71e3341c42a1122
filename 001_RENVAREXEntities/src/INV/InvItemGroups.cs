/*
 * Stores three text values and a nullable decimal id, going by the names, as properties that raise
 * a PropertyChanging notice before a change and a PropertyChanged notice with the property name
 * after it. A setter does nothing when the new value equals the stored one. None of the getters
 * applies a default, so unset values read as null.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    public class InvItemGroups : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class properties


        private decimal? _Itm_Grp_Id;
        public decimal? Itm_Grp_Id
        {
            get { return _Itm_Grp_Id; }
            set
            {
                if (_Itm_Grp_Id != value)
                {
                    SendPropertyChanging();
                    _Itm_Grp_Id = value;
                    SendPropertyChanged("Itm_Grp_Id");
                }
            }
        }
        /// <summary>
        /// String getters return the field as stored, so an unset value reads as null, not as an
        /// empty string.
        /// </summary>
        private string _Itm_Grp_Name_A;
        public string Itm_Grp_Name_A
        {
            get { return _Itm_Grp_Name_A; }
            set
            {
                // The string != operator compares contents, so assigning an equal string raises
                // nothing. Null and an empty string count as different, so switching between them
                // raises both events.
                if (_Itm_Grp_Name_A != value)
                {
                    SendPropertyChanging();
                    _Itm_Grp_Name_A = value;
                    SendPropertyChanged("Itm_Grp_Name_A");
                }
            }
        }
        private string _Itm_Grp_Name_E;
        public string Itm_Grp_Name_E
        {
            get { return _Itm_Grp_Name_E; }
            set
            {
                if (_Itm_Grp_Name_E != value)
                {
                    SendPropertyChanging();
                    _Itm_Grp_Name_E = value;
                    SendPropertyChanged("Itm_Grp_Name_E");
                }
            }
        }
        private string _Itm_Grp_Num;
        public string Itm_Grp_Num
        {
            get { return _Itm_Grp_Num; }
            set
            {
                if (_Itm_Grp_Num != value)
                {
                    SendPropertyChanging();
                    _Itm_Grp_Num = value;
                    SendPropertyChanged("Itm_Grp_Num");
                }
            }
        }


        #endregion

        #region Inotify interface implementation
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter calls this before assigning the field, passing the shared static args for
        /// whichever property is changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptychanging);
            }
        }
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #region Implementation
        /// <summary>
        /// The instance is static and built once, and every PropertyChanging notice from every
        /// object of this class reuses it.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        #endregion
        #endregion
    }
}
