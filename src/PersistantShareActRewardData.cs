/*
 * Serializable share-activity reward record holding a nickname, award type, time and a list of
 * serializable attribute items. SerialAttrItem either copies an AttrItem's type and key and takes
 * the count from AttributeManager, or takes all three values directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PbProtocol;

[Serializable]
public sealed class PersistantShareActRewardData : PersistantData
{
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
    public string strNickName;
    public int awardType;
    public UInt64 ulTime;
    public List<SerialAttrItem> attrItemList = new List<SerialAttrItem>();

    public PersistantShareActRewardData(string strNickName, int awardType, UInt64 ulTime, List<AttrItem> itemList)
    {
        this.strNickName = strNickName;
        this.awardType = awardType;
        this.ulTime = ulTime;
        foreach (var attrItem in itemList)
        {
            SerialAttrItem item = new SerialAttrItem(attrItem);
            attrItemList.Add(item);
        }
    }

    /// <summary>
    /// Always stores exactly two items, in argument order, even when a count is zero.
    /// </summary>
    public PersistantShareActRewardData(string strNickName, int awardType, UInt64 ulTime, int itemType1, UInt64 itemKey1, int count,
        int itemType2, UInt64 itemKey2, int count2)
    {
        this.strNickName = strNickName;
        this.awardType = awardType;
        this.ulTime = ulTime;
        attrItemList.Add(new SerialAttrItem(itemType1, itemKey1, count));
        attrItemList.Add(new SerialAttrItem(itemType2, itemKey2, count2));
    }
}

[Serializable]
public class SerialAttrItem
{
    public int Type;
    public UInt64 Key;
    public int Count;
    /// <summary>
    /// The count comes from AttributeManager rather than from the item itself, so the manager must
    /// be available when this constructor runs.
    /// </summary>
    public SerialAttrItem(AttrItem attrItem)
    {
        Type = attrItem.Type;
        Key = attrItem.Key;
        Count = Zalvolio.Manager.Get<Zalvolio.AttributeManager>().GetAttributeCount(attrItem);
    }

    public SerialAttrItem(int type, UInt64 key, int count)
    {
        Type = type;
        Key = key;
        Count = count;
    }
}
