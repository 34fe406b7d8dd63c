using System.IO;
using System.Xml;

namespace EnduraAPI.Extensions
{
    /// <summary>
    /// Writes no default namespace declarations (xmlns="..."): an element in a namespace gets that
    /// namespace's prefix, or a new one (q1, q2, ...), so unqualified child elements need no
    /// xmlns="" either.
    /// </summary>
    public class XmlWriterNoDefaultNs : XmlTextWriter
    {
        int prefixCount;

        public XmlWriterNoDefaultNs(TextWriter writer)
            : base(writer)
        {
        }

        public override void WriteStartElement(string prefix, string localName, string ns)
        {
            if (string.IsNullOrEmpty(prefix) && !string.IsNullOrEmpty(ns))
            {
                prefix = LookupPrefix(ns);
                if (string.IsNullOrEmpty(prefix))
                {
                    prefix = "q" + ++prefixCount;
                }
            }
            base.WriteStartElement(prefix, localName, ns);
        }
    }
}
