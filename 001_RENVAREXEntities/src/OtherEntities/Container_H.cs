/*
 * Adds a few nullable fields on top of Containers: H_Id, a status, a user name with separate date
 * and time strings, and manifest and bill numbers. Each property keeps its value in its own
 * private field and assigns it through the inherited SetProperty call, passing its own name as the
 * string argument. Nothing is parsed, checked or derived, so every value reads back exactly as the
 * caller stored it.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
 
using Newtonsoft.Json;

using RENVAREX.Entities.Shipping;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Deriving from Containers lets an instance go wherever a Containers is expected, with the
    /// extra columns below on top.
    /// </summary>
    public class Container_H : Containers
    {
		#region --- Member

        private decimal? _HId;
        private string _UserDate;
        private string _UserName;
        private string _UserTime;
        private string _Status;
        private string _MnfstNum;
        private string _BillNum;

		#endregion
        /// <summary>
        /// H_Id is decimal? rather than decimal, so a record whose H_Id was never assigned reads
        /// back as null, not zero.
        /// </summary>
        public decimal? H_Id
        {
            get
            {
                return this._HId;
            }
            set
            {
                this.SetProperty<decimal? >(ref this._HId, value,"H_Id",null);
            }
        }
        public string User_Date
        {
            get
            {
                return this._UserDate;
            }
            set
            {
                // User_Date and User_Time are two independent strings with no enforced format, so
                // building a point in time from them requires parsing both.
                this.SetProperty<string >(ref this._UserDate, value,"User_Date",null);
            }
        }
        public string User_Name
        {
            get
            {
                return this._UserName;
            }
            set
            {
                this.SetProperty<string >(ref this._UserName, value,"User_Name",null);
            }
        }
        public string User_Time
        {
            get
            {
                return this._UserTime;
            }
            set
            {
                this.SetProperty<string >(ref this._UserTime, value,"User_Time",null);
            }
        }
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this.SetProperty<string >(ref this._Status, value,"Status",null);
            }
        }
        public string Mnfst_Num
        {
            get
            {
                return this._MnfstNum;
            }
            set
            {
                this.SetProperty<string >(ref this._MnfstNum, value,"Mnfst_Num",null);
            }
        }
        public string Bill_Num
        {
            get
            {
                return this._BillNum;
            }
            set
            {
                // Mnfst_Num and Bill_Num are plain text, and nothing here checks them against any
                // other value.
                this.SetProperty<string >(ref this._BillNum, value,"Bill_Num",null);
            }
        }

    }
}
