/*
 * Stores a flat set of nullable numbers (identifiers, sizes, counts, percentages and prices, going
 * by their names) as properties that notify listeners when they change. Each setter compares the
 * incoming value with its backing field. Only when they differ does it raise PropertyChanging,
 * store the value and raise PropertyChanged with the property's name, so listeners get a before
 * and an after notice in that order. Every double and Int32 getter passes its field through
 * ToolsShare.Nvl with a zero second argument, while the four decimal properties return the raw
 * field. The class only stores values and raises notices; callers fill it and read it.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
    /// <summary>
    /// Only INotifyPropertyChanged is implemented; PropertyChanging is a plain public event of the
    /// class, so code must hold this type, not the interface, to subscribe to it.
    /// </summary>
    public class InvItemCustomDMade : System.ComponentModel.INotifyPropertyChanged
    {
        #region Class properties


        /// <summary>
        /// The decimal properties, this one included, return the field unchanged, so reading an
        /// unset one gives null rather than a default and callers must handle that.
        /// </summary>
        private decimal? _Com_Id_Cutter_Type;
        public decimal? Com_Id_Cutter_Type
        {
            get { return _Com_Id_Cutter_Type; }
            set
            {
                // Lifted nullable comparison: null against null counts as equal and raises
                // nothing, while null against any number counts as a change. Decimals that are
                // equal in value but differ in scale, such as 1.0 and 1.00, also count as equal,
                // so assigning 1.00 over 1.0 keeps the old stored scale and raises no events.
                if (_Com_Id_Cutter_Type != value)
                {
                    // The order matters: PropertyChanging runs while the field still holds the old
                    // value, then the value is stored, then PropertyChanged runs. Handlers of the
                    // first event read the old value through the getter, and handlers of the
                    // second read the new one.
                    SendPropertyChanging();
                    _Com_Id_Cutter_Type = value;
                    // This string must match the property name exactly; renaming the property
                    // without changing the literal leaves listeners that filter by name out of
                    // date without any error.
                    SendPropertyChanged("Com_Id_Cutter_Type");
                }
            }
        }
        /// <summary>
        /// Custm_Mad_Id and Custmd_Mad_Id further down are separate fields with separate notices,
        /// and nothing in this class keeps the two in step.
        /// </summary>
        private decimal? _Custm_Mad_Id;
        public decimal? Custm_Mad_Id
        {
            get { return _Custm_Mad_Id; }
            set
            {
                if (_Custm_Mad_Id != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Id = value;
                    SendPropertyChanged("Custm_Mad_Id");
                }
            }
        }

        private double? _Custmd_Mad_Height;
        public double? Custmd_Mad_Height
        {
            // The getter routes the field through ToolsShare.Nvl, but the setter compares and
            // stores the raw nullable field, so for an unset field the getter's result and the
            // setter's comparison do not work on the same value.
            get { return ToolsShare.Nvl(_Custmd_Mad_Height, 0.0); }
            set
            {
                // Double comparison is exact. NaN never equals itself, so assigning NaN again
                // raises both events every time, and 0.1 + 0.2 differs from 0.3, so a recomputed
                // value that differs only by rounding still counts as a change.
                if (_Custmd_Mad_Height != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Height = value;
                    SendPropertyChanged("Custmd_Mad_Height");
                }
            }
        }

        private decimal? _Custmd_Mad_Id;
        public decimal? Custmd_Mad_Id
        {
            get { return _Custmd_Mad_Id; }
            set
            {
                if (_Custmd_Mad_Id != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Id = value;
                    SendPropertyChanged("Custmd_Mad_Id");
                }
            }
        }

        private Int32? _Custmd_Mad_Itm_Face_Num;
        public Int32? Custmd_Mad_Itm_Face_Num
        {
            // Example: with the field never set, the getter hands null and 0 to ToolsShare.Nvl.
            // Assigning 3 then compares null with 3, finds them different, raises both events and
            // stores 3. Assigning 3 again raises nothing.
            get { return ToolsShare.Nvl(_Custmd_Mad_Itm_Face_Num, 0); }
            set
            {
                if (_Custmd_Mad_Itm_Face_Num != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Itm_Face_Num = value;
                    SendPropertyChanged("Custmd_Mad_Itm_Face_Num");
                }
            }
        }

        private double? _Custmd_Mad_Itm_Length;
        public double? Custmd_Mad_Itm_Length
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Itm_Length, 0.0); }
            set
            {
                if (_Custmd_Mad_Itm_Length != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Itm_Length = value;
                    SendPropertyChanged("Custmd_Mad_Itm_Length");
                }
            }
        }

        private double? _Custmd_Mad_Itm_Lost_Percent;
        public double? Custmd_Mad_Itm_Lost_Percent
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Itm_Lost_Percent, 0.0); }
            set
            {
                if (_Custmd_Mad_Itm_Lost_Percent != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Itm_Lost_Percent = value;
                    SendPropertyChanged("Custmd_Mad_Itm_Lost_Percent");
                }
            }
        }

        private double? _Custmd_Mad_Itm_Width;
        public double? Custmd_Mad_Itm_Width
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Itm_Width, 0.0); }
            set
            {
                if (_Custmd_Mad_Itm_Width != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Itm_Width = value;
                    SendPropertyChanged("Custmd_Mad_Itm_Width");
                }
            }
        }

        private double? _Custmd_Mad_Length;
        public double? Custmd_Mad_Length
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Length, 0.0); }
            set
            {
                if (_Custmd_Mad_Length != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Length = value;
                    SendPropertyChanged("Custmd_Mad_Length");
                }
            }
        }

        private Int32? _Custmd_Mad_Pieces_Num;
        public Int32? Custmd_Mad_Pieces_Num
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Pieces_Num, 0); }
            set
            {
                if (_Custmd_Mad_Pieces_Num != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Pieces_Num = value;
                    SendPropertyChanged("Custmd_Mad_Pieces_Num");
                }
            }
        }

        private Int32? _Custmd_Mad_Pieces_In_Width;
        public Int32? Custmd_Mad_Pieces_In_Width
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Pieces_In_Width, 0); }
            set
            {
                if (_Custmd_Mad_Pieces_In_Width != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Pieces_In_Width = value;
                    SendPropertyChanged("Custmd_Mad_Pieces_In_Width");
                }
            }
        }

        private Int32? _Custmd_Mad_Pieces_In_Length;
        public Int32? Custmd_Mad_Pieces_In_Length
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Pieces_In_Length, 0); }
            set
            {
                if (_Custmd_Mad_Pieces_In_Length != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Pieces_In_Length = value;
                    SendPropertyChanged("Custmd_Mad_Pieces_In_Length");
                }
            }
        }

        private double? _Custmd_Mad_Width;
        public double? Custmd_Mad_Width
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Width, 0.0); }
            set
            {
                if (_Custmd_Mad_Width != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Width = value;
                    SendPropertyChanged("Custmd_Mad_Width");
                }
            }
        }

        /// <summary>
        /// The explicit null initializer gives the same starting state as the fields without one,
        /// which start null by default.
        /// </summary>
        private double? _Custmd_Mad_Last_Width = null;
        public double? Custmd_Mad_Last_Width
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Last_Width, 0.0); }
            set
            {
                if (_Custmd_Mad_Last_Width != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Last_Width = value;
                    SendPropertyChanged("Custmd_Mad_Last_Width");
                }
            }
        }

        private double? _Custmd_Mad_Last_Length = null;
        public double? Custmd_Mad_Last_Length
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Last_Length, 0.0); }
            set
            {
                if (_Custmd_Mad_Last_Length != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Last_Length = value;
                    SendPropertyChanged("Custmd_Mad_Last_Length");
                }
            }
        }

        private double? _Custmd_Mad_Length_Cm;
        public double? Custmd_Mad_Length_Cm
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Length_Cm, 0.0); }
            set
            {
                if (_Custmd_Mad_Length_Cm != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Length_Cm = value;
                    SendPropertyChanged("Custmd_Mad_Length_Cm");
                }
            }
        }
               
        /// <summary>
        /// The total price, the price per meter and the sizes are independent stored values.
        /// Nothing in this class derives one from another, so a caller that changes a size must set
        /// any dependent price itself.
        /// </summary>
        private double? _Custmd_Mad_Total_Price;
        public double? Custmd_Mad_Total_Price
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Total_Price, 0.0); }
            set
            {
                if (_Custmd_Mad_Total_Price != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Total_Price = value;
                    SendPropertyChanged("Custmd_Mad_Total_Price");
                }
            }
        }
        private double? _Custmd_Mad_Price_Of_Meter;
        public double? Custmd_Mad_Price_Of_Meter
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Price_Of_Meter, 0.0); }
            set
            {
                if (_Custmd_Mad_Price_Of_Meter != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Price_Of_Meter = value;
                    SendPropertyChanged("Custmd_Mad_Price_Of_Meter");
                }
            }
        }
        private double? _Custmd_Mad_Plus_Width;
        public double? Custmd_Mad_Plus_Width
        {
            get { return ToolsShare.Nvl(_Custmd_Mad_Plus_Width, 0.0); }
            set
            {
                if (_Custmd_Mad_Plus_Width != value)
                {
                    SendPropertyChanging();
                    _Custmd_Mad_Plus_Width = value;
                    SendPropertyChanged("Custmd_Mad_Plus_Width");
                }
            }
        }
        /// <summary>
        /// Like the other decimal properties, this one is returned raw, with no zero default.
        /// </summary>
        private decimal? _Itm_Id;
        public decimal? Itm_Id
        {
            get { return _Itm_Id; }
            set
            {
                if (_Itm_Id != value)
                {
                    SendPropertyChanging();
                    _Itm_Id = value;
                    SendPropertyChanged("Itm_Id");
                }
            }
        }
        #endregion

        #region Inotify interface implementation
        /// <summary>
        /// The setters are the only place these events are raised. An assignment to a backing field
        /// made directly inside the class would skip both notices.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The method is virtual, and every setter goes through it and SendPropertyChanged, so an
        /// override in a subclass changes notification for all properties at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                // The shared static args go to every handler, whichever property is changing, so
                // handlers cannot learn from them which property is about to change.
                PropertyChanging(this, emptychanging);
            }
        }
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                // A new args object is made per call and carries the name the setter passed in.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #region Implementation
        /// <summary>
        /// The instance is static, so it is created once and shared by every instance of this
        /// class; nothing here modifies it after construction.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        #endregion
        #endregion
    }
}
