/*
 * Wraps a BillInfo object together with two strings, Dec_Num and Dec_Name. Each sits behind a
 * property whose setter goes through the base class's SetProperty with its own name.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.Shipping;

namespace RENVAREX.Entities.OtherEntities
{
    public class BillInfo_DecCompany : BaseNotifyPropertyChanged
    {
        #region Fields

        private BillInfo _BillInfo;
        private string _DecNum;
        private string _DecName;
        #endregion
        #region Properties

        /// <summary>
        /// The setter stores a reference to the BillInfo instance, not a copy of its fields, and
        /// accepts null. Later changes made through that same reference are visible here too.
        /// </summary>
        public BillInfo BillInfo
        {
            get { return _BillInfo; }
            set
            {
                this.SetProperty(ref _BillInfo, value, "BillInfo");
            }
        }

        public string Dec_Num
        {
            get { return _DecNum; }
            set
            {
                this.SetProperty(ref _DecNum, value, "Dec_Num");
            }
        }
        public string Dec_Name
        {
            get { return _DecName; }
            set
            {
                this.SetProperty(ref _DecName, value, "Dec_Name");
            }
        }
        #endregion
    }
}
