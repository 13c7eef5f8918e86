/*
 * Converts the whole FapiServices graph to and from an XML string. Both directions reuse one
 * XmlSerializer built for that type.
 */
using System.IO;
using System.Xml.Serialization;

namespace ParStore.Serializer
{
    public class XmlModelExport : ParStoreModelExport
    {
        private readonly XmlSerializer serializer = new(typeof(FapiServices));

        public string Serialize(FapiServices fapiServices)
        {
            using StringWriter writer = new();
            serializer.Serialize(writer, fapiServices);
            return writer.ToString();
        }

        /// <summary>
        /// Malformed XML makes Deserialize throw InvalidOperationException.
        /// </summary>
        public FapiServices Deserialize(string serializedFapiServices) => (FapiServices)serializer.Deserialize(new StringReader(serializedFapiServices));
    }
}
