/*
 * Holds two unit entries, each a decimal id paired with a string, as bindable properties whose
 * setters call SetProperty from BaseNotifyPropertyChanged with a literal name. The ids are plain
 * decimals, not nullable, so an unset id reads 0. A caller therefore cannot tell an unset unit
 * from one whose id really is 0.
 */
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ReValGetUnit12 : BaseNotifyPropertyChanged
    {

        #region Fields

        private decimal _UnitId1;
        private string _UnitsId1;
        private decimal _UnitId2;
        private string _UnitsId2;

        #endregion

        #region Properties

        public decimal UnitId1
        {
            get { return _UnitId1; }
            set
            {
                SetProperty(ref _UnitId1, value, "UnitId1");
            }
        }
        public string UnitsId1
        {
            get { return _UnitsId1; }
            set
            {
                SetProperty(ref _UnitsId1, value, "UnitsId1");
            }
        }
        public decimal UnitId2
        {
            get { return _UnitId2; }
            set
            {
                SetProperty(ref _UnitId2, value, "UnitId2");
            }
        }
        public string UnitsId2
        {
            get { return _UnitsId2; }
            set
            {
                SetProperty(ref _UnitsId2, value, "UnitsId2");
            }
        }

        #endregion//Properties

    }
}
