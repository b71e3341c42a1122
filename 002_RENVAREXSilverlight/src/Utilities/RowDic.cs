/*
 * Represents one result row as a column-name-to-value dictionary that the paged collection hands
 * to bound controls. Cells written through the Data property arrive as PropertyValueChange objects
 * and are checked against the owning collection's per-column validators.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace RENVAREX.Silverlight.Utilities
{
    /// <summary>
    /// RowDic is a Data Type that holds a Data in form Value - Key.</summary>

    public class RowDic : INotifyPropertyChanged
    {
        /// <summary>
        /// Owner whose ValidationVirtualCollectionDic is consulted on edits. It is null for marker
        /// rows made with the int constructor, which therefore skip validation.
        /// </summary>
        private AsyncVirtualizingCollection asyncVirtualC = null;

        private Dictionary<string, object> _data = null;
        /// <summary>
        /// Dictionary contain data, where Key is column Name and Value is respectively column value.
        /// </summary>
        public Dictionary<string, object> Dic
        {
            get
            {
                return _data;
            }
        }

        public RowDic(AsyncVirtualizingCollection vAsyncVirtualC, Dictionary<string, object> vDic)
            : this(vAsyncVirtualC)
        {
            // The passed dictionary becomes the row's storage; it is null when a query returned no
            // rows.
            _data = vDic;
        }
        public RowDic(AsyncVirtualizingCollection vAsyncVirtualC)
        {
            asyncVirtualC = vAsyncVirtualC;
            _data = new Dictionary<string, object>();
        }
        public RowDic(int vInt)
        {
            // The argument is ignored, and rows built this way have no owner.
            _data = new Dictionary<string, object>();

        }

        public object this[string index]
        {
            get
            {
                // Throws KeyNotFoundException for a column name that is not in the row.
                return _data[index];
            }

            set
            {
                _data[index] = value;
                // Raises the change for "Data", the property controls bind to, so the edited cell
                // refreshes.
                OnPropertyChanged("Data");
            }
        }


        /// <summary>
        /// Gets the row itself; setting it applies a <see cref="PropertyValueChange"/> and validates the new value.
        /// </summary>
        [Display(Name = "")]
        public object Data
        {
            get
            {
                return this;
            }

            set
            {

                // The value must be a PropertyValueChange; anything else leaves propertyChange
                // null, and the next line throws. Unlike the indexer, this setter raises no
                // PropertyChanged.
                PropertyValueChange propertyChange = value as PropertyValueChange;

                _data[propertyChange.PropertyName] = propertyChange.Value;


                // The value is stored before validation runs, so when CheckValidation throws
                // ValidationException the new value is already in the row; null is validated as an
                // empty string.
                string vVal = ToolsShare.Nvl(propertyChange.Value, "");


                if (asyncVirtualC != null)
                    if (asyncVirtualC.ValidationVirtualCollectionDic != null)
                        if (asyncVirtualC.ValidationVirtualCollectionDic.ContainsKey(propertyChange.PropertyName))
                            if (!asyncVirtualC.ValidationVirtualCollectionDic[propertyChange.PropertyName].IsClearMode)
                            {
                                asyncVirtualC.ValidationVirtualCollectionDic[propertyChange.PropertyName].CheckValidation(vVal);
                            }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string property)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }

    /// <summary>
    /// Holds the name and value of a property that is about to change or has changed.
    /// </summary>
    public class PropertyValueChange
    {
        private string _propertyName = null;
        private object _value = null;
        private int _index = 0;

        /// <summary>
        /// Gets the value.
        /// </summary>
        public object Value { get { return _value; } }

        /// <summary>
        /// Gets the property name.
        /// </summary>
        public string PropertyName { get { return _propertyName; } }

        /// <summary>
        /// Gets the index of the property.
        /// </summary>
        public int Index { get { return _index; } }

        /// <summary>
        /// Initializes a new instance of the PropertyValueChange class.
        /// </summary>
        /// <param name="propertyName">The name of the property whos value is changing.</param>
        /// <param name="value">The value.</param>
        public PropertyValueChange(string propertyName, object value)
        {
            _propertyName = propertyName;
            _value = value;
        }
    }
}
