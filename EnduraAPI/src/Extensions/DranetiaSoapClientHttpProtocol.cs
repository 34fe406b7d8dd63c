/*
 * SOAP client whose requests each go out without keep-alive, with outgoing message XML written
 * through XmlWriterNoDefaultNs onto the message stream.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Services.Protocols;
using System.Xml;

namespace EnduraAPI.Extensions
{
    [DesignerCategory("code")]
    public class DranetiaSoapClientHttpProtocol : SoapHttpClientProtocol
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            var httpWebRequest = (HttpWebRequest) base.GetWebRequest(uri);
            // Turns off connection reuse, so each call uses its own connection.
            httpWebRequest.KeepAlive = false;
            return httpWebRequest;
        }

        protected override XmlWriter GetWriterForMessage(
            SoapClientMessage message,
            int bufferSize)
        {
            // Raises small buffer sizes to 512, so a requested 128 becomes 512.
            if (bufferSize < 512) bufferSize = 512;
            // When RequestEncoding is null, writes UTF-8 without a byte-order mark.
            return new XmlWriterNoDefaultNs(new StreamWriter(message.Stream,
                                                             RequestEncoding ?? new UTF8Encoding(false), bufferSize));
        }
    }
}
