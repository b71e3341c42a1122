/*
 * Extends Manifest with H_Id, a user name, separate user date and time strings, and a status. It
 * uses the same property pattern as Container_H: each value has a private field that is set
 * through the inherited SetProperty with the property's own name.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
 
using Newtonsoft.Json;

using RENVAREX.Entities.Shipping;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Deriving from Manifest lets an instance stand in wherever a Manifest is expected while
    /// carrying the extra fields below.
    /// </summary>
    public class Manifest_H : RENVAREX.Entities.Shipping.Manifest
    {
		#region --- Member

        private decimal? _HId;
        private string _UserDate;
        private string _UserName;
        private string _UserTime;
        private string _Status;

		#endregion
        /// <summary>
        /// H_Id is nullable, so an instance built from a plain manifest reads null here until it is
        /// assigned.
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

    }
}
