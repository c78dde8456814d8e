/*
 * Client-side WCF message inspector that adds a Passphrase HTTP header carrying the configured
 * club GUID to each outgoing request, and leaves replies untouched.
 */
using DalvoLia.Club.DoorService.Core.Properties;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace DalvoLia.Client.WPF.Infrastructure.Security
{
    public class PassphraseClientMessageInspector : IClientMessageInspector
    {
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            //do nothing
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {

           // The club GUID is read from settings on each send.
           var clubid = Settings.Default.Club.ClubGUID.ToString();
           HttpRequestMessageProperty httpReqProperty;
           object outobj;
           // Reuses an existing HTTP request property so headers set elsewhere are kept; otherwise
           // it attaches a new one to the message.
           if(request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out outobj))
           {
               httpReqProperty = outobj as HttpRequestMessageProperty;
           }
           else
           {
               httpReqProperty = new HttpRequestMessageProperty();
               request.Properties.Add(HttpRequestMessageProperty.Name, httpReqProperty);
           }

           // Set overwrites an existing Passphrase value instead of adding a second one.
           if (httpReqProperty.Headers.AllKeys.Contains("Passphrase"))
                httpReqProperty.Headers.Set("Passphrase", clubid);
            else
                httpReqProperty.Headers.Add("Passphrase", clubid);
               
           // No correlation state is needed because AfterReceiveReply does nothing.
           return null;
        }
    }
}
