/*
 * Holds seven values for a caller to set and read back: a field name, a nullable id, an id name, a
 * table name, an alias, a where text and an order-by text. Six of them sit behind setters that
 * raise notices, and OrderBy is an auto-property that raises neither event. Each notifying setter
 * compares the new value with its backing field. Only when they differ does it call
 * SendPropertyChanging, write the field, then call SendPropertyChanged with a fixed name. Those
 * names differ from the property names themselves.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.Reference
{
    public class ComboEntityParameter : INotifyPropertyChanged
    {
        /// <summary>
        /// One instance is shared by every object of this class and by every setter. Its property
        /// name is String.Empty, so a PropertyChanging handler learns that something is about to
        /// change but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
        private string _FieldName;
        private Nullable<decimal> _Id;
        private string _IdName;
        private string _TableName;
        private string _AliasName;
        private string _WhereStatment;
        public string OrderBy { get; set; }
        /// <summary>
        /// The changed notice carries the name Field_Name, not fieldName, so a handler that filters
        /// on the name must test for that string. Every other notifying setter here also reports a
        /// name that differs from its property: Id for id, Id_Name for idName, Table_Name,
        /// Alias_Name and Where_Statment.
        /// </summary>
        public string fieldName
        {
            get
            {
                return this._FieldName;
            }
            set
            {
                if ((this._FieldName != value))
                {
                    this.SendPropertyChanging();
                    this._FieldName = value;
                    this.SendPropertyChanged("Field_Name");
                }
            }
        }
        /// <summary>
        /// The != test is the lifted nullable comparison. Assigning null over null or 5 over 5
        /// raises nothing. Assigning 0 over null, or null over 0, counts as a change and raises
        /// both events.
        /// </summary>
        public Nullable<decimal> id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }
        public string idName
        {
            get
            {
                return this._IdName;
            }
            set
            {
                if ((this._IdName != value))
                {
                    this.SendPropertyChanging();
                    this._IdName = value;
                    this.SendPropertyChanged("Id_Name");
                }
            }
        }
        public string tableName
        {
            get
            {
                return this._TableName;
            }
            set
            {
                if ((this._TableName != value))
                {
                    this.SendPropertyChanging();
                    this._TableName = value;
                    this.SendPropertyChanged("Table_Name");
                }
            }
        }
        public string aliasName
        {
            get
            {
                return this._AliasName;
            }
            set
            {
                if ((this._AliasName != value))
                {
                    this.SendPropertyChanging();
                    this._AliasName = value;
                    this.SendPropertyChanged("Alias_Name");
                }
            }
        }
        public string whereStatment
        {
            get
            {
                return this._WhereStatment;
            }
            set
            {
                if ((this._WhereStatment != value))
                {
                    this.SendPropertyChanging();
                    this._WhereStatment = value;
                    this.SendPropertyChanged("Where_Statment");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before the field is written, so a handler can still read the old value. It does
        /// nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Runs after the field is written, passing the name the setter supplies. It builds a new
        /// args object on each call and skips the work when nobody has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
