/*
 * Holds a three-value record, a nullable decimal id and two name strings, and each setter raises
 * PropertyChanging, writes, then raises PropertyChanged only when the new value differs.
 * MovCarMoving and MovFuel each keep their own Mov_Car_Type_Id and Mov_Car_Type_Name_A as plain
 * auto-properties, so changing an instance of this class does not touch those values.
 */
namespace RENVAREX.Entities.MOV
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;

    public class MovCarTypes : INotifyPropertyChanged
    {

        #region Instance Variables

        private decimal? _MovCarTypeId; //MOV_CAR_TYPE_ID

        private string _MovCarTypeNameA; //MOV_CAR_TYPE_NAME_A

        private string _MovCarTypeNameE; //MOV_CAR_TYPE_NAME_E
        #endregion Instance Variables


        #region Constructors
        /// <summary>
        /// All three fields start at null, so the first assignment of any non-null value fires both
        /// events.
        /// </summary>
        public MovCarTypes()
        {
        }
        #endregion Constructors


        #region Public Properties
        public decimal? Mov_Car_Type_Id
        {
            get
            {
                return this._MovCarTypeId;
            }
            set
            {
                // The lifted decimal? comparison treats 5 and 5.0 as equal, so that assignment is
                // silent. Replacing 5 with null fires both events.
                if (this._MovCarTypeId != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarTypeId = value;
                    this.SendPropertyChanged("Mov_Car_Type_Id");
                }
            }
        }

        public string Mov_Car_Type_Name_A
        {
            get
            {
                return this._MovCarTypeNameA;
            }
            set
            {
                // Compared ordinally by value, and null differs from the empty string, so
                // replacing null with "" fires both events.
                if (this._MovCarTypeNameA != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarTypeNameA = value;
                    this.SendPropertyChanged("Mov_Car_Type_Name_A");
                }
            }
        }

        public string Mov_Car_Type_Name_E
        {
            get
            {
                return this._MovCarTypeNameE;
            }
            set
            {
                // Independent of Mov_Car_Type_Name_A, so either name can be set or left null
                // without affecting the other.
                if (this._MovCarTypeNameE != value)
                {
                    this.SendPropertyChanging();
                    this._MovCarTypeNameE = value;
                    this.SendPropertyChanged("Mov_Car_Type_Name_E");
                }
            }
        }
        #endregion Public Properties

        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Private Static Fields
        /// <summary>
        /// One static instance serves every MovCarTypes object. Its empty name tells changing
        /// handlers only which instance is involved.
        /// </summary>
        private static PropertyChangingEventArgs emptychangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion

        #region Virtual Methods
        /// <summary>
        /// Called before a property is changed, raises the PropertyChanging deletegate.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // A null check guards the raise, so with no handlers attached the setters just store
            // their values.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychangingEventArgs);
            }
        }

        /// <summary>
        /// Called after a property has been changed, raises the PropertyChanged delegate.
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Each call allocates new args carrying the setter's literal name, which must
                // match the property for name-based listeners.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }

}
