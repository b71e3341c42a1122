/*
 * Combines a Rep_Set_Id, two manifest values (vessel and arrival date), a print date, a print time
 * and a login name into one flat record. Each setter passes its field, the new value and its own
 * property name to SetProperty.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
 
using Newtonsoft.Json;

using RENVAREX.Entities.Shipping;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// It holds copies of manifest fields rather than a Manifest reference, so later changes to a
    /// manifest do not show up here.
    /// </summary>
    public class ReportPrintingNumber_Manifest : BaseNotifyPropertyChanged
    {
		#region --- Member

        private decimal? _RepSetId;
        private string _MnfstVessel;
        private string _MnfstDateOfArrival;
        private string _RepPrntDate;
        private string _RepPrntTime;
        private string _LoginName;

		#endregion

        /// <summary>
        /// Rep_Set_Id is the only numeric field; every other value is a string.
        /// </summary>
        public decimal? Rep_Set_Id
        {
            get
            {
                return this._RepSetId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._RepSetId, value,"Rep_Set_Id",null);
            }
        }
        public string Mnfst_Vessel
        {
            get
            {
                return this._MnfstVessel;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstVessel, value,"Mnfst_Vessel",null);
            }
        }
        public string Mnfst_Date_Of_Arrival
        {
            get
            {
                return this._MnfstDateOfArrival;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstDateOfArrival, value,"Mnfst_Date_Of_Arrival",null);
            }
        }
        /// <summary>
        /// Rep_Prnt_Date and Rep_Prnt_Time are separate strings with no format imposed, so ordering
        /// print events means parsing both.
        /// </summary>
        public string Rep_Prnt_Date
        {
            get
            {
                return this._RepPrntDate;
            }
            set
            {
                this.SetProperty<string >(ref this._RepPrntDate, value,"Rep_Prnt_Date",null);
            }
        }
        public string Rep_Prnt_Time
        {
            get
            {
                return this._RepPrntTime;
            }
            set
            {
                this.SetProperty<string >(ref this._RepPrntTime, value,"Rep_Prnt_Time",null);
            }
        }
        public string Login_Name
        {
            get
            {
                return this._LoginName;
            }
            set
            {
                this.SetProperty<string >(ref this._LoginName, value,"Login_Name",null);
            }
        }

    }
}
