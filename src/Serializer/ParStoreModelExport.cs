using System.Xml.Serialization;

namespace ParStore.Serializer
{
    /// <summary>
    /// This interface defines an object which converts store data to and from an XML string.
    /// </summary>
    public interface ParStoreModelExport
    {
        /// <summary>
        /// Serialize an object to an XML string
        /// </summary>
        /// <param name="fapiServices">A FapiServices object representing the data to be serialized.</param>
        /// <returns>An XML string</returns>
        string Serialize(FapiServices fapiServices);
        
        /// <summary>
        /// Deserialize a FapiServices object from an XML string
        /// </summary>
        /// <param name="serializedFapiServices">An XML string of the information to be deserialized</param>
        /// <returns>a FapiServices object</returns>
        FapiServices Deserialize(string serializedFapiServices);
    }
}
