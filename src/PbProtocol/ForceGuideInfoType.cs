/*
 * Numbers ForceGuideNormal 1 and ForceGuideTeam 2 between ForceGuideNull at 0 and ForceGuideEnd at
 * 3.
 */
using ProtoBuf;

namespace PbProtocol
{
    [global::ProtoBuf.ProtoContract(Name="ForceGuideInfoType")]
    public enum ForceGuideInfoType
    {
        
        [global::ProtoBuf.ProtoEnum(Name="ForceGuideNull", Value=0)]
        ForceGuideNull = 0,
        
        [global::ProtoBuf.ProtoEnum(Name="ForceGuideNormal", Value=1)]
        ForceGuideNormal = 1,
        
        [global::ProtoBuf.ProtoEnum(Name="ForceGuideTeam", Value=2)]
        ForceGuideTeam = 2,
        
        /// <summary>
        /// ForceGuideEnd is one past the last inner member, so ForceGuideNull &lt; v &lt;
        /// ForceGuideEnd holds only for 1 and 2.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name="ForceGuideEnd", Value=3)]
        ForceGuideEnd = 3
    }
}
