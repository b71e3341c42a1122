/*
 * Stores nullable numbers for one record (identifiers, sizes, counts, percentages and prices,
 * going by their names) as properties that announce their changes. A setter acts only when the new
 * value differs from the backing field. It then raises PropertyChanging, assigns the field and
 * raises PropertyChanged with the property name, in that order. Every double and Int32 getter
 * wraps its field in ToolsShare.Nvl with a zero second argument, and the five decimal properties
 * return their fields as stored. No value here is computed from another; callers set each one.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.INV
{
  /// <summary>
  /// Only INotifyPropertyChanged is declared, so the PropertyChanging event is reachable only
  /// through a reference of this class type.
  /// </summary>
  public  class InvItemCustomMade:  System.ComponentModel.INotifyPropertyChanged
    {
        #region Class properties

        /// <summary>
        /// The getter goes through ToolsShare.Nvl, while the setter below works on the raw field,
        /// so an unset field is compared as null even when the getter returns something else for
        /// it.
        /// </summary>
        private double? _Custm_Mad_Height;
        public double? Custm_Mad_Height
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Height, 0.0); }
            set
            {
                // Comparing double? values: null versus null is equal, so no events fire. null
                // versus 0.0 is a change, so setting 0.0 on a fresh object fires both events.
                // Doubles are compared exactly, and NaN is never equal to itself.
                if (_Custm_Mad_Height != value)
                {
                    // This fires before the assignment, so a PropertyChanging handler that reads
                    // the property still sees the previous value.
                    SendPropertyChanging();
                    _Custm_Mad_Height = value;
                    // The literal has to stay identical to the property name; listeners matching
                    // on the name stop updating if only one of the two is renamed.
                    SendPropertyChanged("Custm_Mad_Height");
                }
            }
        }

        /// <summary>
        /// The decimal identifiers are not routed through ToolsShare.Nvl, so an unassigned one
        /// reads as null.
        /// </summary>
        private decimal? _Custm_Mad_Id;
        public decimal? Custm_Mad_Id
        {
            get { return _Custm_Mad_Id; }
            set
            {
                // Decimal equality ignores scale: 5.0 and 5.00 compare equal, so assigning one
                // over the other changes nothing and raises no events.
                if (_Custm_Mad_Id != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Id = value;
                    SendPropertyChanged("Custm_Mad_Id");
                }
            }
        }

        private Int32? _Custm_Mad_Itm_Face_Num;
        public Int32? Custm_Mad_Itm_Face_Num
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Itm_Face_Num, 0); }
            set
            {
                // Example: the field holds 2 and 4 is assigned. 2 != 4 is true, so
                // PropertyChanging fires, the field becomes 4, and PropertyChanged fires with
                // "Custm_Mad_Itm_Face_Num". Assigning 4 again leaves everything untouched.
                if (_Custm_Mad_Itm_Face_Num != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Itm_Face_Num = value;
                    SendPropertyChanged("Custm_Mad_Itm_Face_Num");
                }
            }
        }

        private double? _Custm_Mad_Itm_Lost_Percent;
        public double? Custm_Mad_Itm_Lost_Percent
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Itm_Lost_Percent, 0.0); }
            set
            {
                if (_Custm_Mad_Itm_Lost_Percent != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Itm_Lost_Percent = value;
                    SendPropertyChanged("Custm_Mad_Itm_Lost_Percent");
                }
            }
        }

        private double? _Custm_Mad_Itm_Width;
        public double? Custm_Mad_Itm_Width
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Itm_Width, 0.0); }
            set
            {
                if (_Custm_Mad_Itm_Width != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Itm_Width = value;
                    SendPropertyChanged("Custm_Mad_Itm_Width");
                }
            }
        }

        private double? _Custm_Mad_Last_Length;
        public double? Custm_Mad_Last_Length
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Last_Length, 0.0); }
            set
            {
                if (_Custm_Mad_Last_Length != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Last_Length = value;
                    SendPropertyChanged("Custm_Mad_Last_Length");
                }
            }
        }

        private double? _Custm_Mad_Last_Width;
        public double? Custm_Mad_Last_Width
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Last_Width, 0.0); }
            set
            {
                if (_Custm_Mad_Last_Width != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Last_Width = value;
                    SendPropertyChanged("Custm_Mad_Last_Width");
                }
            }
        }

        /// <summary>
        /// Length, Length_Cm, Last_Length and the piece counts are each stored independently;
        /// setting one does not update or check any other.
        /// </summary>
        private double? _Custm_Mad_Length;
        public double? Custm_Mad_Length
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Length, 0.0); }
            set
            {
                if (_Custm_Mad_Length != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Length = value;
                    SendPropertyChanged("Custm_Mad_Length");
                }
            }
        }

        private double? _Custm_Mad_Length_Cm;
        public double? Custm_Mad_Length_Cm
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Length_Cm, 0.0); }
            set
            {
                if (_Custm_Mad_Length_Cm != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Length_Cm = value;
                    SendPropertyChanged("Custm_Mad_Length_Cm");
                }
            }
        }

        private Int32? _Custm_Mad_Pieces_In_Length;
        public Int32? Custm_Mad_Pieces_In_Length
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Pieces_In_Length, 0); }
            set
            {
                if (_Custm_Mad_Pieces_In_Length != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Pieces_In_Length = value;
                    SendPropertyChanged("Custm_Mad_Pieces_In_Length");
                }
            }
        }

        private Int32? _Custm_Mad_Pieces_In_Width;
        public Int32? Custm_Mad_Pieces_In_Width
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Pieces_In_Width, 0); }
            set
            {
                if (_Custm_Mad_Pieces_In_Width != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Pieces_In_Width = value;
                    SendPropertyChanged("Custm_Mad_Pieces_In_Width");
                }
            }
        }

        private Int32? _Custm_Mad_Pieces_Num;
        public Int32? Custm_Mad_Pieces_Num
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Pieces_Num, 0); }
            set
            {
                if (_Custm_Mad_Pieces_Num != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Pieces_Num = value;
                    SendPropertyChanged("Custm_Mad_Pieces_Num");
                }
            }
        }

        private double? _Custm_Mad_Plus_Width;
        public double? Custm_Mad_Plus_Width
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Plus_Width, 0.0); }
            set
            {
                if (_Custm_Mad_Plus_Width != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Plus_Width = value;
                    SendPropertyChanged("Custm_Mad_Plus_Width");
                }
            }
        }

        private double? _Custm_Mad_Price_Of_Meter;
        public double? Custm_Mad_Price_Of_Meter
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Price_Of_Meter, 0.0); }
            set
            {
                if (_Custm_Mad_Price_Of_Meter != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Price_Of_Meter = value;
                    SendPropertyChanged("Custm_Mad_Price_Of_Meter");
                }
            }
        }

        /// <summary>
        /// The total price is not computed from the price per meter or the sizes in this class, so
        /// a caller changing those must assign the total itself.
        /// </summary>
        private double? _Custm_Mad_Total_Price;
        public double? Custm_Mad_Total_Price
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Total_Price, 0.0); }
            set
            {
                if (_Custm_Mad_Total_Price != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Total_Price = value;
                    SendPropertyChanged("Custm_Mad_Total_Price");
                }
            }
        }

        private double? _Custm_Mad_Width;
        public double? Custm_Mad_Width
        {
            get { return ToolsShare.Nvl(_Custm_Mad_Width, 0.0); }
            set
            {
                if (_Custm_Mad_Width != value)
                {
                    SendPropertyChanging();
                    _Custm_Mad_Width = value;
                    SendPropertyChanged("Custm_Mad_Width");
                }
            }
        }

        /// <summary>
        /// Itm_Id1 and Itm_Id2 are separate fields with separate notices; nothing in this class
        /// relates them.
        /// </summary>
        private decimal? _Itm_Id1;
        public decimal? Itm_Id1
        {
            get { return _Itm_Id1; }
            set
            {
                if (_Itm_Id1 != value)
                {
                    SendPropertyChanging();
                    _Itm_Id1 = value;
                    SendPropertyChanged("Itm_Id1");
                }
            }
        }

        private decimal? _Itm_Id2;
        public decimal? Itm_Id2
        {
            get { return _Itm_Id2; }
            set
            {
                if (_Itm_Id2 != value)
                {
                    SendPropertyChanging();
                    _Itm_Id2 = value;
                    SendPropertyChanged("Itm_Id2");
                }
            }
        }

    private decimal? _Com_Id_Cutter_Type;
    public decimal? Com_Id_Cutter_Type
    {
      get { return _Com_Id_Cutter_Type; }
      set
      {
        if (_Com_Id_Cutter_Type != value)
        {
          SendPropertyChanging();
          _Com_Id_Cutter_Type = value;
          SendPropertyChanged("Com_Id_Cutter_Type");
        }
      }
    }

    /// <summary>
    /// Like the other decimal properties, this one returns the stored value as is, null included.
    /// </summary>
    private decimal? _Invd_Id;
    public decimal? Invd_Id
    {
      get { return _Invd_Id; }
      set
      {
        if (_Invd_Id != value)
        {
          SendPropertyChanging();
          _Invd_Id = value;
          SendPropertyChanged("Invd_Id");
        }
      }
    }

        #endregion

        #region Inotify interface implementation
        /// <summary>
        /// The setters are the only place these events are raised; a direct write to a backing
        /// field inside the class raises neither.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The method is virtual, and every setter calls it and SendPropertyChanged, so a subclass
        /// override alters notification for every property together.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                // The same static args object goes out for every property, so a PropertyChanging
                // handler cannot tell from it which property is changing.
                PropertyChanging(this, emptychanging);
            }
        }

        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                // Each call builds a fresh args object holding the name given by the setter.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #region Implementation
        /// <summary>
        /// The field is static, so one instance is built per type and shared by all objects of this
        /// class; nothing here changes it afterwards.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        #endregion
        #endregion
    }
}
