/*
 * Extends the maintenance entity with seven extra properties covering dates, ids, a key and a
 * second note. Each is a private field written only through the inherited SetProperty, and none is
 * computed from another.
 */
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;
using RENVAREX.BaseClasses;
using RENVAREX.Entities.MNT;

namespace RENVAREX.Entities.OtherEntities.Mnt

{
    /// <summary>
    /// Purpose: Entity class for Mnt_MaintenanceDInv_Acc_O
    /// </summary>
    public class MntMaintenanceDInvAcc_O : MntMaintenanceDInvAcc
    {
        #region EntityProperties


        /// <summary>
        /// Mnt_D_Date and Mnt_D_Visit_Date are strings, so no date parsing or validation happens
        /// here and the text format is whatever the caller supplies.
        /// </summary>
        private string _MntDDate;
        public string Mnt_D_Date
        {
            get
            {
                return _MntDDate;
            }
            set
            {
                SetProperty(ref _MntDDate, value);
            }
        }

        private string _MntDVisitDate;
        public string Mnt_D_Visit_Date
        {
            get
            {
                return _MntDVisitDate;
            }
            set
            {
                SetProperty(ref _MntDVisitDate, value);
            }
        }

        /// <summary>
        /// The id properties are nullable decimals, so an id left unset reads as null and stays
        /// distinct from an id of 0.
        /// </summary>
        private decimal? _MntId;
        public decimal? Mnt_Id
        {
            get
            {
                return _MntId;
            }
            set
            {
                SetProperty(ref _MntId, value);
            }
        }

        private decimal? _MntTypeRefDId;
        public decimal? Mnt_Type_Ref_D_Id
        {
            get
            {
                return _MntTypeRefDId;
            }
            set
            {
                SetProperty(ref _MntTypeRefDId, value);
            }
        }

        private decimal? _SalesManId;
        public decimal? Sales_Man_Id
        {
            get
            {
                return _SalesManId;
            }
            set
            {
                SetProperty(ref _SalesManId, value);
            }
        }

        /// <summary>
        /// Inv_Vchr_key is held as a string, so a key like 0012 keeps its leading zeros.
        /// </summary>
        private string _InvVchrKey;
        public string Inv_Vchr_key
        {
            get
            {
                return _InvVchrKey;
            }
            set
            {
                SetProperty(ref _InvVchrKey, value);
            }
        }

        /// <summary>
        /// Mnt_D_Note2 is stored as given, with no length limit enforced in this class.
        /// </summary>
        private string _MntDNote2;
        public string Mnt_D_Note2
        {
            get
            {
                return _MntDNote2;
            }
            set
            {
                SetProperty(ref _MntDNote2, value);
            }
        }

        #endregion
    }

}
