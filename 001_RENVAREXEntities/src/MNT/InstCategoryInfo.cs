/*
 * Holds one record of five values (a decimal key, two name strings, a nullable int and a nullable
 * decimal) and notifies listeners when they are edited. Every property setter uses the same order:
 * it compares the new value with the stored one, calls SendPropertyChanging, writes the backing
 * field, and then calls SendPropertyChanged with the property's own name. When the values are
 * equal, nothing is written and neither event fires, so assigning an unchanged value is silent.
 */
namespace RENVAREX.Entities.MNT
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;

    /// <summary>
    /// بنود العلاوات و الخصوم - رأس التعريف
    /// </summary>
    public class InstCategoryInfo : INotifyPropertyChanged
    {
        #region Instance Variables

        /// <summary>
        /// Starts at 0 because the constructor sets nothing, so assigning 0 to Inst_Ctgry_Id on a
        /// new instance raises no events.
        /// </summary>
        private decimal _InstCtgryId; //INST_CTGRY_ID

        private string _InstCtgryNameA; //INST_CTGRY_NAME_A

        private string _InstCtgryNameE; //INST_CTGRY_NAME_E

        private int? _InstCtgryNum; //INST_CTGRY_NUM

        private decimal? _InstRefIdSchool; //INST_REF_ID_SCHOOL
        #endregion Instance Variables


        #region Constructors
        /// <summary>
        /// Leaves every field at its default: the decimal key at 0, and the strings and nullable
        /// values at null.
        /// </summary>
        public InstCategoryInfo()
        {
        }
        #endregion Constructors


        #region Public Properties
        /// <summary>
        /// كود بند العلاوة أو الخصم
        /// </summary>
        public decimal Inst_Ctgry_Id
        {
            get
            {
                return this._InstCtgryId;
            }
            set
            {
                // Decimal equality ignores scale. If 1.0 is stored, assigning 1.00 counts as
                // equal, and the stored value keeps its old scale.
                if (this._InstCtgryId != value)
                {
                    this.SendPropertyChanging();
                    this._InstCtgryId = value;
                    this.SendPropertyChanged("Inst_Ctgry_Id");
                }
            }
        }

        /// <summary>
        /// اسم بند العلاوة أو الخصم بالعربى
        /// </summary>
        public string Inst_Ctgry_Name_A
        {
            get
            {
                return this._InstCtgryNameA;
            }
            set
            {
                // String != compares the characters ordinally, not the references. Going from
                // "Abc" to "abc" fires both events, but a new string with the same characters
                // fires none.
                if (this._InstCtgryNameA != value)
                {
                    this.SendPropertyChanging();
                    this._InstCtgryNameA = value;
                    this.SendPropertyChanged("Inst_Ctgry_Name_A");
                }
            }
        }

        /// <summary>
        /// اسم بند العلاوة أو الخصم بالانجليزى
        /// </summary>
        public string Inst_Ctgry_Name_E
        {
            get
            {
                return this._InstCtgryNameE;
            }
            set
            {
                if (this._InstCtgryNameE != value)
                {
                    this.SendPropertyChanging();
                    this._InstCtgryNameE = value;
                    this.SendPropertyChanged("Inst_Ctgry_Name_E");
                }
            }
        }

        /// <summary>
        /// نوع البند
        /// </summary>
        public int? Inst_Ctgry_Num
        {
            get
            {
                return this._InstCtgryNum;
            }
            set
            {
                // The lifted comparison on int? treats null to 3 and 3 to null as changes, but
                // null to null is not a change, so clearing an already empty value stays silent.
                if (this._InstCtgryNum != value)
                {
                    this.SendPropertyChanging();
                    this._InstCtgryNum = value;
                    this.SendPropertyChanged("Inst_Ctgry_Num");
                }
            }
        }

        public decimal? Inst_Ref_Id_School
        {
            get
            {
                return this._InstRefIdSchool;
            }
            set
            {
                if (this._InstRefIdSchool != value)
                {
                    this.SendPropertyChanging();
                    this._InstRefIdSchool = value;
                    this.SendPropertyChanged("Inst_Ref_Id_School");
                }
            }
        }
        #endregion Public Properties

        #region INotifyPropertyChanging Members
        /// <summary>
        /// A plain public event. The class lists only INotifyPropertyChanged among its interfaces,
        /// so callers reach this event through the class type, not through an
        /// INotifyPropertyChanging reference.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Private Static Fields
        /// <summary>
        /// A single static instance is shared by every object of this type and reused for every
        /// changing notification. Its property name is empty, so PropertyChanging handlers only
        /// learn that some property of the sender is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #endregion

        #region Virtual Methods
        /// <summary>
        /// Called before a property is changed, raises the PropertyChanging deletegate.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the call does nothing, so setters behave the same whether or not
            // anything is listening.
            if ((this.PropertyChanging != null))
            {
                // Runs before the field is written, so a handler that reads the property here
                // still sees the old value.
                this.PropertyChanging(this, emptychangingEventArgs);
            }
        }

        /// <summary>
        /// Called after a property has been changed, raises the PropertyChanged delegate.
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // Each setter passes its name as a string literal. If a property is renamed without
            // updating its literal, handlers receive the old name.
            if ((this.PropertyChanged != null))
            {
                // A new args object is built on every call, unlike the shared changing args,
                // because each notification carries a different property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }

}
