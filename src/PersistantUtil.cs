/*
 * Stores records as binary-formatted files under persistentDataPath, with one folder per fileName
 * and one file per uid plus an optional day tag. Records are appended one after another and read
 * back in a loop until end of file, keeping only the expected type. Share-activity rewards are
 * saved as compressed comma-joined strings, one file per server day, and are loaded back for a
 * range of days ending today.
 */
using UnityEngine;
using System.IO;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

//持久化本地文件数据，未考虑合并分发等功能，先用于分享活动，持久化本地数据
public sealed class PersistantUtil
{
    public static void ClearContent(UInt64 uid, string fileName)
    {
        string tmpFile = GetFile(uid, fileName);
        if (File.Exists(tmpFile))
        {
            File.Delete(tmpFile);
        }
    }

    public static void SaveContent(UInt64 uid, string fileName, PersistantData serializeObj)
    {
        string tmpFile = GetFile(uid, fileName);
        var binForm = new BinaryFormatter();
        using (var stream = new FileStream(tmpFile, FileMode.OpenOrCreate))
        {
            binForm.Serialize(stream, serializeObj);
            stream.Close();
        }
    }

    /// <summary>
    /// Each record is written as a length prefix followed by the object. For example, if the object
    /// takes 120 bytes, the zero placeholder is overwritten with 120. Failures are logged by file
    /// name and otherwise ignored.
    /// </summary>
    public static void SaveContent(UInt64 uid, string fileName, string dateTag, PersistantData serializeObj)
    {
        string tmpFile = GetFile(uid, fileName, dateTag);
        var binForm = new BinaryFormatter();
        try
        {
            using (var stream = new FileStream(tmpFile, FileMode.Append))
            {
                //1、先序列化数据项表示后边跟的整个结构耗的字节
                long zero = 0;
                long endPos = stream.Length;
                binForm.Serialize(stream, zero);

                //2、序列化 存储内容
                long startPos = stream.Length;
                binForm.Serialize(stream, serializeObj);

                //3、再回到第一个位置，将后边serialize的内容写入
                stream.Seek(endPos, SeekOrigin.Begin);

                // After seeking back, Length is still the file end after the object, so newEndPos
                // - startPos is the object's size in bytes.
                long newEndPos = stream.Length;
                binForm.Serialize(stream, newEndPos - startPos);
                stream.Close();
            }
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("SaveContent {0} fail!", fileName);
        }
    }

    //持久化压缩二进制数据
    public static void SaveBytesContent(UInt64 uid, string fileName, string dateTag, string serializeObj)
    {
        // The string is compressed first, and the byte array is appended as one serialized object,
        // so a file holds many entries that LoadBytesContent reads back in order.
        string tmpFile = GetFile(uid, fileName, dateTag);

        byte[] compressedBytes = SerializeCompressionUtil.CompressedToBytes(serializeObj);
        var binForm = new BinaryFormatter();
        try
        {
            using (var stream = new FileStream(tmpFile, FileMode.Append))
            {
                binForm.Serialize(stream, compressedBytes);
                stream.Close();
            }
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("SaveContent {0} fail!", fileName);
        }
    }

    /// <summary>
    /// Returns an empty list when the file is missing; on a read error, the entries decoded so far
    /// are still returned.
    /// </summary>
    public static List<byte[]> LoadBytesContent(UInt64 uid, string fileName, string dateTag = "")
    {
        var contentList = new List<byte[]>();
        string tmpFile = GetFile(uid, fileName, dateTag);
        if (!File.Exists(tmpFile))
        {
            return contentList;
        }

        var binForm = new BinaryFormatter();
        try
        {
            using (var stream = new FileStream(tmpFile, FileMode.Open))
            {
                while (stream.Position < stream.Length)
                {
                    var content = binForm.Deserialize(stream);
                    // Objects that aren't byte arrays are read and dropped.
                    if (content.GetType() == typeof(byte[]))
                    {
                        byte[] bytes = content as byte[];
                        contentList.Add(bytes);
                    }
                }
                stream.Close();
            }
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("LoadContent {0} fail!", fileName);
        }
        return contentList;
    }

