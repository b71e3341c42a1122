/*
 * Request for exporting invoices to XML: a list of id strings and an object-valued map. Both start
 * null and are set through SetProperty; the list setter names its type argument explicitly.
 */
using System.Collections.Generic;
using RENVAREX.BaseClasses;

namespace RENVAREX.Entities.DtoModels
{
    public class prcInvoices_InvoiceToXmlArg : BaseNotifyPropertyChanged
    {
        private List<string> _lstIds;
        public List<string> lstIds
        {
            get { return _lstIds; }
            set
            {
                SetProperty<List<string>>(ref _lstIds, value);
            }
        }

        private Dictionary<string, object> _Dic;
        public Dictionary<string, object> Dic
        {
            get { return _Dic; }
            set { SetProperty(ref _Dic, value); }
        }

    }
}
