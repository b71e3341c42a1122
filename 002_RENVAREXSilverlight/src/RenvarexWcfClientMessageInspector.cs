/*
 * Stamps each outgoing request with a WcfIdentity header, in an empty namespace, holding
 * CommonValues.WcfToken; replies pass through unchanged.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
namespace RENVAREX.Silverlight
{
    public class RenvarexWcfClientMessageInspector : IClientMessageInspector
    {
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            MessageHeader header = MessageHeader.CreateHeader("WcfIdentity", "", CommonValues.WcfToken);

            request.Headers.Add(header);
            // Null is the correlation state, which AfterReceiveReply ignores.
            return null;
        }
    }
}
