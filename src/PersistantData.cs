/*
 * Serializable base type for locally persisted records, plus a scroll-notice record that holds a
 * notice ID and a show count.
 */
using System;

[Serializable]
public abstract class PersistantData
{
}

[Serializable]
public sealed class PersistantScrollNoticeData : PersistantData
{
    public UInt64 noticeID;
    public int hasShowTimes;
}
