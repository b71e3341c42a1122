/*
 * Options for reading a price list from an Excel file: a string-to-string option map, a type
 * string, a store department id held as a string, and an application flag that defaults to false.
 */
using System.Collections.Generic;
using RENVAREX.Entities.DtoModels;

namespace RENVAREX.Entities.DtoModels
{
    public class prcInvItemPriceList_ReadExcelFileForInvItemPriceList
    {

        private Dictionary<string, string> _GetExcelOption;
        public Dictionary<string, string> GetExcelOption { get { return _GetExcelOption; } set { _GetExcelOption = value; } }

        private string _Iisp_Type;
        public string Iisp_Type { get { return _Iisp_Type; } set { _Iisp_Type = value; } }

        private string _Stor_Depart_Id;
        public string Stor_Depart_Id { get { return _Stor_Depart_Id; } set { _Stor_Depart_Id = value; } }

        private bool _ApplicationFlag;
        public bool Application_Flag { get { return _ApplicationFlag; } set { _ApplicationFlag = value; } }
        /// <summary>
        /// Only the option map is created here, so Iisp_Type and Stor_Depart_Id stay null until
        /// they are set.
        /// </summary>
        public prcInvItemPriceList_ReadExcelFileForInvItemPriceList()
        {
            _GetExcelOption = new Dictionary<string, string>();
        }
    }
}
