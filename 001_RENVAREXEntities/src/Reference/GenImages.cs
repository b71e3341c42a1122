/*
 * Holds seventeen values as properties of a class derived from
 * RENVAREX.BaseClasses.BaseNotifyPropertyChanged. Every setter delegates to the inherited
 * SetProperty<T> rather than raising events itself. Each passes its backing field by reference,
 * the property's name as a string, and null, so any write to the field and any notification happen
 * inside SetProperty. Getters return the fields as stored, with no zero substitution.
 */
using System;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.Reference
{
    public class GenImages : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        private string _AppName;
        private string _AppSubName;
        private decimal? _Id;
        private Int32? _ImgHeight;
        /// <summary>
        /// _ImgLength and _ImgLengthM are separate fields behind separate properties; nothing in
        /// this class keeps them in step.
        /// </summary>
        private decimal? _ImgLength;
        private decimal? _ImgId;
        private string _ImgName;
        private string _ImgType;
        private Int32? _ImgWidth;
        private string _ImgNotes;
        private string _ImgStatus;
        private int? _NewFlag;
        private byte[] _ImgImage;
        private decimal? _ImgLengthM;
        private string _ImgKey;
        private int? _ImgLoadFlag;

        /// <summary>
        /// Non-nullable, so Img_Get_Date reads DateTime.MinValue until it is first set.
        /// </summary>
        private DateTime _ImgGetDate;
        

      
        public DateTime Img_Get_Date
        {
            get { return this._ImgGetDate; }
            set
            {
                // The type argument must be exactly the field's type because the field goes by
                // ref. The name literal must be kept in step with the property name by hand.
                this.SetProperty<DateTime>(ref _ImgGetDate, value, "Img_Get_Date", null);
            }
        }

        public int? Img_Load_Flag
        {
            get { return this._ImgLoadFlag; }
            set
            {
                this.SetProperty<int?>(ref _ImgLoadFlag, value, "Img_Load_Flag", null);
            }
        }

        public decimal? Img_Length_M
        {
            get { return this._ImgLengthM; }
            set
            {
                this.SetProperty<decimal?>(ref _ImgLengthM, value, "Img_Length_M", null);
            }
        }

        public byte[] Img_Image
        {
            // Returns the stored array reference itself. Changing its bytes in place therefore
            // skips this setter, and SetProperty is not called.
            get { return this._ImgImage; }
            set
            {
                this.SetProperty<byte[]>(ref _ImgImage, value, "Img_Image", null);
            }
        }

        public int? New_Flag
        {
            get { return this._NewFlag; }
            set
            {
                this.SetProperty<int?>(ref _NewFlag, value, "New_Flag", null);
            }
        }
     
        public string App_Name
        {
            get { return this._AppName; }
            set
            {
                this.SetProperty<string>(ref _AppName, value, "App_Name", null);
            }
        }


        public string App_Sub_Name
        {
            get { return this._AppSubName; }
            set
            {
                this.SetProperty<string>(ref _AppSubName, value, "App_Sub_Name", null);
            }
        }


        public decimal? Id
        {
            get { return this._Id; }
            set
            {
                this.SetProperty<decimal?>(ref _Id, value, "Id", null);
            }
        }


        public decimal? Img_Length
        {
            get { return this._ImgLength; }
            set
            {
                this.SetProperty<decimal?>(ref _ImgLength, value, "Img_Length", null);
            }
        }


        public decimal? Img_Id
        {
            get { return this._ImgId; }
            set
            {
                // Same delegation as every setter here, with Img_Id as the name. Img_Id and Id are
                // independent decimal? fields, and setting one leaves the other untouched.
                this.SetProperty<decimal?>(ref _ImgId, value, "Img_Id", null);
            }
        }


        public string Img_Status
        {
            get { return this._ImgStatus; }
            set
            {
                this.SetProperty<string>(ref _ImgStatus, value, "Img_Status", null);
            }
        }


        public string Img_Notes
        {
            get { return this._ImgNotes; }
            set
            {
                this.SetProperty<string>(ref _ImgNotes, value, "Img_Notes", null);
            }
        }


        public string Img_Key
        {
            get { return this._ImgKey; }
            set
            {
                this.SetProperty<string>(ref _ImgKey, value, "Img_Key", null);
            }
        }



        public Int32? Img_Height
        {
            get { return this._ImgHeight; }
            set
            {
                this.SetProperty<Int32?>(ref _ImgHeight, value, "Img_Height", null);
            }
        }

        public string Img_Name
        {
            get { return this._ImgName; }
            set
            {
                this.SetProperty<string>(ref _ImgName, value, "Img_Name", null);
            }
        }


        public string Img_Type
        {
            get { return this._ImgType; }
            set
            {
                this.SetProperty<string>(ref _ImgType, value, "Img_Type", null);
            }
        }


        public Int32? Img_Width
        {
            get { return this._ImgWidth; }
            set
            {
                this.SetProperty<Int32?>(ref _ImgWidth, value, "Img_Width", null);
            }
        }
    }
}
