/*
 * Wraps the A- and E-suffixed display-name strings as bindable properties, each passing its new
 * value and property name to the inherited SetProperty.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities {
    public class ZloginWrapper : BaseNotifyPropertyChanged {
        private string _LDisplayNameA; public string LDisplayNameA {
            set {
                SetProperty(ref _LDisplayNameA, value, "LDisplayNameA");
            }
            get { return _LDisplayNameA; }
        }
        private string _LDisplayNameE; public string LDisplayNameE {
            set { SetProperty(ref _LDisplayNameE, value, "LDisplayNameE"); }
            get { return _LDisplayNameE; }
        }
    }
}
