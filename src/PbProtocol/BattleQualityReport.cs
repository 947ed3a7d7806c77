/*
 * Declares protobuf-net message contracts: a large battle quality report of counters, delays,
 * ping, frame-rate and heartbeat figures; an end report with one text field; a skill-effect
 * configuration that holds a list of SkillEffect; and six small messages whose names end in Req or
 * Res. None of the classes hold logic. Each property is a plain get/set over a backing field, and
 * protobuf-net reads the ProtoMember attributes to map each property to a field number and wire
 * encoding. Scalars sit over nullable fields, so an unset value reads back as zero. Strings start
 * empty, and every class keeps an extension object.
 */
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace PbProtocol
{
  /// <summary>
  /// Pure data holder. Its field numbers run from 9 to 64 with no gap except that 29 and 30 are
  /// declared out of order. Nothing here derives one value from another, so every High, Low, Avg,
  /// Total and count figure is stored exactly as the caller sets it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BattleQualityReport")]
  public class BattleQualityReport : IExtensible
  {
    /// <summary>
    /// FixedSize on a ulong writes fixed64, which is always eight bytes after the tag. The tag for
    /// field 9 with wire type 1 is (9 &lt;&lt; 3) | 1 = 73, which fits in a single byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="BattleId", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(0.0f)]
    public ulong BattleId
    {
      // The null-coalescing getter hides the unset state. A message that never had BattleId set
      // and one where it was set to 0 both read back as 0 through this property.
      get { return _BattleId ?? default(ulong); }
      set { _BattleId = value; }
    }

    /// <summary>
    /// Nullable backing field. Null means never assigned, and any assignment, including 0, makes it
    /// non-null.
    /// </summary>
    private ulong? _BattleId;
    /// <summary>
    /// Starts as "" rather than null, so a fresh message returns an empty string. The setter still
    /// stores null if null is passed, and the getter then returns null.
    /// </summary>
    private string _Network = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="Network", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string Network
    {
      get { return _Network; }
      set { _Network = value; }
    }

    private string _Device = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="Device", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string Device
    {
      get { return _Device; }
      set { _Device = value; }
    }

    /// <summary>
    /// TwosComplement on an int is a plain varint. A value of 300 takes two bytes, but any negative
    /// number such as -1 is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="ViewPingHigh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int ViewPingHigh
    {
      get { return _ViewPingHigh ?? default(int); }
      set { _ViewPingHigh = value; }
    }

    /// <summary>
    /// Unlike the string fields, each int? field here is declared after its property. Declaration
    /// order does not matter to protobuf-net, which goes only by the number in ProtoMember.
    /// </summary>
    private int? _ViewPingHigh;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="ViewPingLow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int ViewPingLow
    {
      get { return _ViewPingLow ?? default(int); }
      set { _ViewPingLow = value; }
    }

    private int? _ViewPingLow;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="ViewPingAvg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int ViewPingAvg
    {
      get { return _ViewPingAvg ?? default(int); }
      set { _ViewPingAvg = value; }
    }

    private int? _ViewPingAvg;
    /// <summary>
    /// Field numbers from 16 upward need a two-byte tag, since only 1 through 15 fit the three-bit
    /// wire type and field number into one byte. For example, field 16 with wire type 0 gives tag
    /// 128, encoded as two varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="RealPingHigh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int RealPingHigh
    {
      get { return _RealPingHigh ?? default(int); }
      set { _RealPingHigh = value; }
    }

    private int? _RealPingHigh;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="RealPingLow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int RealPingLow
    {
      get { return _RealPingLow ?? default(int); }
      set { _RealPingLow = value; }
    }

    private int? _RealPingLow;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="RealPingAvg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int RealPingAvg
    {
      get { return _RealPingAvg ?? default(int); }
      set { _RealPingAvg = value; }
    }

    private int? _RealPingAvg;
    /// <summary>
    /// The High, Low and Avg triple is filled independently. The class does not check that FPSLow ≤
    /// FPSAvg ≤ FPSHigh.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="FPSHigh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int FPSHigh
    {
      get { return _FPSHigh ?? default(int); }
      set { _FPSHigh = value; }
    }

    private int? _FPSHigh;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name="FPSLow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int FPSLow
    {
      get { return _FPSLow ?? default(int); }
      set { _FPSLow = value; }
    }

    private int? _FPSLow;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name="FPSAvg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int FPSAvg
    {
      get { return _FPSAvg ?? default(int); }
      set { _FPSAvg = value; }
    }

    private int? _FPSAvg;
    /// <summary>
    /// Same High, Low and Avg layout as the ping and frame-rate groups, also int varints. A
    /// negative value here would cost ten bytes on the wire, as with every TwosComplement int.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name="NetFlowHigh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int NetFlowHigh
    {
      get { return _NetFlowHigh ?? default(int); }
      set { _NetFlowHigh = value; }
    }

    private int? _NetFlowHigh;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name="NetFlowLow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int NetFlowLow
    {
      get { return _NetFlowLow ?? default(int); }
      set { _NetFlowLow = value; }
    }

    private int? _NetFlowLow;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name="NetFlowAvg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int NetFlowAvg
    {
      get { return _NetFlowAvg ?? default(int); }
      set { _NetFlowAvg = value; }
    }

    private int? _NetFlowAvg;
    /// <summary>
    /// StopTimes through ReviveTimes (fields 24 to 28) are counters stored as int. Nothing in the
    /// class increments them; the caller sets the final count.
    /// </summary>
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name="StopTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int StopTimes
    {
      get { return _StopTimes ?? default(int); }
      set { _StopTimes = value; }
    }

    private int? _StopTimes;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name="CorrectTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int CorrectTimes
    {
      get { return _CorrectTimes ?? default(int); }
      set { _CorrectTimes = value; }
    }

    private int? _CorrectTimes;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name="ReconnectTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int ReconnectTimes
    {
      get { return _ReconnectTimes ?? default(int); }
      set { _ReconnectTimes = value; }
    }

    private int? _ReconnectTimes;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name="DeadTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int DeadTimes
    {
      get { return _DeadTimes ?? default(int); }
      set { _DeadTimes = value; }
    }

    private int? _DeadTimes;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name="ReviveTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int ReviveTimes
    {
      get { return _ReviveTimes ?? default(int); }
      set { _ReviveTimes = value; }
    }

    private int? _ReviveTimes;
    /// <summary>
    /// WaitFrameId is a uint with TwosComplement, so it is written as an unsigned varint. Values up
    /// to 127 take one byte, and the largest uint takes five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name="WaitFrameId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
    public uint WaitFrameId
    {
      get { return _WaitFrameId ?? default(uint); }
      set { _WaitFrameId = value; }
    }

    private uint? _WaitFrameId;
    /// <summary>
    /// ClientVersion is field 29 but is declared after field 30. On the wire protobuf-net orders by
    /// field number, so swapping these declarations changes nothing.
    /// </summary>
    private string _ClientVersion = "";
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name="ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string ClientVersion
    {
      get { return _ClientVersion; }
      set { _ClientVersion = value; }
    }

    /// <summary>
    /// MaxFrameDelay, MinFrameDelay, TotalFrameDelay and StatFrameCount (31 to 34) are separate
    /// ints. TotalFrameDelay is an int, so a running sum above 2,147,483,647 cannot be held, and
    /// the setter does not clamp.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name="MaxFrameDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int MaxFrameDelay
    {
      get { return _MaxFrameDelay ?? default(int); }
      set { _MaxFrameDelay = value; }
    }

    private int? _MaxFrameDelay;
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name="MinFrameDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int MinFrameDelay
    {
      get { return _MinFrameDelay ?? default(int); }
      set { _MinFrameDelay = value; }
    }

    private int? _MinFrameDelay;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name="TotalFrameDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int TotalFrameDelay
    {
      get { return _TotalFrameDelay ?? default(int); }
      set { _TotalFrameDelay = value; }
    }

    private int? _TotalFrameDelay;
    /// <summary>
    /// StatFrameCount is stored as given. Any average formed from TotalFrameDelay and this count is
    /// left to the reader of the message; with a count of 0 there is nothing here to divide by.
    /// </summary>
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name="StatFrameCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int StatFrameCount
    {
      get { return _StatFrameCount ?? default(int); }
      set { _StatFrameCount = value; }
    }

    private int? _StatFrameCount;
    /// <summary>
    /// A float with FixedSize is always four bytes after the tag. NaN and infinities pass through
    /// unchanged, because nothing validates the value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name="FrameDelayVariance", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
    public float FrameDelayVariance
    {
      get { return _FrameDelayVariance ?? default(float); }
      set { _FrameDelayVariance = value; }
    }

    private float? _FrameDelayVariance;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name="FrameDelayScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int FrameDelayScore
    {
      get { return _FrameDelayScore ?? default(int); }
      set { _FrameDelayScore = value; }
    }

    private int? _FrameDelayScore;
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name="ViewDelayTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int ViewDelayTimes
    {
      get { return _ViewDelayTimes ?? default(int); }
      set { _ViewDelayTimes = value; }
    }

    private int? _ViewDelayTimes;
    /// <summary>
    /// Another four-byte float field. Like FrameDelayVariance, its unset state reads back as 0f.
    /// </summary>
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name="MaxSyncDist", DataFormat = global::ProtoBuf.DataFormat.FixedSize), DefaultValue(0f)]
    public float MaxSyncDist
    {
      get { return _MaxSyncDist ?? default(float); }
      set { _MaxSyncDist = value; }
    }

    private float? _MaxSyncDist;
    /// <summary>
    /// MaxOpDelay through TotalRecvOpCnt (39 to 45) follow the Max, Min, Total and count pattern.
    /// The Send and Rcv counts and their Total versions are four distinct fields with no link
    /// enforced between them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name="MaxOpDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int MaxOpDelay
    {
      get { return _MaxOpDelay ?? default(int); }
      set { _MaxOpDelay = value; }
    }

    private int? _MaxOpDelay;
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name="MinOpDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int MinOpDelay
    {
      get { return _MinOpDelay ?? default(int); }
      set { _MinOpDelay = value; }
    }

    private int? _MinOpDelay;
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name="TotalOpDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int TotalOpDelay
    {
      get { return _TotalOpDelay ?? default(int); }
      set { _TotalOpDelay = value; }
    }

    private int? _TotalOpDelay;
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name="SendOpCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int SendOpCnt
    {
      get { return _SendOpCnt ?? default(int); }
      set { _SendOpCnt = value; }
    }

    private int? _SendOpCnt;
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name="RcvOpCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int RcvOpCnt
    {
      get { return _RcvOpCnt ?? default(int); }
      set { _RcvOpCnt = value; }
    }

    private int? _RcvOpCnt;
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name="TotalSendOpCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int TotalSendOpCnt
    {
      get { return _TotalSendOpCnt ?? default(int); }
      set { _TotalSendOpCnt = value; }
    }

    private int? _TotalSendOpCnt;
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name="TotalRecvOpCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int TotalRecvOpCnt
    {
      get { return _TotalRecvOpCnt ?? default(int); }
      set { _TotalRecvOpCnt = value; }
    }

    private int? _TotalRecvOpCnt;
    /// <summary>
    /// The wait-delay group (46 to 49) pairs TotalWaitDelay with WaitDelayCount. The two are set
    /// independently, so a caller that updates one must update the other itself.
    /// </summary>
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name="MaxWaitDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int MaxWaitDelay
    {
      get { return _MaxWaitDelay ?? default(int); }
      set { _MaxWaitDelay = value; }
    }

    private int? _MaxWaitDelay;
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name="MinWaitDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int MinWaitDelay
    {
      get { return _MinWaitDelay ?? default(int); }
      set { _MinWaitDelay = value; }
    }

    private int? _MinWaitDelay;
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name="TotalWaitDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int TotalWaitDelay
    {
      get { return _TotalWaitDelay ?? default(int); }
      set { _TotalWaitDelay = value; }
    }

    private int? _TotalWaitDelay;
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name="WaitDelayCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int WaitDelayCount
    {
      get { return _WaitDelayCount ?? default(int); }
      set { _WaitDelayCount = value; }
    }

    private int? _WaitDelayCount;
    /// <summary>
    /// ConnectStatus is a raw int with no enum or range check. Any int, including negatives, is
    /// accepted and written as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name="ConnectStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int ConnectStatus
    {
      get { return _ConnectStatus ?? default(int); }
      set { _ConnectStatus = value; }
    }

    private int? _ConnectStatus;
    /// <summary>
    /// StartPauseCnt and FinishPauseCnt are separate counters. Nothing requires them to be equal or
    /// ordered.
    /// </summary>
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name="StartPauseCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int StartPauseCnt
    {
      get { return _StartPauseCnt ?? default(int); }
      set { _StartPauseCnt = value; }
    }

    private int? _StartPauseCnt;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name="FinishPauseCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int FinishPauseCnt
    {
      get { return _FinishPauseCnt ?? default(int); }
      set { _FinishPauseCnt = value; }
    }

    private int? _FinishPauseCnt;
    /// <summary>
    /// Min, Max and TotalPauseFrameCnt (53 to 55) are ints like the other delay groups, with no
    /// check that Min ≤ Max.
    /// </summary>
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name="MinPauseFrameCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int MinPauseFrameCnt
    {
      get { return _MinPauseFrameCnt ?? default(int); }
      set { _MinPauseFrameCnt = value; }
    }

    private int? _MinPauseFrameCnt;
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name="MaxPauseFrameCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int MaxPauseFrameCnt
    {
      get { return _MaxPauseFrameCnt ?? default(int); }
      set { _MaxPauseFrameCnt = value; }
    }

    private int? _MaxPauseFrameCnt;
    [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name="TotalPauseFrameCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int TotalPauseFrameCnt
    {
      get { return _TotalPauseFrameCnt ?? default(int); }
      set { _TotalPauseFrameCnt = value; }
    }

    private int? _TotalPauseFrameCnt;
    /// <summary>
    /// The op-net-delay group (56 to 59) repeats the Max, Min, Total and count shape with
    /// RecvOpNetCnt as the count.
    /// </summary>
    [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name="MaxOpNetDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int MaxOpNetDelay
    {
      get { return _MaxOpNetDelay ?? default(int); }
      set { _MaxOpNetDelay = value; }
    }

    private int? _MaxOpNetDelay;
    [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name="MinOpNetDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int MinOpNetDelay
    {
      get { return _MinOpNetDelay ?? default(int); }
      set { _MinOpNetDelay = value; }
    }

    private int? _MinOpNetDelay;
    [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name="TotalOpNetDelay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int TotalOpNetDelay
    {
      get { return _TotalOpNetDelay ?? default(int); }
      set { _TotalOpNetDelay = value; }
    }

    private int? _TotalOpNetDelay;
    [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name="RecvOpNetCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int RecvOpNetCnt
    {
      get { return _RecvOpNetCnt ?? default(int); }
      set { _RecvOpNetCnt = value; }
    }

    private int? _RecvOpNetCnt;
    /// <summary>
    /// HeartBeatSendCnt and HeartBeatRecvCnt (60 and 61) and their Total counterparts (62 and 63)
    /// are stored separately. The class does not relate the per-period counts to the totals.
    /// </summary>
    [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name="HeartBeatSendCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int HeartBeatSendCnt
    {
      get { return _HeartBeatSendCnt ?? default(int); }
      set { _HeartBeatSendCnt = value; }
    }

    private int? _HeartBeatSendCnt;
    [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name="HeartBeatRecvCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int HeartBeatRecvCnt
    {
      get { return _HeartBeatRecvCnt ?? default(int); }
      set { _HeartBeatRecvCnt = value; }
    }

    private int? _HeartBeatRecvCnt;
    [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name="TotalHeartBeatSendCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int TotalHeartBeatSendCnt
    {
      get { return _TotalHeartBeatSendCnt ?? default(int); }
      set { _TotalHeartBeatSendCnt = value; }
    }

    private int? _TotalHeartBeatSendCnt;
    [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name="TotalHeartBeatRecvCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int TotalHeartBeatRecvCnt
    {
      get { return _TotalHeartBeatRecvCnt ?? default(int); }
      set { _TotalHeartBeatRecvCnt = value; }
    }

    private int? _TotalHeartBeatRecvCnt;
    /// <summary>
    /// NetMode is a raw int. Field 64 is the highest number in this message, and it still fits a
    /// two-byte tag, since two bytes cover field numbers up to 2047.
    /// </summary>
    [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name="NetMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int NetMode
    {
      get { return _NetMode ?? default(int); }
      set { _NetMode = value; }
    }

    private int? _NetMode;
    /// <summary>
    /// Holds the extension object protobuf-net uses for fields this contract does not declare. It
    /// stays null until something asks for it with createIfMissing set to true.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference,
    /// not through a BattleQualityReport variable.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      // Passing the field by ref lets protobuf-net create and store the extension object on first
      // demand. With createIfMissing false and no object yet, it returns null.
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Single-field message. BattleDesc is field 1, so its tag is one byte, and the string is written
  /// length-prefixed as UTF-8.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BattleQualityEndReport")]
  public class BattleQualityEndReport : IExtensible
  {
    /// <summary>
    /// Initialised to "", so reading BattleDesc on a fresh instance never yields null unless null
    /// is assigned.
    /// </summary>
    private string _BattleDesc = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="BattleDesc", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue("")]
    public string BattleDesc
    {
      get { return _BattleDesc; }
      set { _BattleDesc = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Carries a flag, a count and a repeated list of SkillEffect. The SkillCount property is its own
  /// field and is not derived from SkillArray.Count, so the two can disagree.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="SkillEffectConf")]
  public class SkillEffectConf : IExtensible
  {
    /// <summary>
    /// The list is readonly and created eagerly. The reference never changes, and callers add to or
    /// clear it rather than assign a new list. During deserialization protobuf-net appends decoded
    /// items to this same list.
    /// </summary>
    private readonly List<SkillEffect> _SkillArray = new List<SkillEffect>();
    /// <summary>
    /// ResetFlag is a uint varint. Like the other scalars, its unset state reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="ResetFlag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
    public uint ResetFlag
    {
      get { return _ResetFlag ?? default(uint); }
      set { _ResetFlag = value; }
    }

    private uint? _ResetFlag;
    /// <summary>
    /// SkillCount is written only as set. After deserialization it holds whatever the sender put
    /// there, independent of how many SkillArray items were decoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="SkillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int SkillCount
    {
      get { return _SkillCount ?? default(int); }
      set { _SkillCount = value; }
    }

    private int? _SkillCount;
    /// <summary>
    /// No IsRequired or DefaultValue here. An empty list writes no field-3 entries, and each
    /// element is written as its own length-delimited SkillEffect.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name="SkillArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<SkillEffect> SkillArray
    {
      // Getter only, with no setter. Deserialization relies on this getter returning a non-null
      // list, which the readonly initialiser guarantees.
      get { return _SkillArray; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Its only field is dummy, field 1. When set, it is written as a one-byte tag plus a varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GSGetIosReviewReq")]
  public class GSGetIosReviewReq : IExtensible
  {

    /// <summary>
    /// Lowercase property name used as it stands. An unset value reads as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int dummy
    {
      get { return _dummy ?? default(int); }
      set { _dummy = value; }
    }

    private int? _dummy;
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Holds one IosReviewStatus member, field 1, encoded with the Default format.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GSGetIosReviewRes")]
  public class GSGetIosReviewRes : IExtensible
  {
    /// <summary>
    /// DefaultValue(null) pairs with a backing field that is not initialised, so status reads back
    /// as its type's default until assigned or decoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="status", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public IosReviewStatus status
    {
      get { return _status; }
      set { _status = value; }
    }

    private IosReviewStatus _status;
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Two int fields, Type and Passive, both TwosComplement varints. Neither is range-checked.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GSSendIosReviewReq")]
  public class GSSendIosReviewReq : IExtensible
  {

    /// <summary>
    /// Type is a raw int, and any value the caller sets is written as is.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int Type
    {
      get { return _Type ?? default(int); }
      set { _Type = value; }
    }

    private int? _Type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="Passive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int Passive
    {
      get { return _Passive ?? default(int); }
      set { _Passive = value; }
    }

    private int? _Passive;
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Same shape as GSGetIosReviewRes: a single status field of type IosReviewStatus at field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GSSendIosReviewRes")]
  public class GSSendIosReviewRes : IExtensible
  {
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="status", DataFormat = global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
    public IosReviewStatus status
    {
      get { return _status; }
      set { _status = value; }
    }

    private IosReviewStatus _status;
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Same shape as GSGetIosReviewReq: a single int dummy at field 1 plus the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GSBtlControlInfoReq")]
  public class GSBtlControlInfoReq : IExtensible
  {

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="dummy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int dummy
    {
      get { return _dummy ?? default(int); }
      set { _dummy = value; }
    }

    private int? _dummy;
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// A single int field, GhostModeOpen. The class does not restrict it to any particular values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GSBtlControlInfoRes")]
  public class GSBtlControlInfoRes : IExtensible
  {

    /// <summary>
    /// GhostModeOpen unset and GhostModeOpen set to 0 look the same through this getter, because
    /// the null-coalescing read maps both to 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="GhostModeOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
    public int GhostModeOpen
    {
      get { return _GhostModeOpen ?? default(int); }
      set { _GhostModeOpen = value; }
    }

    private int? _GhostModeOpen;
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
      return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
