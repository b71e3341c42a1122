/*
 * Pairs a Containers object with a few place-related values: an end date, two place names, a day
 * count and a Has_History flag. The wrapped Containers is held by reference alongside these
 * fields. Every setter passes its field, the new value and its own name to SetProperty.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
 
using Newtonsoft.Json;

using RENVAREX.Entities.Shipping;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// The wrapped object is not flattened into this class, so reading container fields goes
    /// through the Containers property, which is null until assigned.
    /// </summary>
    public class Containers_Place : BaseNotifyPropertyChanged
    {
		#region --- Member

        private Containers _Containers;
        private string _CntEndDate;
        private string _PlaceEName;
        private string _PlaceName;
        private string _Days;
        private bool _HasHistory;

		#endregion
        /// <summary>
        /// Containers is a class, since Container_H inherits from it, so this property holds a
        /// reference. Edits made through it affect every other holder of the same object.
        /// </summary>
        public Containers Containers
        {
            get
            {
                return this._Containers;
            }
            set
            {
                this.SetProperty<Containers>(ref this._Containers, value,"Containers",null);
            }
        }
        public string Cnt_End_Date
        {
            get
            {
                return this._CntEndDate;
            }
            set
            {
                this.SetProperty<string >(ref this._CntEndDate, value,"Cnt_End_Date",null);
            }
        }
        public string Place_E_Name
        {
            get
            {
                return this._PlaceEName;
            }
            set
            {
                this.SetProperty<string >(ref this._PlaceEName, value,"Place_E_Name",null);
            }
        }
        public string Place_Name
        {
            get
            {
                return this._PlaceName;
            }
            set
            {
                this.SetProperty<string >(ref this._PlaceName, value,"Place_Name",null);
            }
        }
        public string Days
        {
            get
            {
                return this._Days;
            }
            set
            {
                this.SetProperty<string >(ref this._Days, value,"Days",null);
            }
        }
        /// <summary>
        /// Has_History is a plain bool, not bool?, so a new instance reports false until something
        /// sets it to true.
        /// </summary>
        public bool Has_History
        {
            get
            {
                return this._HasHistory;
            }
            set
            {
                this.SetProperty<bool >(ref this._HasHistory, value,"Has_History",null);
            }
        }

    }
}
