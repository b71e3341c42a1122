/*
 * Extends BillInfo with a decimal? H_Id and five strings: user date, user name, user time, status
 * and Mnfst_Num. Each setter calls SetProperty, inherited through BillInfo, passing its field by
 * reference and its own name, and no validation or conversion takes place.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.Shipping;

namespace RENVAREX.Entities.OtherEntities
{
    public class BillInfo_H : BillInfo
    {
        #region Fields

        private decimal? _HId;
        private string _UserDate;
        private string _UserName;
        private string _UserTime;
        private string _Status;
        private string _MnfstNum;
        #endregion

        #region Properties

        /// <summary>
        /// The value stays null until a caller assigns it, and nothing here generates or checks it.
        /// </summary>
        public decimal? H_Id
        {
            get { return _HId; }
            set
            {
                this.SetProperty(ref _HId, value, "H_Id");
            }
        }

        /// <summary>
        /// Date, time and user name are separate strings with no format check, so setting one
        /// leaves the others as they were.
        /// </summary>
        public string User_Date
        {
            get { return _UserDate; }
            set
            {
                this.SetProperty(ref _UserDate, value, "User_Date");
            }
        }

        public string User_Name
        {
            get { return _UserName; }
            set
            {
                this.SetProperty(ref _UserName, value, "User_Name");
            }
        }

        public string User_Time
        {
            get { return _UserTime; }
            set
            {
                this.SetProperty(ref _UserTime, value, "User_Time");
            }
        }

        public string Status
        {
            get { return _Status; }
            set
            {
                this.SetProperty(ref _Status, value, "Status");
            }
        }

        public string Mnfst_Num
        {
            get { return _MnfstNum; }
            set
            {
                this.SetProperty(ref _MnfstNum, value, "Mnfst_Num");
            }
        }
        #endregion
    }
}