    private static string GetFile(UInt64 uid, string fileName)
    {
        return GetFile(uid, fileName, string.Empty);
    }

    /// <summary>
    /// Creates the folder as a side effect. For example, uid 42, fileName ShareActReward and tag
    /// "5" give persistentDataPath/ShareActReward/42_5, while an empty tag gives .../42.
    /// </summary>
    private static string GetFile(UInt64 uid, string fileName, string dateTag)
    {
        string tmpDir = string.Format("{0}/{1}", Application.persistentDataPath, fileName);
        if (!Directory.Exists(tmpDir))
        {
            Directory.CreateDirectory(tmpDir);
        }

        string tmpFile = string.Empty;
        if (dateTag != string.Empty)
            tmpFile = string.Format("{0}/{1}_{2}", tmpDir, uid, dateTag);
        else
            tmpFile = string.Format("{0}/{1}", tmpDir, uid);
        return tmpFile;
    }

    /// <summary>
    /// Reads objects until end of file and keeps only PersistantShareActRewardData; other objects,
    /// such as the length prefixes written by the dated SaveContent, are skipped.
    /// </summary>
    public static List<PersistantData> LoadContent(UInt64 uid, string fileName, string dateTag = "")
    {
        var contentList = new List<PersistantData>();
        string tmpFile = GetFile(uid, fileName, dateTag);
        if (!File.Exists(tmpFile))
        {
            return contentList;
        }

        var binForm = new BinaryFormatter();
        try
        {
            using (var stream = new FileStream(tmpFile, FileMode.Open))
            {
                while (stream.Position < stream.Length)
                {
                    var content = binForm.Deserialize(stream);
                    if (content.GetType() == typeof(PersistantShareActRewardData))
                    {
                        PersistantShareActRewardData item = content as PersistantShareActRewardData;
                        contentList.Add(item);
                    }
                }
                stream.Close();
            }
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("LoadContent {0} fail!", fileName);
        }
        return contentList;
    }

    public static void SaveShareActRewardContent(UInt64 uid, string name, int type, UInt64 time,
        int itemType1, UInt64 itemKey1, int count, int itemType2, UInt64 itemKey2, int count2)
    {
        // Nothing is saved when Util.IsDiskFull(1024) returns true.
        if (Util.IsDiskFull(1024))
        {
            return;
        }

        string fileName = "ShareActReward";
        // The divisor is the number of milliseconds in a day, so ServerTime 172,800,000 gives day
        // 2 and the file uid_2.
        long epoch = Zalvolio.Manager.Get<Zalvolio.Data>().ServerTime / (24 * 60 * 60 * 1000);
        string dataTag = epoch.ToString();
        // Fields are joined with commas in parameter order, so a comma inside name adds an extra
        // field.
        string content = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8}", name, type, time,
            itemType1, itemKey1, count, itemType2, itemKey2, count2);

        SaveBytesContent(uid, fileName, dataTag, content);
    }

    /// <summary>
    /// dayOffset must be zero or negative: -2 loads days epoch-2, epoch-1 and epoch in that order,
    /// and any positive value loads nothing.
    /// </summary>
    public static List<string> LoadShareActRewardContent(UInt64 uid, int dayOffset = 0)
    {
        string fileName = "ShareActReward";
        long epoch = Zalvolio.Manager.Get<Zalvolio.Data>().ServerTime / (24 * 60 * 60 * 1000);

        List<string> contentList = new List<string>();
        for (int i = dayOffset; i <= 0; ++i)
        {
            List<byte[]> shareActRewardContents = LoadBytesContent(uid, fileName, (epoch + i).ToString());
            for(int j = 0; j < shareActRewardContents.Count; ++j)
            {
                // The decompressed object is cast with as, so an entry that isn't a string adds
                // null to the list.
                string content = SerializeCompressionUtil.DecompressToObject(shareActRewardContents[j]) as string;
                contentList.Add(content);
            }
        }
        return contentList;
    }
}
