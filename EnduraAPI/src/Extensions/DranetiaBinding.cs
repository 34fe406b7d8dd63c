using System.ServiceModel.Channels;
using System.Text;

namespace EnduraAPI.Extensions
{
    public static class DranetiaBinding
    {
        /// <summary>
        /// The binding the device services speak: SOAP 1.1 text (no WS-Addressing) over plain HTTP.
        /// </summary>
        public static Binding CreateCustomBinding()
        {
            var encoding = new TextMessageEncodingBindingElement(MessageVersion.Soap11, new UTF8Encoding(false));
            return new CustomBinding(encoding, new HttpTransportBindingElement());
        }
    }
}
