/*
 * Holds a bindable record of an id, a number, two names, an order key, a type and a nullable flag.
 * Each setter stores the value and raises PropertyChanged with the property's public name, and it
 * does so only when the value actually changes. This way bound controls refresh without redundant
 * notices.
 */
using System.ComponentModel;

namespace RENVAREX.Silverlight.Models
{
    public class ReturnIdEntity : INotifyPropertyChanged
    {
        private int? _Flag;
        private decimal _Id;
        private string _Num;
        private string _NameA;
        private string _NameE;
        private string _OrderKey;
        private string _Type;

        // ده الخاصيه اللي بتعمل نظام الربط بينالخصائص
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }



        public int? Flag
        {
            get
            {
                return _Flag;
            }
            set
            {
                // Nullable comparison treats null and 0 as different, so setting 0 over null
                // notifies.
                if ( _Flag != value)
                {
                    _Flag = value;
                    OnPropertyChanged("Flag");
                }

            
            }
        }


        public decimal Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Decimal equality ignores scale, so setting 1.00m over 1.0m is not a change and
                // raises nothing.
                if ( _Id != value)
                { 
                    _Id = value; 
                    OnPropertyChanged("Id");
                }

            }
        }

        public string Num
        {
            get
            {
                return _Num;
            }
            set
            {
                // String != compares text, so an equal string from another instance does not
                // notify.
                if ( _Num != value)
                    {_Num = value;
                    OnPropertyChanged("Num");
                    }
            }
        }

        public string Name_A
        {
            get
            {
                return _NameA;
            }
            set
            {
                if ( _NameA != value)
                    {_NameA = value; 
                    // The notified name must match the property Name_A, not the field, or bindings
                    // will not refresh.
                    OnPropertyChanged("Name_A");}
            }
        }

        public string Name_E
        {
            get
            {
                return _NameE;
            }
            set
            {
                if (_NameE != value)
                {
                    _NameE = value; 
                    OnPropertyChanged("Name_E");
                }

            }
        }

        public string Order_Key
        {
            get
            {
                return _OrderKey;
            }
            set
            {
                if (_OrderKey != value)
                {
                    _OrderKey = value;
                    // Same pattern: the name is Order_Key, the public property.
                    OnPropertyChanged("Order_Key");
                }

            }
        }

        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                if (_Type != value)
                {
                    _Type = value;
                    OnPropertyChanged("Type");
                }

            }
        }

    }
}
