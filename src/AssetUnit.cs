/*
 * Holds one asset's description and converts it to and from an XML element named item.
 */
using System.Xml;

public class AssetUnit
{
    public string id;
    public string name;
    public string loadPath;
    public string resType;
    public string loadType;

    public AssetUnit()
    {
        id = string.Empty;
        name = string.Empty;
        loadPath = string.Empty;
        resType = string.Empty;
        loadType = string.Empty;
    }

    public static string NODE = "item";
    public static string ID = "id";
    public static string NAME = "name";
    public static string LOAD_PATH = "loadPath";
    public static string RES_TYPE = "resType";
    public static string LOAD_TYPE = "loadType";

    /// <summary>
    /// Writes name, loadPath, resType and loadType as attributes. The id field is neither written
    /// here nor read by Deserialized.
    /// </summary>
    public XmlElement Serialized(XmlDocument doc)
    {
        XmlElement _node = doc.CreateElement(NODE);
        _node.SetAttribute(NAME, name);
        _node.SetAttribute(LOAD_PATH, loadPath);
        _node.SetAttribute(RES_TYPE, resType);
        _node.SetAttribute(LOAD_TYPE, loadType);
        return _node;
    }

    public void Deserialized(XmlNode node)
    {
        // Each of the four attributes must be present. The attribute indexer returns null for a
        // missing name, so reading Value then throws.
        name = node.Attributes[NAME].Value;
        loadPath = node.Attributes[LOAD_PATH].Value;
        resType = node.Attributes[RES_TYPE].Value;
        loadType = node.Attributes[LOAD_TYPE].Value;
    }
}
