/*
 * Holds one round row together with its bus and company. It carries the round's id, number, two
 * names, time and enable flag, then a bus id and name and a company id and name. Every property
 * returns its field and writes through the inherited SetProperty with its exact name, and none
 * depends on another.
 */
using RENVAREX.BaseClasses;


namespace RENVAREX.Entities.OtherEntities
{
    public class Round_Cmp : BaseNotifyPropertyChanged
    {


        #region "Properties Members Name2"

        private decimal? _RndId;
        private string _RndNum;
        private string _RndNameA;
        private string _RndNameE;
        /// <summary>
        /// Rnd_Time is a string, so no time parsing or validation happens here and its format is
        /// whatever the caller supplies.
        /// </summary>
        private string _RndTime;
        /// <summary>
        /// Rnd_Enable_Flag is int?, not bool, so any integer or null can be stored.
        /// </summary>
        private int? _RndEnableFlag;
        private decimal? _TicBusId;
        private string _TicBusName;
        private decimal? _CmpId;
        private string _CmpNameA;

        public decimal? Rnd_Id
        {
            get
            {
                return _RndId;
            }
            set
            {
                SetProperty(ref _RndId , value , "Rnd_Id");
            }
        }

        public string Rnd_Num
        {
            get
            {
                return _RndNum;
            }
            set
            {
                SetProperty(ref _RndNum , value , "Rnd_Num");
            }
        }

        public string Rnd_Name_A
        {
            get
            {
                return _RndNameA;
            }
            set
            {
                SetProperty(ref _RndNameA , value , "Rnd_Name_A");
            }
        }

        public string Rnd_Name_E
        {
            get
            {
                return _RndNameE;
            }
            set
            {
                SetProperty(ref _RndNameE , value , "Rnd_Name_E");
            }
        }

        public string Rnd_Time
        {
            get
            {
                return _RndTime;
            }
            set
            {
                SetProperty(ref _RndTime , value , "Rnd_Time");
            }
        }

        public int? Rnd_Enable_Flag
        {
            get
            {
                return _RndEnableFlag;
            }
            set
            {
                SetProperty(ref _RndEnableFlag , value , "Rnd_Enable_Flag");
            }
        }

        /// <summary>
        /// The bus and company pairs each keep an id beside its name text. Changing an id here does
        /// not refresh the matching name.
        /// </summary>
        public decimal? Tic_Bus_Id
        {
            get
            {
                return _TicBusId;
            }
            set
            {
                SetProperty(ref _TicBusId , value , "Tic_Bus_Id");
            }
        }

        public string Tic_Bus_Name
        {
            get
            {
                return _TicBusName;
            }
            set
            {
                SetProperty(ref _TicBusName , value , "Tic_Bus_Name");
            }
        }

        /// <summary>
        /// Cmp_Id and Cmp_Name_A have the same shape as in Companies_Acc, but the two classes share
        /// no type, so a change to one does not carry over to the other.
        /// </summary>
        public decimal? Cmp_Id
        {
            get
            {
                return _CmpId;
            }
            set
            {
                SetProperty(ref _CmpId , value , "Cmp_Id");
            }
        }

        public string Cmp_Name_A
        {
            get
            {
                return _CmpNameA;
            }
            set
            {
                SetProperty(ref _CmpNameA , value , "Cmp_Name_A");
            }
        }

       #endregion "Properties Members Name2"
        
    }
}
