/*
 * Holds a record of double? coordinates and sizes, a byte array, type and reference strings, int?
 * flags and decimal? identifiers, plus an untyped object slot. Every notifying setter skips
 * unchanged values; otherwise it raises PropertyChanging, stores the value, then raises
 * PropertyChanged under the property's name. The double? and int? getters pass their fields
 * through ToolsShare.Nvl with a zero of matching type, while identifiers, strings and the byte
 * array come back as stored. The object slot is a plain auto-property and takes no part in
 * notification.
 */
using System;
using System.ComponentModel;
using RENVAREX.Entities;

namespace RENVAREX.Entities.Setting
{
    public class RepReportsImages : INotifyPropertyChanged
    {
        /// <summary>
        /// The double? setters compare exactly, so assigning 0.1 + 0.2 over a stored 0.3 counts as
        /// a change. Assigning NaN over NaN also raises both events every time, because NaN never
        /// equals itself.
        /// </summary>
        private double? _RepImgHeight;
        private decimal? _RepImgId;
        private byte[] _RepImgImage;
        private double? _RepImgLineXEnd;
        private double? _RepImgLineYEnd;
        private string _RepImgType;
        private double? _RepImgWidth;
        private double? _RepImgX;
        private double? _RepImgY;
        private decimal? _RepSetId;
        private string _Rep_Img_Reference;
        private int? _RepImgDisableResize;

        public double? Rep_Img_Height
        {
            // The getter passes the field to ToolsShare.Nvl with 0d, a double literal, so the
            // default matches the double? type. The setter still compares against the raw field.
            get { return ToolsShare.Nvl(_RepImgHeight, 0d); }
            set
            {
                if (_RepImgHeight != value)
                {
                    SendPropertyChanging();
                    _RepImgHeight = value;
                    SendPropertyChanged("Rep_Img_Height");
                }
            }
        }

        public decimal? Rep_Img_Id
        {
            get { return _RepImgId; }
            set
            {
                if (_RepImgId != value)
                {
                    SendPropertyChanging();
                    _RepImgId = value;
                    SendPropertyChanged("Rep_Img_Id");
                }
            }
        }

        public byte[] Rep_Img_Image
        {
            get { return _RepImgImage; }
            set
            {
                // Arrays compare by reference here. Assigning a new array with identical bytes
                // raises both events, while editing the stored array in place raises none.
                if (_RepImgImage != value)
                {
                    SendPropertyChanging();
                    _RepImgImage = value;
                    SendPropertyChanged("Rep_Img_Image");
                }
            }
        }

        public double? Rep_Img_Line_X_End
        {
            get { return ToolsShare.Nvl(_RepImgLineXEnd, 0d); }
            set
            {
                if (_RepImgLineXEnd != value)
                {
                    SendPropertyChanging();
                    _RepImgLineXEnd = value;
                    SendPropertyChanged("Rep_Img_Line_X_End");
                }
            }
        }

        public double? Rep_Img_Line_Y_End
        {
            get { return ToolsShare.Nvl(_RepImgLineYEnd, 0d); }
            set
            {
                if (_RepImgLineYEnd != value)
                {
                    SendPropertyChanging();
                    _RepImgLineYEnd = value;
                    SendPropertyChanged("Rep_Img_Line_Y_End");
                }
            }
        }

        public string Rep_Img_Type
        {
            get { return _RepImgType; }
            set
            {
                if (_RepImgType != value)
                {
                    SendPropertyChanging();
                    _RepImgType = value;
                    SendPropertyChanged("Rep_Img_Type");
                }
            }
        }

        public double? Rep_Img_Width
        {
            get { return ToolsShare.Nvl(_RepImgWidth, 0d); }
            set
            {
                if (_RepImgWidth != value)
                {
                    SendPropertyChanging();
                    _RepImgWidth = value;
                    SendPropertyChanged("Rep_Img_Width");
                }
            }
        }

        public double? Rep_Img_X
        {
            get { return ToolsShare.Nvl(_RepImgX, 0d); }
            set
            {
                if (_RepImgX != value)
                {
                    SendPropertyChanging();
                    _RepImgX = value;
                    SendPropertyChanged("Rep_Img_X");
                }
            }
        }

        public double? Rep_Img_Y
        {
            get { return ToolsShare.Nvl(_RepImgY, 0d); }
            set
            {
                if (_RepImgY != value)
                {
                    SendPropertyChanging();
                    _RepImgY = value;
                    SendPropertyChanged("Rep_Img_Y");
                }
            }
        }

        public int? Rep_Img_Disable_Resize
        {
            // Uses the int literal 0 as the Nvl default, unlike the double properties above, to
            // match this property's int? type.
            get { return ToolsShare.Nvl(_RepImgDisableResize, 0); }
            set
            {
                if (_RepImgDisableResize != value)
                {
                    SendPropertyChanging();
                    _RepImgDisableResize = value;
                    SendPropertyChanged("Rep_Img_Disable_Resize");
                }
            }
        }
        
        public decimal? Rep_Set_Id
        {
            get { return _RepSetId; }
            set
            {
                if (_RepSetId != value)
                {
                    SendPropertyChanging();
                    _RepSetId = value;
                    SendPropertyChanged("Rep_Set_Id");
                }
            }
        }

        public string Rep_Img_Reference
        {
            get { return _Rep_Img_Reference; }
            set
            {
                if (_Rep_Img_Reference != value)
                {
                    SendPropertyChanging();
                    _Rep_Img_Reference = value;
                    SendPropertyChanged("Rep_Img_Reference");
                }
            }
        }

        /// <summary>
        /// An auto-property with no inequality check and no events, so listeners are not told when
        /// it changes. It holds any object, and this class keeps no link between it and
        /// Rep_Img_Image.
        /// </summary>
        public Object Rep_Img_Image_AsItextImage
        {
            get;
            set;
        }
        /// <summary>
        /// Declared beside its property rather than with the other fields. Its getter also passes
        /// through ToolsShare.Nvl with 0.
        /// </summary>
        private int? _RepImgIsVisiable;
        public int? Rep_Img_Is_Visiable
        {
            get { return ToolsShare.Nvl(_RepImgIsVisiable, 0); }
            set
            {
                if (_RepImgIsVisiable != value)
                {
                    SendPropertyChanging();
                    _RepImgIsVisiable = value;
                    SendPropertyChanged("Rep_Img_Is_Visiable");
                }
            }
        }
        /// <summary>
        /// Static and shared by every instance, carrying an empty property name.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptychanging = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs before each store, so handlers see the old value. With no subscriber, nothing
        /// happens.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// Builds a new args object per call naming the changed property, and is raised after the
        /// store.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }

    }
}
