/*
 * Holds one shipping price entry as a bindable record that raises its own change events instead of
 * inheriting a base class. Each setter compares the new value with the backing field and, only
 * when they differ, raises PropertyChanging, assigns the field, then raises PropertyChanged with
 * the property's name, so listeners see the old value during the first event and the new one
 * during the second.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
namespace RENVAREX.Entities.CarShipping{
    /// <summary>
    /// Only INotifyPropertyChanged is implemented, so the PropertyChanging event below is reachable
    /// through the class type, not through an interface.
    /// </summary>
    public class CarShipPriceList:INotifyPropertyChanged
    {
        		private string _CarShipPrcCity;		private decimal _CarShipPrcId;		private string _CarShipPrcProvince;		private double? _CarShipPrcTransferPrice;		private decimal? _CountryId;		private string _CarShipPrcPort;		private decimal? _CarShipPrcType;		private decimal? _AccId;
        public string Car_Ship_Prc_City {
            get { return _CarShipPrcCity; }
            set {
                // String != compares contents, so assigning an equal string raises no events.
                if (_CarShipPrcCity != value) {
                    SendPropertyChanging();
                    _CarShipPrcCity= value;
                    SendPropertyChanged("Car_Ship_Prc_City");
                }
            }
        }
        public decimal Car_Ship_Prc_Id {
            get { return _CarShipPrcId; }
            set {
                if (_CarShipPrcId != value) {
                    SendPropertyChanging();
                    _CarShipPrcId= value;
                    SendPropertyChanged("Car_Ship_Prc_Id");
                }
            }
        }
        public string Car_Ship_Prc_Province {
            get { return _CarShipPrcProvince; }
            set {
                if (_CarShipPrcProvince != value) {
                    SendPropertyChanging();
                    _CarShipPrcProvince= value;
                    SendPropertyChanged("Car_Ship_Prc_Province");
                }
            }
        }
        public double? Car_Ship_Prc_Transfer_Price {
            get { return ToolsShare.Nvl(_CarShipPrcTransferPrice, 0d); }
            set {
                // The check uses the raw field, not the getter: with the field null and 0
                // assigned, null != 0 is true, so both events fire even though the getter passes
                // 0d as its fallback.
                if (_CarShipPrcTransferPrice != value) {
                    SendPropertyChanging();
                    _CarShipPrcTransferPrice= value;
                    SendPropertyChanged("Car_Ship_Prc_Transfer_Price");
                }
            }
        }
        public decimal? Country_Id {
            get { return _CountryId; }
            set {
                if (_CountryId != value) {
                    SendPropertyChanging();
                    _CountryId= value;
                    SendPropertyChanged("Country_Id");
                }
            }
        }
        public string Car_Ship_Prc_Port {
            get { return _CarShipPrcPort; }
            set {
                if (_CarShipPrcPort != value) {
                    SendPropertyChanging();
                    _CarShipPrcPort= value;
                    SendPropertyChanged("Car_Ship_Prc_Port");
                }
            }
        }
        public decimal? Car_Ship_Prc_Type {
            get { return _CarShipPrcType; }
            set {
                if (_CarShipPrcType != value) {
                    SendPropertyChanging();
                    _CarShipPrcType= value;
                    SendPropertyChanged("Car_Ship_Prc_Type");
                }
            }
        }
        public decimal? Acc_Id {
            get { return _AccId; }
            set {
                if (_AccId != value) {
                    SendPropertyChanging();
                    _AccId= value;
                    SendPropertyChanged("Acc_Id");
                }
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// One shared instance with an empty name serves every PropertyChanging raise across all
        /// instances, so handlers of that event cannot tell which property is about to change.
        /// </summary>
        static PropertyChangingEventArgs emptychanging =
            new PropertyChangingEventArgs(string.Empty);
        protected virtual void SendPropertyChanging() {
            if ((PropertyChanging != null)) {
                PropertyChanging(this, emptychanging);
            }
        }
        /// <summary>
        /// Builds fresh arguments carrying the given name on each raise; nothing is raised when no
        /// handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyname) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }

}
