/*
 * Stores one detail row that reports changes. The row holds its own id, the parent Drop_Itm_Id, an
 * item's id, number and A and E names, and an amount. Setters store through SetProperty with the
 * property name, and nothing checks that the item fields agree with Itm_Id.
 */
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class InvDropItemsD_Items : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Propeties

        decimal? _DropItmDId;
        public decimal? Drop_Itm_D_Id
        {
            get { return _DropItmDId; }
            set { SetProperty(ref _DropItmDId, value, "Drop_Itm_D_Id"); }
        }
        
        /// <summary>
        /// The row is linked to its parent by id only; no parent object is held.
        /// </summary>
        decimal? _DropItmId;
        public decimal? Drop_Itm_Id
        {
            get { return _DropItmId; }
            set { SetProperty(ref _DropItmId, value, "Drop_Itm_Id"); }
        }

        
        decimal? _ItmId;
        public decimal? Itm_Id
        {
            get { return _ItmId; }
            set { SetProperty(ref _ItmId, value, "Itm_Id"); }
        }

        
        string _ItmNum;
        public string Itm_Num
        {
            get { return _ItmNum; }
            set { SetProperty(ref _ItmNum, value, "Itm_Num"); }
        }
        
        string _ItmNameA;
        public string Itm_Name_A
        {
            get { return _ItmNameA; }
            set { SetProperty(ref _ItmNameA, value, "Itm_Name_A"); }
        }
        
        string _ItmNameE;
        public string Itm_Name_E
        {
            get { return _ItmNameE; }
            set { SetProperty(ref _ItmNameE, value, "Itm_Name_E"); }
        }
        
        /// <summary>
        /// The amount is a nullable double. Summing rows with LINQ Sum over double? skips null
        /// amounts, so rows of 2.5, null and 1 total 3.5.
        /// </summary>
        double? _DropItmDAmount;
        public double? Drop_Itm_D_Amount
        {
            get { return _DropItmDAmount; }
            set { SetProperty(ref _DropItmDAmount, value, "Drop_Itm_D_Amount"); }
        }
        #endregion

    }
}
