/*
 * One sprite's config entry and its XML form. SerializedXml writes the fields as attributes of a
 * sprite element, and DeserializedXml reads them back, storing border, pivot and rect as
 * comma-separated numbers.
 */
using System;
using UnityEngine;
using System.Xml;

[Serializable]
public class ZENNEMEXSpritesConfigItem
    {
    public static string NODE = "sprite";

    public static string NAME = "name";

    public static string PATH = "path";

    public static string BORDER = "border";
    public static string PIVOT = "pivot";
    public static string RECT = "rect";
    public static string ATLAS_TAG = "atlas_tag";
    public static string ATLAS_TEXTURE = "atlas_texture";
    public static string GUID = "guid";

    public string name;
    public string guid;
    public string path;
    public string atlasTag;
    public string atlasTexturePath;
    public Rect rect;
    public Vector4 border;
    public Vector2 pivot;

    /// <summary>
    /// Two items are equal when name and atlasTexturePath both match; guid, path, rect, border and
    /// pivot are not compared.
    /// </summary>
    public bool EqualsTo(ZENNEMEXSpritesConfigItem otherItem)
		{
            return !(name != otherItem.name||(atlasTexturePath!=otherItem.atlasTexturePath));
        }

		public XmlElement SerializedXml(XmlDocument doc)
		{
			XmlElement node = doc.CreateElement(NODE);
            node.SetAttribute(GUID, this.guid);
			node.SetAttribute(NAME, this.name);
			node.SetAttribute(PATH, this.path);
			// The numbers are formatted with the current culture, and the Convert.ToSingle calls
			// that read them back parse with the current culture too.
			node.SetAttribute(BORDER ,string.Format("{0},{1},{2},{3}", border.x, border.y, border.z, border.w));
			node.SetAttribute(PIVOT ,string.Format("{0},{1}", pivot.x, pivot.y));
			
			node.SetAttribute(ATLAS_TAG, this.atlasTag);
			node.SetAttribute(ATLAS_TEXTURE, this.atlasTexturePath);
			node.SetAttribute(RECT, string.Format("{0},{1},{2},{3}", rect.x, rect.y, rect.width, rect.height));
            return node;
		}

		public void DeserializedXml(XmlNode node)
		{
            char[] sep = {','};

            // Every attribute except guid is required. If one is missing, the indexer returns null
            // and reading .Value throws a NullReferenceException.
            this.name = node.Attributes[NAME].Value;
		    XmlNode guidNode = node.Attributes[GUID];
            if(guidNode != null)
            {
                this.guid = guidNode.Value;
            }
            else
            {
                this.guid = string.Empty;
            }
            this.path = node.Attributes[PATH].Value;
			// Split stops at four parts, so "0,0,2,2" becomes a border of (0,0,2,2). A pivot such
			// as "0.5,0.5" uses only its first two parts.
			string[] borderString = node.Attributes[BORDER].Value.Split(sep, 4);
			this.border = new Vector4(Convert.ToSingle(borderString[0]), Convert.ToSingle(borderString[1]), Convert.ToSingle(borderString[2]), Convert.ToSingle(borderString[3]));
			string[] pivotString = node.Attributes[PIVOT].Value.Split(sep, 4);
			this.pivot = new Vector2(Convert.ToSingle(pivotString[0]), Convert.ToSingle(pivotString[1]));
			string[] rectString = node.Attributes[RECT].Value.Split(sep, 4);
			rect = new Rect(Convert.ToSingle(rectString[0]), Convert.ToSingle(rectString[1]), Convert.ToSingle(rectString[2]), Convert.ToSingle(rectString[3]));
			this.atlasTag = node.Attributes[ATLAS_TAG].Value;
			this.atlasTexturePath = node.Attributes[ATLAS_TEXTURE].Value;
		}
	}
