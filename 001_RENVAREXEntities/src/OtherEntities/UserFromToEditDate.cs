/*
 * Holds a From and a To edit date, each as a string plus a separate decimal? id. Every one of the
 * four values is written through SetProperty with the property's own name, and none reads another.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;


namespace RENVAREX.Entities.OtherEntities
{
    public class UserFromToEditDate : BaseNotifyPropertyChanged
    {
        private string _FromEditDate;
        /// <summary>
        /// The date is kept as text. Nothing here checks that From is not later than To, and either
        /// end may be null.
        /// </summary>
        public string From_Edit_Date
        {
            get
            {
                return _FromEditDate;
            }
            set
            {
                SetProperty(ref _FromEditDate, value, "From_Edit_Date");
            }
        }
        private decimal? _FromEditDateId;
        /// <summary>
        /// The id is a separate field, not derived from From_Edit_Date, so the caller must set the
        /// two together to keep them consistent. The same holds for the To pair.
        /// </summary>
        public decimal? From_Edit_Date_Id
        {
            get
            {
                return this._FromEditDateId;
            }
            set
            {

                SetProperty(ref _FromEditDateId, value, "From_Edit_Date_Id");
            }
        }
        private string _ToEditDate;
        public string To_Edit_Date
        {
            get
            {
                return _ToEditDate;
            }
            set
            {
                SetProperty(ref _ToEditDate, value, "To_Edit_Date");
            }
        }
        private decimal? _ToEditDateId;
        public decimal? To_Edit_Date_Id
        {
            get
            {
                return this._ToEditDateId;
            }
            set
            {

                SetProperty(ref _ToEditDateId, value, "To_Edit_Date_Id");
            }
        }
    }
}
