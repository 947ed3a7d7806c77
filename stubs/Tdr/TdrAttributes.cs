// Stand-in for the TDR C# runtime (namespace tsf4g_tdr_csharp): the metadata attributes the generated classes carry.
using System;

namespace tsf4g_tdr_csharp
{
    public enum TDR_TYPE
    {
        UNION = 0,
        STRUCT = 1,
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class TdrTypeAttribute : Attribute
    {
        public TDR_TYPE Type;
        public int Id;
        public string Name;
        public int ClassMemberCount;
        public string DescLinkName;
        public int DescLinkId;
        public int Version;
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class TdrMacroAttribute : Attribute
    {
        public int Id;
        public string Name;
        public long Value;
        public ulong Value2;
        public string TypeDesc;
        public int DescIndex;
        public string Desc;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ClassIDAttribute : Attribute
    {
        public int ClassID;

        public ClassIDAttribute(int classId)
        {
            ClassID = classId;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class BaseVersionAttribute : Attribute
    {
        public uint Version;

        public BaseVersionAttribute(uint version)
        {
            Version = version;
        }
    }
}
