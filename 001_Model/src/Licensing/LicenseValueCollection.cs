/*
 * Extends NameValueCollection with XML reading and writing, a serialized string form, adding and
 * removing single values, and custom binary serialization through ISerializable.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml;

namespace Licensing
{
    /// <summary>
    /// Proprietary object used to add support for XML serialization to the
    /// .NET NameValueCollection class.
    /// </summary>
    [Serializable]
    internal class LicenseValueCollection : NameValueCollection, ISerializable
    {
        public LicenseValueCollection()
        {
        }

        /// <summary>
        /// The formatter calls this deserialization constructor with the data that GetObjectData
        /// wrote. It is protected so that derived types can chain to it.
        /// </summary>
        protected LicenseValueCollection(SerializationInfo info, StreamingContext context)
        {
        }

        internal void Reset()
        {
        }

        public XmlNode ReadXml(XmlNode node)
        {
            return null;
        }

        public void WriteXml(XmlNode node)
        {
        }

        public string GetSerialized()
        {
            return null;
        }

        public void AddEntry(string value)
        {
        }

        public void RemoveEntry(string value)
        {
        }

        /// <summary>
        /// This is implemented explicitly, so it can only be reached through an ISerializable
        /// reference, which is how a formatter calls it.
        /// </summary>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }
    }
}
