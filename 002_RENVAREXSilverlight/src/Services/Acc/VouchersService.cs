/*
 * Sends voucher requests to an HTTP API through the inherited ApiHelper and returns each reply as
 * an OperationReVal. Two methods post a voucher type to the same combo-list endpoint. A third
 * wraps invoice data with host startup values and a token, posts it to a print endpoint and reads
 * the reply. The constructor points the helper at the configured server and token refresher.
 */
using System;
using System.Threading.Tasks;
using System.Net.Http;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;
using System.Collections.ObjectModel;
using System.Windows;
using RENVAREX.BasicEntities;
using RENVAREX.Silverlight.Utilities;

namespace RENVAREX.Silverlight.Services.Acc
{
    public class VouchersService : ApiHelper
    {
        #region IVouchersService Members

        public async Task<OperationReVal<ObservableCollection<Entities.OtherEntities.ListOfCombo>>> Vouchers_FillComboes
            (int vVoucherTypes)
        {
            return await PostAsync<OperationReVal<ObservableCollection<Entities.OtherEntities.ListOfCombo>>>
                ("Api/Acc/Vouchers_FillComboes", vVoucherTypes);
        }


        #endregion
        #region IVouchersService Members

        /// <summary>
        /// Posts to the same endpoint with the same argument as Vouchers_FillComboes, so both
        /// methods return the same result.
        /// </summary>
        public async Task<OperationReVal<ObservableCollection<Entities.OtherEntities.ListOfCombo>>> Vouchers_FillComboesNeApi
            (int vVoucherTypes)
        {
            return await PostAsync<OperationReVal<ObservableCollection<Entities.OtherEntities.ListOfCombo>>>
                ("Api/Acc/Vouchers_FillComboes", vVoucherTypes);
        }


        #endregion

        #region IVouchersService Members

        public async Task<OperationReVal<BasicEntities.JoInvReturn>> BuildGovXml(BasicEntities.InvoiceGovXml parameters)
        {
            // The InitParams indexer throws if "un" or "cm" was not passed to the host.
            var _jsonParameters = new DtoDirectPrint()
            {
                Un = Application.Current.Host.InitParams["un"],
                RepParameters = parameters.ToJson(),
                Cm = Application.Current.Host.InitParams["cm"],
                WcfKey = CommonValues.WcfToken
            };

            // Keeps the raw response so its body is read by the extension call below.
            var _response = await PostReturnHttpResponseMessageAsync
                ("Api/PrintApi/JoTaxInvUpload", _jsonParameters);
            return await _response.ReadOperationReValFromRequest<BasicEntities.JoInvReturn>();

        }
        #endregion

        public VouchersService() : base(CommonValues.ApiServer, CommonValues.TokenRefreshHelper)
        {
            RenvarexHeader = CommonValues.RenvarexHeader;
        }


    }
}
