/*
 * Holds a location as an id, two names and a number. Changes are reported through notification
 * events whenever a setter receives a value that differs from the stored one. Before storing it
 * raises PropertyChanging with an empty name, and after storing it raises PropertyChanged naming
 * the property. Unlike some sibling records, the number here is returned exactly as stored, so a
 * missing number reads as null.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.LGS
{
    #region Interface Definition
    public class LgsLocation : INotifyPropertyChanged
    {
        private decimal _LgsLctnId;
        private string _LgsLctnNameA;
        private string _LgsLctnNameE;
        private int? _LgsLctnNum;

        public decimal Lgs_Lctn_Id
        {
            get { return this._LgsLctnId; }
            set
            {
                // Plain decimal comparison; on a new instance the field is 0, so assigning 0
                // raises nothing, while 0.00m counts as equal to 0 as well.
                if (this._LgsLctnId != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLctnId = value;
                    this.SendPropertyChanged("Lgs_Lctn_Id");
                }
            }
        }

        public string Lgs_Lctn_Name_A
        {
            get { return this._LgsLctnNameA; }
            set
            {
                if (this._LgsLctnNameA != value)
                {
                    // The changing event is raised before the field is written, so a handler
                    // reading the property at that moment still gets the previous name.
                    this.SendPropertyChanging();
                    this._LgsLctnNameA = value;
                    this.SendPropertyChanged("Lgs_Lctn_Name_A");
                }
            }
        }

        public string Lgs_Lctn_Name_E
        {
            get { return this._LgsLctnNameE; }
            set
            {
                if (this._LgsLctnNameE != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLctnNameE = value;
                    this.SendPropertyChanged("Lgs_Lctn_Name_E");
                }
            }
        }

        public int? Lgs_Lctn_Num
        {
            // Returned straight from the field, with no ToolsShare.Nvl fallback, so callers must
            // handle null here.
            get { return this._LgsLctnNum; }
            set
            {
                if (this._LgsLctnNum != value)
                {
                    this.SendPropertyChanging();
                    this._LgsLctnNum = value;
                    this.SendPropertyChanged("Lgs_Lctn_Num");
                }
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A single args instance with an empty property name is reused for every changing
        /// notification from any location instance.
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
        /// Sends the name passed by the setter. Each setter's literal matches its own property, so
        /// bindings keyed on that name refresh only the affected value.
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
        /// All fields keep their defaults: the id is 0 and both names and the number are null.
        /// </summary>
        public LgsLocation() { }
        #endregion
    }
    #endregion
}
