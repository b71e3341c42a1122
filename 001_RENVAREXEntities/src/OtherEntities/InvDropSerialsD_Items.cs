/*
 * Stores one detail row that reports changes. The row holds its own id, the parent Drop_Serial_Id,
 * an item's id, number and A and E names, and a serial description as text. Setters store through
 * SetProperty with the property name, and nothing checks that the item fields agree with Itm_Id.
 */
using System.ComponentModel.DataAnnotations;

namespace RENVAREX.Entities.OtherEntities
{
    public class InvDropSerialsD_Items : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {
        #region Propeties

        decimal? _DropSerialDId;
        public decimal? Drop_Serial_D_Id
        {
            get { return _DropSerialDId; }
            set { SetProperty(ref _DropSerialDId, value, "Drop_Serial_D_Id"); }
        }
        
        /// <summary>
        /// The row is linked to its parent by id only. InvDropSerials_Accounts also has a
        /// Drop_Serial_Id property, so rows of the two classes can be matched on that value.
        /// </summary>
        decimal? _DropSerialId;
        public decimal? Drop_Serial_Id
        {
            get { return _DropSerialId; }
            set { SetProperty(ref _DropSerialId, value, "Drop_Serial_Id"); }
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
        /// This is free text. Any string is accepted, including null or empty, and duplicates
        /// across rows are not checked here.
        /// </summary>
        string _DropSerialDSerialDesc;
        public string Drop_Serial_D_Serial_Desc
        {
            get { return _DropSerialDSerialDesc; }
            set { SetProperty(ref _DropSerialDSerialDesc, value, "Drop_Serial_D_Serial_Desc"); }
        }
        #endregion

    }
}
