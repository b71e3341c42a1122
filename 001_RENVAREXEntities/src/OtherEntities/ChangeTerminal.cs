/*
 * Holds one row linking a Cnt_Id to a Bl_Inf_Id and a Place_Id, with the Bl_Inf_Num, a Cnt_Desc,
 * three per-terminal int flags, a Selected_Flag and a Place_E_Name. All properties write through
 * SetProperty with their own names, and the class adds no logic relating the values.
 */
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class ChangeTerminal: BaseNotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Identifiers are decimal? and start as null, so an unset id can be told apart from 0.
        /// </summary>
        private decimal? _CntId;
        private decimal? _BlInfId;
        private decimal? _PlaceId;
        private string _BlInfNum;
        private string _CntDesc;
        /// <summary>
        /// The four flags are plain int, not int?, so a new instance starts with each at 0 and can
        /// never hold null. Any integer is accepted, and nothing keeps only one terminal flag set,
        /// so all three could be 1 together.
        /// </summary>
        private int _SoraqiaTerminalFlag;
        private int _AqabaTerminalFlag;
        private int _AglTerminalFlag ;
        private int _SelectedFlag;
        private string _PlaceEName;
        #endregion

        #region Properties
        public decimal? Cnt_Id
        {
            get { return _CntId; }
            set
            {
                this.SetProperty(ref _CntId, value, "Cnt_Id");
            }
        }
        public decimal? Bl_Inf_Id
        {
            get { return _BlInfId; }
            set
            {
                this.SetProperty(ref _BlInfId, value, "Bl_Inf_Id");
            }
        }
        public decimal? Place_Id
        {
            get { return _PlaceId; }
            set
            {
                this.SetProperty(ref _PlaceId, value, "Place_Id");
            }
        }
        public string Bl_Inf_Num
        {
            get { return _BlInfNum; }
            set
            {
                this.SetProperty(ref _BlInfNum, value, "Bl_Inf_Num");
            }
        }
        public string Cnt_Desc
        {
            get { return _CntDesc; }
            set
            {
                this.SetProperty(ref _CntDesc, value, "Cnt_Desc");
            }
        }
        public int Soraqia_Terminal_Flag
        {
            get { return _SoraqiaTerminalFlag; }
            set
            {
                this.SetProperty(ref _SoraqiaTerminalFlag, value, "Soraqia_Terminal_Flag");
            }
        }
        public int Aqaba_Terminal_Flag
        {
            get { return _AqabaTerminalFlag; }
            set
            {
                this.SetProperty(ref _AqabaTerminalFlag, value, "Aqaba_Terminal_Flag");
            }
        }


        public int Agl_Terminal_Flag
        {
            get { return _AglTerminalFlag; }
            set
            {
                this.SetProperty(ref _AglTerminalFlag, value, "Agl_Terminal_Flag");
            }
        }


        /// <summary>
        /// Selected_Flag is independent of the terminal flags, and setting it to 1 changes none of
        /// them.
        /// </summary>
        public int Selected_Flag
        {
            get { return _SelectedFlag; }
            set
            {
                this.SetProperty(ref _SelectedFlag, value, "Selected_Flag");
            }
        }


        public string Place_E_Name
        {
            get { return _PlaceEName; }
            set
            {
                this.SetProperty(ref _PlaceEName, value, "Place_E_Name");
            }
        }
        #endregion
    }
}
