/*
 * Holds a pallet specification as a decimal id, two names and a nullable integer number. Each
 * change is announced through notification events. Setters compare the incoming value with the
 * stored one and return quietly when they match. Otherwise they raise PropertyChanging, store the
 * value and raise PropertyChanged with the property's name. Only the number is read back through
 * ToolsShare.Nvl with 0, while the id and names return their stored values directly.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.LGS
{
    #region Interface Definition
    public class LgsPalletSpecs : INotifyPropertyChanged
    {
        private decimal _LgsPltSpsId;
        private string _LgsPltSpsNameA;
        private string _LgsPltSpsNameE;
        private int? _LgsPltSpsNum;
        
        public decimal Lgs_Plt_Sps_Id
        {
            get { return this._LgsPltSpsId; }
            set
            {
                // The id is a plain decimal that starts at 0, so an unassigned specification and
                // one assigned 0 look the same to readers.
                if (this._LgsPltSpsId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsPltSpsId = value;
                    this.SendPropertyChanged("Lgs_Plt_Sps_Id");
                }
            }
        }
        
        public string Lgs_Plt_Sps_Name_A
        {
            get { return this._LgsPltSpsNameA; }
            set
            {
                // Setting a name to null over an empty string, or the reverse, counts as a change
                // and raises both events.
                if (this._LgsPltSpsNameA != value)
                {
                    this.SendPropertyChanging();
                    this._LgsPltSpsNameA = value;
                    this.SendPropertyChanged("Lgs_Plt_Sps_Name_A");
                }
            }
        }
        
        public string Lgs_Plt_Sps_Name_E
        {
            get { return this._LgsPltSpsNameE; }
            set
            {
                if (this._LgsPltSpsNameE != value)
                {
                    this.SendPropertyChanging();
                    this._LgsPltSpsNameE = value;
                    this.SendPropertyChanged("Lgs_Plt_Sps_Name_E");
                }
            }
        }
        
        public int? Lgs_Plt_Sps_Num
        {
            // The getter routes the raw field and 0 through ToolsShare.Nvl, while the setter
            // compares against the raw field. A raw null therefore still differs from 0, and
            // assigning 0 to a fresh instance raises both events.
            get { return ToolsShare.Nvl(this._LgsPltSpsNum, 0); }
            set
            {
                if (this._LgsPltSpsNum != value)
                {
                    this.SendPropertyChanging();
                    this._LgsPltSpsNum = value;
                    this.SendPropertyChanged("Lgs_Plt_Sps_Num");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reused for every changing notification, so the name it carries is always empty.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Creates new event args per call with the setter's property name, and only when at least
        /// one handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        #endregion INotifyPropertyChanged Members

        #region Constructors
        /// <summary>
        /// All fields keep their defaults: id 0, names null and the raw number null.
        /// </summary>
        public LgsPalletSpecs() { }
        #endregion
    }
    #endregion
}
