/*
 * Holds one phone number row: a nullable link, a non-nullable own id and the number as text. Each
 * setter hands its backing field by reference, the new value and the property name to SetProperty
 * from BaseNotifyPropertyChanged.
 */
using RENVAREX.BaseClasses;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using RENVAREX;

namespace RENVAREX.Entities.LGS
{
    public class LgsDriversPhone:BaseNotifyPropertyChanged
    {
        #region Fields
        
        #endregion
        /// <summary>
        /// Nullable, unlike the row's own id below, which starts at 0 and cannot hold null.
        /// </summary>
        private decimal? _LgsDrvId;
        public decimal? Lgs_Drv_Id { 
        get
        {
            return _LgsDrvId;
        }
        set
        {
            SetProperty(ref _LgsDrvId, value, "Lgs_Drv_Id");
        }}
        private decimal _LgsDrvPhnId;
        public decimal Lgs_Drv_Phn_Id { 
        get
        {
            return _LgsDrvPhnId;
        }
        set
        {
            SetProperty(ref _LgsDrvPhnId, value, "Lgs_Drv_Phn_Id");
        }}
        private string _LgsDrvPhnNum;
        public string Lgs_Drv_Phn_Num { 
        get
        {
            return _LgsDrvPhnNum;
        }
        set
        {
            SetProperty(ref _LgsDrvPhnNum, value, "Lgs_Drv_Phn_Num");
        }}
    }
}
