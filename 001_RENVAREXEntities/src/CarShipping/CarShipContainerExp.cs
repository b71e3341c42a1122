/*
 * Holds twelve values behind properties that notify listeners. Each setter compares the incoming
 * value with the stored field and, only on a difference, raises PropertyChanging, writes the field
 * and raises PropertyChanged with the property's own name. The three date-named fields are kept as
 * strings without parsing. Number-like fields such as Car_Ship_Cont_Exp_Num are also strings, so
 * leading zeros survive and comparisons go character by character. The total and the parts count
 * read through ToolsShare.Nvl; no property here is computed from another, so the total is not
 * checked against anything.
 */
using System;
using System.ComponentModel;

namespace RENVAREX.Entities.CarShipping
{
    public class CarShipContainerExp : INotifyPropertyChanged
    {
        private decimal? _AccId;
        private string _CarShipContExpDate;
        private Double? _CarShipContExpExpTotal;
        private decimal _CarShipContExpId;
        private string _CarShipContExpNum;
        private string _CarShipContExpContNum;
        private int? _CarShipContExpPartsNum;
        private decimal? _CountryId;
        private decimal? _YearId;
        private string _CarShipContArvDate;
        private string _CarShipContBillOfLading;
        private string _CarShipContArvDateAqaba;
        public decimal? Acc_Id
        {
            get
            {
                return _AccId;
            }
            set
            {
                // Lifted != on decimal?: storing null over a value, or a value over null, both
                // count as changes and notify.
                if ((_AccId != value))
                {
                    SendPropertyChanging();
                    _AccId = value;
                    SendPropertyChanged("Acc_Id");
                }
            }
        }
        public string Car_Ship_Cont_Exp_Date
        {
            get
            {
                return _CarShipContExpDate;
            }
            set
            {
                if ((_CarShipContExpDate != value))
                {
                    // Each setter raises PropertyChanging before the write and PropertyChanged
                    // after it, so handlers of the first still see the old value through the
                    // getter.
                    SendPropertyChanging();
                    _CarShipContExpDate = value;
                    SendPropertyChanged("Car_Ship_Cont_Exp_Date");
                }
            }
        }
        public Double? Car_Ship_Cont_Exp_Exp_Total
        {
            get
            {
               return ToolsShare.Nvl(_CarShipContExpExpTotal,0d);
            }
            set
            {
                // The getter wraps the field in ToolsShare.Nvl with 0d, but this check uses the
                // raw field; with null stored, setting 0 therefore still stores 0 and raises both
                // events.
                if ((_CarShipContExpExpTotal != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpExpTotal = value;
                    SendPropertyChanged("Car_Ship_Cont_Exp_Exp_Total");
                }
            }
        }
        public decimal Car_Ship_Cont_Exp_Id
        {
            get
            {
                return _CarShipContExpId;
            }
            set
            {
                // Decimal equality ignores scale: with 12 stored, assigning 12.00 is no change, so
                // the field keeps its original scale.
                if ((_CarShipContExpId != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpId = value;
                    SendPropertyChanged("Car_Ship_Cont_Exp_Id");
                }
            }
        }
        public string Car_Ship_Cont_Exp_Num
        {
            get
            {
                return _CarShipContExpNum;
            }
            set
            {
                if ((_CarShipContExpNum != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpNum = value;
                    SendPropertyChanged("Car_Ship_Cont_Exp_Num");
                }
            }
        }
        public string Car_Ship_Cont_Exp_Cont_Num
        {
            get
            {
                return _CarShipContExpContNum;
            }
            set
            {
                // Strings compare ordinally, so "0012" and "12" differ; both are kept exactly as
                // typed and switching between them notifies.
                if ((_CarShipContExpContNum != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpContNum = value;
                    SendPropertyChanged("Car_Ship_Cont_Exp_Cont_Num");
                }
            }
        }
        public int? Car_Ship_Cont_Exp_Parts_Num
        {
            get
            {
               // Returns the int? field passed through ToolsShare.Nvl with an int 0, the same
               // pattern as the Double total but for a count.
               return ToolsShare.Nvl(_CarShipContExpPartsNum,0);
            }
            set
            {
                if ((_CarShipContExpPartsNum != value))
                {
                    SendPropertyChanging();
                    _CarShipContExpPartsNum = value;
                    SendPropertyChanged("Car_Ship_Cont_Exp_Parts_Num");
                }
            }
        }
        public decimal? Country_Id
        {
            get
            {
                return _CountryId;
            }
            set
            {
                if ((_CountryId != value))
                {
                    SendPropertyChanging();
                    _CountryId = value;
                    SendPropertyChanged("Country_Id");
                }
            }
        }
        public decimal? Year_Id
        {
            get
            {
                return _YearId;
            }
            set
            {
                if ((_YearId != value))
                {
                    SendPropertyChanging();
                    _YearId = value;
                    SendPropertyChanged("Year_Id");
                }
            }
        }
        public string Car_Ship_Cont_Arv_Date
        {
            get
            {
                return _CarShipContArvDate;
            }
            set
            {
                if ((_CarShipContArvDate != value))
                {
                    SendPropertyChanging();
                    _CarShipContArvDate = value;
                    // This literal must match the property name exactly; PropertyChanged listeners
                    // receive only this text to know what changed.
                    SendPropertyChanged("Car_Ship_Cont_Arv_Date");
                }
            }
        }
        public string Car_Ship_Cont_Arv_Date_Aqaba
        {
            get
            {
                return _CarShipContArvDateAqaba;
            }
            set
            {
                if ((_CarShipContArvDateAqaba != value))
                {
                    SendPropertyChanging();
                    _CarShipContArvDateAqaba = value;
                    SendPropertyChanged("Car_Ship_Cont_Arv_Date_Aqaba");
                }
            }
        }
        public string Car_Ship_Cont_Bill_Of_Lading
        {
            get
            {
                return _CarShipContBillOfLading;
            }
            set
            {
                if ((_CarShipContBillOfLading != value))
                {
                    SendPropertyChanging();
                    _CarShipContBillOfLading = value;
                    SendPropertyChanged("Car_Ship_Cont_Bill_Of_Lading");
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                // The same empty-name args object goes out for every property, so this event
                // cannot say which one is changing.
                PropertyChanging(this, emptychanging);
            }
        }
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        /// <summary>
        /// The field is static, so one object serves all instances; it carries only an empty name
        /// and no per-change data.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(String.Empty);
    }
}
