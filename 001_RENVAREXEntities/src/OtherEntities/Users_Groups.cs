/*
 * Holds Log_Group_ and Log_User_ ids and names, two display name strings, and a year range kept
 * both as decimal? ids and as strings. Each property reads its backing field and writes through
 * SetProperty with its own name. No value is checked, derived from another or kept in step with
 * another.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class Users_Groups : BaseNotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Ids are decimal?, so an unset id stays null rather than 0, and the group ids and the
        /// user id are set independently.
        /// </summary>
        private decimal? _LogGroupUserId;
        private decimal? _LogGroupComId;
        private string _LogGroupComNameA;
        private string _LogGroupComNameE;
        private decimal? _LogUserId;
        private string _LogUserName;
        private string _LDisplayNameA;
        private string _LDisplayNameE;
        /// <summary>
        /// Year_Id_From and Year_Id_To are not compared here. A From of 5 with a To of 3 is stored
        /// without complaint, so any range check belongs to callers.
        /// </summary>
        private decimal? _YearIdFrom;
        private decimal? _YearIdTo;
        /// <summary>
        /// From_Edit_Year and To_Edit_Year are strings kept apart from the decimal? year ids.
        /// Changing Year_Id_From does not update From_Edit_Year, and the reverse holds too.
        /// </summary>
        private string _FromEditYear;
        private string _ToEditYear;
        #endregion

        #region Properties

        public decimal? Log_Group_User_Id
        {
            get { return _LogGroupUserId; }
            set
            {
                this.SetProperty(ref _LogGroupUserId, value, "Log_Group_User_Id");
            }
        }


        public decimal? Log_Group_Com_Id
        {
            get { return _LogGroupComId; }
            set
            {
                this.SetProperty(ref _LogGroupComId, value, "Log_Group_Com_Id");
            }
        }

        public string Log_Group_Com_Name_A
        {
            get { return _LogGroupComNameA; }
            set
            {
                this.SetProperty(ref _LogGroupComNameA, value, "Log_Group_Com_Name_A");
            }
        }

        public string Log_Group_Com_Name_E
        {
            get { return _LogGroupComNameE; }
            set
            {
                this.SetProperty(ref _LogGroupComNameE, value, "Log_Group_Com_Name_E");
            }
        }

        public decimal? Log_User_Id
        {
            get { return _LogUserId; }
            set
            {
                this.SetProperty(ref _LogUserId, value, "Log_User_Id");
            }
        }


        public string Log_User_Name
        {
            get { return _LogUserName; }
            set
            {
                this.SetProperty(ref _LogUserName, value, "Log_User_Name");
            }
        }

        /// <summary>
        /// LDisplayNameA and LDisplayNameE follow the same pairing as Log_Group_Com_Name_A and
        /// Log_Group_Com_Name_E: two independent strings, either of which may be null.
        /// </summary>
        public string LDisplayNameA
        {
            get { return _LDisplayNameA; }
            set
            {
                this.SetProperty(ref _LDisplayNameA, value, "LDisplayNameA");
            }
        }
        public string LDisplayNameE
        {
            get { return _LDisplayNameE; }
            set
            {
                this.SetProperty(ref _LDisplayNameE, value, "LDisplayNameE");
            }
        }

        public decimal? Year_Id_From
        {
            get { return _YearIdFrom; }
            set
            {
                this.SetProperty(ref _YearIdFrom, value, "Year_Id_From");
            }
        }

        public decimal? Year_Id_To
        {
            get { return _YearIdTo; }
            set
            {
                this.SetProperty(ref _YearIdTo, value, "Year_Id_To");
            }
        }

        public string From_Edit_Year
        {
            get { return _FromEditYear; }
            set
            {
                this.SetProperty(ref _FromEditYear, value, "From_Edit_Year");
            }
        }

        public string To_Edit_Year
        {
            get { return _ToEditYear; }
            set
            {
                this.SetProperty(ref _ToEditYear, value, "To_Edit_Year");
            }
        }
        #endregion
    }
}
