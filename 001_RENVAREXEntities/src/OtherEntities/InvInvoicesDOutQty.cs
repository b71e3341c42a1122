using System;

namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// This class has the same ids as InvInvoicesDOutQty_InvoicesD, but it carries an invoiced
    /// voucher number where that class has expiry and P_Num fields. The two shapes cannot be
    /// swapped for each other.
    /// </summary>
    public class InvInvoicesDOutQty176_InvoicesD : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {

        //<summary>
        //Storage for the Invd_Id property.
        //</summary>
        private Nullable<decimal> _InvdId;
        //<summary>
        //Gets or sets the Invd_Id value.
        //</summary>
        public Nullable<decimal> Invd_Id
        {
            get
            {
                return _InvdId;
            }

            set
            {
                // Both ids are nullable, so a line that has not been saved yet, or has no
                // referenced line, can carry null in either one.
                SetProperty(ref _InvdId, value);
            }
        }
        //<summary>
        //Storage for the Invd_Id_Ref property.
        //</summary>
        private Nullable<decimal> _InvdIdRef;
        //<summary>
        //Gets or sets the Invd_Id_Ref value.
        //</summary>
        public Nullable<decimal> Invd_Id_Ref
        {
            get
            {
                return _InvdIdRef;
            }

            set
            {
                // Invd_Id_Ref holds the id of another line, linking this line to it. Null means
                // there is no such link.
                SetProperty(ref _InvdIdRef, value);
            }
        }
        //<summary>
        //Storage for the Invd_Invoiced_Vchr_Num property.
        //</summary>
        private string _InvdInvoicedVchrNum;
        //<summary>
        //Gets or sets the Invd_Invoiced_Vchr_Num value.
        //</summary>
        public string Invd_Invoiced_Vchr_Num
        {
            get
            {
                return _InvdInvoicedVchrNum;
            }

            set
            {
                SetProperty(ref _InvdInvoicedVchrNum, value);
            }
        }
    }

    /// <summary>
    /// Same ids as the class above, but this one carries the expiry date and P_Num in place of the
    /// invoiced voucher number.
    /// </summary>
    public class InvInvoicesDOutQty_InvoicesD : RENVAREX.BaseClasses.BaseNotifyPropertyChanged
    {

        //<summary>
        //Storage for the Invd_Id property.
        //</summary>
        private Nullable<decimal> _InvdId;
        //<summary>
        //Gets or sets the Invd_Id value.
        //</summary>
        public Nullable<decimal> Invd_Id
        {
            get
            {
                return _InvdId;
            }

            set
            {
                SetProperty(ref _InvdId, value);
            }
        }
        //<summary>
        //Storage for the Invd_Id_Ref property.
        //</summary>
        private Nullable<decimal> _InvdIdRef;
        //<summary>
        //Gets or sets the Invd_Id_Ref value.
        //</summary>
        public Nullable<decimal> Invd_Id_Ref
        {
            get
            {
                return _InvdIdRef;
            }

            set
            {
                SetProperty(ref _InvdIdRef, value);
            }
        }
        //<summary>
        //Storage for the Invd_Exp_Date property.
        //</summary>
        private string _InvdExpDate;
        //<summary>
        //Gets or sets the Invd_Exp_Date value.
        //</summary>
        public string Invd_Exp_Date
        {
            get
            {
                return _InvdExpDate;
            }

            set
            {
                SetProperty(ref _InvdExpDate, value);
            }
        }
        //<summary>
        //Storage for the Invd_P_Num property.
        //</summary>
        private string _InvdPNum;
        //<summary>
        //Gets or sets the Invd_P_Num value.
        //</summary>
        public string Invd_P_Num
        {
            get
            {
                return _InvdPNum;
            }

            set
            {
                SetProperty(ref _InvdPNum, value);
            }
        }
    }
}
