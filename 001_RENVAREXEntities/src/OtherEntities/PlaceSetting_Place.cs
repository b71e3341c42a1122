/*
 * Pairs a PlaceSetting object with a Place_E_Name string, setting both through SetProperty with
 * their own property names.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
 
using Newtonsoft.Json;

using RENVAREX.Entities.Reference;

namespace RENVAREX.Entities.OtherEntities
{
    public class PlaceSetting_Place : BaseNotifyPropertyChanged
    {
		#region --- Member

        private RENVAREX.Entities.Reference.PlaceSetting _PlaceSetting;
        private string _PlaceEName;

		#endregion
        /// <summary>
        /// PlaceSetting stays null until assigned, so readers must check it before reaching its
        /// members.
        /// </summary>
        public RENVAREX.Entities.Reference.PlaceSetting PlaceSetting
        {
            get
            {
                return this._PlaceSetting;
            }
            set
            {
                this.SetProperty<RENVAREX.Entities.Reference.PlaceSetting>(ref this._PlaceSetting, value,"PlaceSetting",null);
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

    }
}
