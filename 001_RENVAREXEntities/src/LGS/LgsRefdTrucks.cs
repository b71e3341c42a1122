/*
 * Holds one truck or wagon entry under a reference: owner and client ids, the vehicle id, bill of
 * lading and car number text, loading, unloading, arrival and delivery days as plain strings, and
 * five separate load/unload log ids. Each setter compares the incoming value with its field and,
 * only when they differ, raises PropertyChanging, assigns, then raises PropertyChanged with the
 * property's name. All getters return their fields unchanged; unlike the specification classes, no
 * value here passes through ToolsShare.Nvl, so unset ids and texts read as null.
 */
using System;
using System.ComponentModel;
namespace RENVAREX.Entities.LGS
{
    public class LgsRefdTrucks: INotifyPropertyChanged
    {
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Shared by all instances and reused on every pre-change notice; its empty name means
        /// subscribers cannot tell which field is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptychanging = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Each setter calls this before it assigns; it is a no-op with no subscribers and can be
        /// overridden by a subclass.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptychanging);
            }
        }

        /// <summary>
        /// The name passed in must match the public property name exactly, because binding
        /// listeners match on it.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }

        /// 客户ID
        private Nullable<decimal> _ClnId;
        /// 装卸日志ID(装车)
        private Nullable<decimal> _LgsLdUnldIdLd;
        /// 装卸日志ID(卸车)
        private Nullable<decimal> _LgsLdUnldIdUnld;
        /// 货主ID
        private Nullable<decimal> _LgsOwnerId;
        /// 参考ID
        private Nullable<decimal> _LgsRefId;
        /// 到达日期
        private string _LgsRefdTrukArvdDate;
        /// 提单号
        private string _LgsRefdTrukBillOfLading;
        /// 参考车厢号
        private string _LgsRefdTrukCntNum;
        /// 交付日
        private string _LgsRefdTrukCrdntnDate;
        /// 装车日
        private string _LgsRefdTrukLdDate;
        /// 卸车日
        private string _LgsRefdTrukUnldDate;
        /// 参考车辆ID
        private decimal _LgsRefdTrukId;
        /// 车辆ID
        private Nullable<decimal> _LgsTrukId;
        /// 装卸日志ID(货物)
        private Nullable<decimal> _LgsLdUnldIdGoods;
        /// 装卸日志ID(车辆)
        private Nullable<decimal> _LgsLdUnldIdTruk;
        /// 装卸日志ID(到达)
        private Nullable<decimal> _LgsLdUnldIdArvd;
        /// <summary>
        /// Nullable id: it stays null until set, and clearing it back to null is itself a change
        /// that raises both events.
        /// </summary>
        public Nullable<decimal> Cln_Id
        {
            get
            {
                return this._ClnId;
            }
            set
            {
                if ((this._ClnId != value))
                {
                    this.SendPropertyChanging();
                    this._ClnId = value;
                    this.SendPropertyChanged("Cln_Id");
                }
            }
        }

        /// <summary>
        /// The five log ids (load, unload, goods, truck, arrival) are independent fields; setting
        /// one never updates another, so a caller linking several log rows must set each one.
        /// </summary>
        public Nullable<decimal> Lgs_Ld_Unld_Id_Ld
        {
            get
            {
                return this._LgsLdUnldIdLd;
            }
            set
            {
                if ((this._LgsLdUnldIdLd != value))
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldIdLd = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Id_Ld");
                }
            }
        }

        public Nullable<decimal> Lgs_Ld_Unld_Id_Unld
        {
            get
            {
                return this._LgsLdUnldIdUnld;
            }
            set
            {
                if ((this._LgsLdUnldIdUnld != value))
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldIdUnld = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Id_Unld");
                }
            }
        }

        public Nullable<decimal> Lgs_Owner_Id
        {
            get
            {
                return this._LgsOwnerId;
            }
            set
            {
                if ((this._LgsOwnerId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsOwnerId = value;
                    this.SendPropertyChanged("Lgs_Owner_Id");
                }
            }
        }

        public Nullable<decimal> Lgs_Ref_Id
        {
            get
            {
                return this._LgsRefId;
            }
            set
            {
                if ((this._LgsRefId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefId = value;
                    this.SendPropertyChanged("Lgs_Ref_Id");
                }
            }
        }

        /// <summary>
        /// Days are kept as strings with no parsing, format check or ordering against the load and
        /// unload days; equality is text equality, so two spellings of the same day count as
        /// different values and switching between them raises both events.
        /// </summary>
        public string Lgs_Refd_Truk_Arvd_Date
        {
            get
            {
                return this._LgsRefdTrukArvdDate;
            }
            set
            {
                if ((this._LgsRefdTrukArvdDate != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdTrukArvdDate = value;
                    this.SendPropertyChanged("Lgs_Refd_Truk_Arvd_Date");
                }
            }
        }

        /// <summary>
        /// Free text; null and empty are distinct values, so replacing null with an empty string
        /// raises both events.
        /// </summary>
        public string Lgs_Refd_Truk_Bill_Of_Lading
        {
            get
            {
                return this._LgsRefdTrukBillOfLading;
            }
            set
            {
                if ((this._LgsRefdTrukBillOfLading != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdTrukBillOfLading = value;
                    this.SendPropertyChanged("Lgs_Refd_Truk_Bill_Of_Lading");
                }
            }
        }

        /// <summary>
        /// Stored as text, so leading zeros or letters in a car number are kept exactly as
        /// assigned.
        /// </summary>
        public string Lgs_Refd_Truk_Cnt_Num
        {
            get
            {
                return this._LgsRefdTrukCntNum;
            }
            set
            {
                if ((this._LgsRefdTrukCntNum != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdTrukCntNum = value;
                    this.SendPropertyChanged("Lgs_Refd_Truk_Cnt_Num");
                }
            }
        }

        /// <summary>
        /// Like the other day fields, no check ties this value to the arrival or unloading day.
        /// </summary>
        public string Lgs_Refd_Truk_Crdntn_Date
        {
            get
            {
                return this._LgsRefdTrukCrdntnDate;
            }
            set
            {
                if ((this._LgsRefdTrukCrdntnDate != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdTrukCrdntnDate = value;
                    this.SendPropertyChanged("Lgs_Refd_Truk_Crdntn_Date");
                }
            }
        }

        public string Lgs_Refd_Truk_Ld_Date
        {
            get
            {
                return this._LgsRefdTrukLdDate;
            }
            set
            {
                if ((this._LgsRefdTrukLdDate != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdTrukLdDate = value;
                    this.SendPropertyChanged("Lgs_Refd_Truk_Ld_Date");
                }
            }
        }

        public string Lgs_Refd_Truk_Unld_Date
        {
            get
            {
                return this._LgsRefdTrukUnldDate;
            }
            set
            {
                if ((this._LgsRefdTrukUnldDate != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdTrukUnldDate = value;
                    this.SendPropertyChanged("Lgs_Refd_Truk_Unld_Date");
                }
            }
        }

        /// <summary>
        /// The only non-nullable property in this class: a new object reads 0, so assigning 0
        /// raises nothing, and assigning 7 raises changing then changed once.
        /// </summary>
        public decimal Lgs_Refd_Truk_Id
        {
            get
            {
                return this._LgsRefdTrukId;
            }
            set
            {
                if ((this._LgsRefdTrukId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsRefdTrukId = value;
                    this.SendPropertyChanged("Lgs_Refd_Truk_Id");
                }
            }
        }

        /// <summary>
        /// Separate from Lgs_Refd_Truk_Id, which identifies this entry; this id may be null, and
        /// changing one never alters the other.
        /// </summary>
        public Nullable<decimal> Lgs_Truk_Id
        {
            get
            {
                return this._LgsTrukId;
            }
            set
            {
                if ((this._LgsTrukId != value))
                {
                    this.SendPropertyChanging();
                    this._LgsTrukId = value;
                    this.SendPropertyChanged("Lgs_Truk_Id");
                }
            }
        }

        /// <summary>
        /// Independent of the other log ids; its only effect on this object is its own event pair.
        /// </summary>
        public Nullable<decimal> Lgs_Ld_Unld_Id_Goods
        {
            get
            {
                return this._LgsLdUnldIdGoods;
            }
            set
            {
                if ((this._LgsLdUnldIdGoods != value))
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldIdGoods = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Id_Goods");
                }
            }
        }

        public Nullable<decimal> Lgs_Ld_Unld_Id_Truk
        {
            get
            {
                return this._LgsLdUnldIdTruk;
            }
            set
            {
                if ((this._LgsLdUnldIdTruk != value))
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldIdTruk = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Id_Truk");
                }
            }
        }

        /// <summary>
        /// The last log id; assigning the value already stored, including null over null, raises no
        /// events.
        /// </summary>
        public Nullable<decimal> Lgs_Ld_Unld_Id_Arvd
        {
            get
            {
                return this._LgsLdUnldIdArvd;
            }
            set
            {
                if ((this._LgsLdUnldIdArvd != value))
                {
                    this.SendPropertyChanging();
                    this._LgsLdUnldIdArvd = value;
                    this.SendPropertyChanged("Lgs_Ld_Unld_Id_Arvd");
                }
            }
        }
    }
}
