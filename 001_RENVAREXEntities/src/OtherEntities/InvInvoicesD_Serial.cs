namespace RENVAREX.Entities.OtherEntities
{
    /// <summary>
    /// Extends the shared InvInvoicesD line type with a single serial description. It relies on the
    /// base type's SetProperty to send change notifications.
    /// </summary>
    public class InvInvoicesD_Serial : RENVAREX.Entities.INV.InvInvoicesD
    {

        //<summary>
        //Storage for the Inv_Itm_Serial_Desc property.
        //</summary>
        private string _InvItmSerialDesc;
        //<summary>
        //Gets or sets the Inv_Itm_Serial_Desc value.
        //</summary>
        public string Inv_Itm_Serial_Desc
        {
            get
            {
                return _InvItmSerialDesc;
            }

            set
            {
                SetProperty(ref _InvItmSerialDesc, value);
            }
        }
    }
}
