/*
 * Dictionary that XmlSerializer can read and write. WriteXml emits each pair as a
 * SerializableDictionary element holding key and value elements, and ReadXml parses that layout
 * back using one serializer per type.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

[Serializable]
public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
{
    public SerializableDictionary()
    {
    }

    public void WriteXml(XmlWriter write)
    {
        XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
        XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

        foreach (KeyValuePair<TKey, TValue> kvp in this)
        {
            write.WriteStartElement("SerializableDictionary");

            write.WriteStartElement("key");
            keySerializer.Serialize(write, kvp.Key);
            write.WriteEndElement();

            write.WriteStartElement("value");
            valueSerializer.Serialize(write, kvp.Value);
            write.WriteEndElement();

            write.WriteEndElement();
        }
    }

    /// <summary>
    /// An empty wrapper element is consumed and leaves the dictionary unchanged. Entries are added
    /// with Add, so a duplicate key throws and existing entries are kept. Reading stops at the
    /// wrapper's end element, which is then consumed.
    /// </summary>
    public void ReadXml(XmlReader reader)
    {
        bool wasEmpty = reader.IsEmptyElement;
        reader.Read();
        if (wasEmpty)
            return;
        XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
        XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

        while (reader.NodeType != XmlNodeType.EndElement)
        {
            reader.ReadStartElement("SerializableDictionary");

            reader.ReadStartElement("key");
            TKey key = (TKey)keySerializer.Deserialize(reader);
            reader.ReadEndElement();

            reader.ReadStartElement("value");
            TValue value = (TValue)valueSerializer.Deserialize(reader);
            reader.ReadEndElement();

            reader.ReadEndElement();

            Add(key, value);
            // Skips whitespace so the loop test sees either the next entry or the closing tag.
            reader.MoveToContent();
        }
        reader.ReadEndElement();
    }

    /// <summary>
    /// No schema is provided; XmlSerializer relies on ReadXml and WriteXml alone.
    /// </summary>
    public XmlSchema GetSchema()
    {
        return null;
    }
}
