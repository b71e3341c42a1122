/*
 * Holds sixteen values, fifteen of them wrapping private fields. Each of those setters raises
 * PropertyChanging, stores, then raises PropertyChanged by name, but only when the value differs
 * under !=. Save_To_Tmp_Flag is an auto-property and raises no events. Img_Length, Img_Height,
 * Img_Serial and Img_Width pass their fields through ToolsShare.Nvl with a zero on read; the rest
 * return fields as stored. Like GenGoodsDetails, it keeps one static PropertyChanging args object
 * with an empty name for all instances.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.Reference
{
    public class GenImagesTmp : INotifyPropertyChanged
    {
        private string _AppName;
        private string _AppSubName;
        private decimal? _Id;
        private Int32? _ImgHeight;
        private decimal? _ImgLength;
        private decimal? _ImgId;
        private decimal? _LoginId;
        private string _ImgName;
        private string _ImgType;
        private Int32? _ImgWidth;
        private string _ImgNotes;
        private string _ImgStatus;
        private byte[] _ImgImage;
        /// <summary>
        /// Non-nullable, unlike the decimal? _Id, so Id0 reads 0 on a new instance. The two fields
        /// are independent in this class.
        /// </summary>
        private decimal _Id0;
        private Int32? _ImgSerial;

        /// <summary>
        /// Auto-property with a compiler-made field. Setting it never calls SendPropertyChanging or
        /// SendPropertyChanged, so listeners are not told of its changes.
        /// </summary>
        public int? Save_To_Tmp_Flag
        {
            get;
            set;           
        }

        public byte[] Img_Image
        {
            get
            {
                return this._ImgImage;
            }
            set
            {
                // != on byte[] compares references. A different array with identical bytes raises
                // both events, while editing the current array in place and assigning it back
                // raises none.
                if ((this._ImgImage != value))
                {
                    this.SendPropertyChanging();
                    this._ImgImage = value;
                    this.SendPropertyChanged("Img_Image");
                }
            }
        }
        public string App_Name
        {
            get
            {
                return this._AppName;
            }
            set
            {
                // String != compares by content, so setting an equal string raises nothing, while
                // null to "" raises both events.
                if ((this._AppName != value))
                {
                    this.SendPropertyChanging();
                    this._AppName = value;
                    this.SendPropertyChanged("App_Name");
                }
            }
        }


        public string App_Sub_Name
        {
            get
            {
                return this._AppSubName;
            }
            set
            {
                if ((this._AppSubName != value))
                {
                    this.SendPropertyChanging();
                    this._AppSubName = value;
                    this.SendPropertyChanged("App_Sub_Name");
                }
            }
        }


        public decimal? Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Lifted decimal? comparison: null to null raises nothing, and null to 0 raises
                // both events because null is not equal to 0.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }


        public decimal? Img_Length
        {
            get
            {
                // The getter hands the field and 0m to ToolsShare.Nvl. The setter still tests
                // against the raw field, so the Nvl result never decides whether events fire.
                return ToolsShare.Nvl(this._ImgLength, 0m);
            }
            set
            {
                if ((this._ImgLength != value))
                {
                    this.SendPropertyChanging();
                    this._ImgLength = value;
                    this.SendPropertyChanged("Img_Length");
                }
            }
        }


        public Int32? Img_Height
        {
            get
            {
                // Same read pattern with an int 0 as the second argument, as also used by
                // Img_Serial and Img_Width.
                return ToolsShare.Nvl(this._ImgHeight, 0);
            }
            set
            {
                // For a fresh instance _ImgHeight is null, so setting null raises nothing,
                // whatever the getter returns.
                if ((this._ImgHeight != value))
                {
                    this.SendPropertyChanging();
                    this._ImgHeight = value;
                    this.SendPropertyChanged("Img_Height");
                }
            }
        }


        public decimal? Img_Id
        {
            get
            {
                return this._ImgId;
            }
            set
            {
                if ((this._ImgId != value))
                {
                    this.SendPropertyChanging();
                    this._ImgId = value;
                    this.SendPropertyChanged("Img_Id");
                }
            }
        }


        public decimal? Login_Id
        {
            get
            {
                return this._LoginId;
            }
            set
            {
                if ((this._LoginId != value))
                {
                    this.SendPropertyChanging();
                    this._LoginId = value;
                    this.SendPropertyChanged("Login_Id");
                }
            }
        }


        public decimal Id0
        {
            get
            {
                return this._Id0;
            }
            set
            {
                // Plain decimal comparison. 1.0m and 1.00m compare equal, so switching between
                // them raises no events even though the stored scale would differ.
                if ((this._Id0 != value))
                {
                    this.SendPropertyChanging();
                    this._Id0 = value;
                    this.SendPropertyChanged("Id0");
                }
            }
        }


        public string Img_Status
        {
            get
            {
                return this._ImgStatus;
            }
            set
            {
                if ((this._ImgStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ImgStatus = value;
                    this.SendPropertyChanged("Img_Status");
                }
            }
        }


        public string Img_Notes
        {
            get
            {
                return this._ImgNotes;
            }
            set
            {
                if ((this._ImgNotes != value))
                {
                    this.SendPropertyChanging();
                    this._ImgNotes = value;
                    this.SendPropertyChanged("Img_Notes");
                }
            }
        }


        public string Img_Name
        {
            get
            {
                return this._ImgName;
            }
            set
            {
                if ((this._ImgName != value))
                {
                    this.SendPropertyChanging();
                    this._ImgName = value;
                    this.SendPropertyChanged("Img_Name");
                }
            }
        }


        public string Img_Type
        {
            get
            {
                return this._ImgType;
            }
            set
            {
                if ((this._ImgType != value))
                {
                    this.SendPropertyChanging();
                    this._ImgType = value;
                    this.SendPropertyChanged("Img_Type");
                }
            }
        }


        public Int32? Img_Serial
        {
            get
            {
                return ToolsShare.Nvl(this._ImgSerial, 0);
            }
            set
            {
                if ((this._ImgSerial != value))
                {
                    this.SendPropertyChanging();
                    this._ImgSerial = value;
                    this.SendPropertyChanged("Img_Serial");
                }
            }
        }


        public Int32? Img_Width
        {
            get
            {
                return ToolsShare.Nvl(this._ImgWidth, 0);
            }
            set
            {
                if ((this._ImgWidth != value))
                {
                    this.SendPropertyChanging();
                    this._ImgWidth = value;
                    this.SendPropertyChanged("Img_Width");
                }
            }
        }

        #region PropertyChanging
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raises PropertyChanging with the static emptychanging args, so every handler sees
        /// String.Empty as the name, whichever property is changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        #endregion

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter calls this after writing the field, so PropertyChanged handlers reading the
        /// property get the new value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        #endregion

        /// <summary>
        /// Static, so every GenImagesTmp instance shares this one object; it is created before any
        /// instance's setter can use it.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}
