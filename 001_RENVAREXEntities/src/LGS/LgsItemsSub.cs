/*
 * Holds one sub-row: a nullable link, a non-nullable own id, two name strings and a nullable
 * number. Each setter passes its field by reference, the new value and the property name to
 * SetProperty from BaseNotifyPropertyChanged.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using RENVAREX;

namespace RENVAREX.Entities.LGS
{
    public class LgsItemsSub:BaseNotifyPropertyChanged
    {
        #region Fields
        
        #endregion
        /// <summary>
        /// Nullable, while the row's own id below starts at 0 and cannot hold null.
        /// </summary>
        private decimal? _LgsItmId;
        public decimal? Lgs_Itm_Id { 
        get
        {
            return _LgsItmId;
        }
        set
        {
            SetProperty(ref _LgsItmId, value, "Lgs_Itm_Id");
        }}
        private decimal _LgsItmSubId;
        public decimal Lgs_Itm_Sub_Id { 
        get
        {
            return _LgsItmSubId;
        }
        set
        {
            SetProperty(ref _LgsItmSubId, value, "Lgs_Itm_Sub_Id");
        }}
        private string _LgsItmSubNameA;
        public string Lgs_Itm_Sub_Name_A { 
        get
        {
            return _LgsItmSubNameA;
        }
        set
        {
            SetProperty(ref _LgsItmSubNameA, value, "Lgs_Itm_Sub_Name_A");
        }}
        private string _LgsItmSubNameE;
        public string Lgs_Itm_Sub_Name_E { 
        get
        {
            return _LgsItmSubNameE;
        }
        set
        {
            SetProperty(ref _LgsItmSubNameE, value, "Lgs_Itm_Sub_Name_E");
        }}
        private int? _LgsItmSubNum;
        public int? Lgs_Itm_Sub_Num { 
        get
        {
            // The getter reads through ToolsShare.Nvl with 0, but SetProperty receives the raw
            // field, so any equality check it makes sees null rather than the getter's result.
            return ToolsShare.Nvl(_LgsItmSubNum,0);
        }
        set
        {
            SetProperty(ref _LgsItmSubNum, value, "Lgs_Itm_Sub_Num");
        }}
    }
}
