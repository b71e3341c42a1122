/*
 * Flattens one Mnt_D invoice/account entry: the ids tying it to a Mnt_D row, an invoice and a
 * voucher, a type in numeric and text forms, its descriptive text, and two amounts. Getters return
 * the backing fields and setters go through SetProperty from BaseNotifyPropertyChanged. No value
 * is derived from another.
 */
using System.Net.Http;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.OtherEntities
{
    public class MntMaintenanceDInvAccEntity : BaseNotifyPropertyChanged
    {
        private decimal? _MntDInvAccId;
        private decimal? _MntDId;
        private decimal? _InvId;
        private decimal? _VchrId;
        /// <summary>
        /// The numeric type and its two text forms are separate fields. Assigning
        /// Mnt_D_Inv_Acc_Type does not change Mnt_D_Inv_Acc_Type_A or Mnt_D_Inv_Acc_Type_E.
        /// </summary>
        private decimal? _MntDInvAccType;
        private string _MntDInvAccTypeA;
        private string _MntDInvAccTypeE;
        private string _MntDInvAccNum;
        private string _MntDInvAccDate;
        private string _MntDInvAccNote;
		/// <summary>
		/// The total and Required_Amount are independent double? values. Nothing here compares them
		/// or derives one from the other.
		/// </summary>
		private double? _MntDInvAccTotal;
		/// <summary>
		/// Unlike every other field in this class, this one is a plain int. It cannot be null and
		/// reads 0 until something assigns it, so an unset value and an id of 0 look the same.
		/// </summary>
		private int _AccGuideIdCashAcc;
		private double? _RequiredAmount;
     
        public decimal? Mnt_D_Inv_Acc_Id
        {
            get { return _MntDInvAccId; }
            set { SetProperty<decimal?>(ref _MntDInvAccId, value); }
        }
        public decimal? Mnt_D_Id
        {
            get { return _MntDId; }
            set { SetProperty<decimal?>(ref _MntDId, value); }
        }
        public decimal? Inv_Id
        {
            get { return _InvId; }
            set { SetProperty<decimal?>(ref _InvId, value); }
        }
        public decimal? Vchr_Id
        {
            get { return _VchrId; }
            set { SetProperty<decimal?>(ref _VchrId, value); }
        }
        public decimal? Mnt_D_Inv_Acc_Type
        {
            get { return _MntDInvAccType; }
            set { SetProperty<decimal?>(ref _MntDInvAccType, value); }
        }
        public string Mnt_D_Inv_Acc_Type_A
        {
            get { return _MntDInvAccTypeA; }
            set { SetProperty<string>(ref _MntDInvAccTypeA, value); }
        }
        public string Mnt_D_Inv_Acc_Type_E
        {
            get { return _MntDInvAccTypeE; }
            set { SetProperty<string>(ref _MntDInvAccTypeE, value); }
        }
        public string Mnt_D_Inv_Acc_Num
        {
            get { return _MntDInvAccNum; }
            set { SetProperty<string>(ref _MntDInvAccNum, value); }
        }
        public string Mnt_D_Inv_Acc_Date
        {
            get { return _MntDInvAccDate; }
            set { SetProperty<string>(ref _MntDInvAccDate, value); }
        }
        public string Mnt_D_Inv_Acc_Note
        {
            get { return _MntDInvAccNote; }
            set { SetProperty<string>(ref _MntDInvAccNote, value); }
        }
        public double? Mnt_D_Inv_Acc_Total
        {
            get { return _MntDInvAccTotal; }
            set { SetProperty<double?>(ref _MntDInvAccTotal, value); }
        }
        public int Acc_Guide_Id_Cash_Acc 
        {
             get { return _AccGuideIdCashAcc; }
            set { SetProperty<int>(ref _AccGuideIdCashAcc, value); }
        }
        public double? Required_Amount
        {
            get { return _RequiredAmount; }
            set { SetProperty<double?>(ref _RequiredAmount, value); }
        }
       
    }
}
