/*
 * Shared constants, process-wide state and serializable value types for the GCloud layer.
 * GCloudCommon holds a message sequence counter and the InitializeInfo; reading the InitializeInfo
 * throws until it has been set, and its message says IGCloud.Instance.Initialize must supply it.
 * Most of the classes are data carriers that write and read their fields in matching order through
 * the Apollo buffer types. The route classes handle their RouteInfoBase part first. IGCloud
 * creates one GCloud object on first access and returns it afterwards.
 */
using System;
using Apollo;

namespace GCloud
{
    public class GCloudCommon
    {
        public const string PluginName = "apollo";

        public const string ABasePluginName = "abase";

        /// <summary>
        /// Starts at 1, and every read of MsgSeq adds 2 before returning, so reads give 3, 5, 7 and
        /// so on. In an unchecked context the uint wraps from 4294967295 to 1, so the values stay
        /// odd.
        /// </summary>
        static private uint msgSeq = 1;
        public static byte MsgVersion = 1;

        /// <summary>
        /// Reading this property changes state, so every read, including a read made only for
        /// logging or inspection, uses up a sequence number.
        /// </summary>
        public static uint MsgSeq
        {
            get
            {
                msgSeq += 2;
                return msgSeq;
            }
        }

        /// <summary>
        /// The getter throws a plain Exception while the value is null. The setter accepts null,
        /// which makes later reads throw again.
        /// </summary>
        public static InitializeInfo InitializeInfo
        {
            get
            {
                if (initializeInfo == null)
                {
                    throw new Exception("IGCloud.Instance.Initialize must be called before using GCloud!");
                }
                return initializeInfo;
            }
            set
            {
                initializeInfo = value;
            }
        }

        private static InitializeInfo initializeInfo;
    }

    /// <summary>
    /// 对应的服务类型
    /// </summary>
    public class ServiceType
    {
        /// <summary>
        /// 账户服务
        /// </summary>
        public const int Account = 0;

        /// <summary>
        /// 支付服务
        /// </summary>
        public const int Pay = 2;

        /// <summary>
        /// 安全服务
        /// </summary>
        public const int Tss = 1000;


        /// <summary>
        /// 网络服务
        /// </summary>
        public const int Network = 1001;
    }

    /// <summary>
    /// 平台插件名称
    /// </summary>
    public class ApolloPluginName
    {
        public const string WTLogin     = "WTLogin";
        /// <summary>
        /// Default and Msdk hold the same string, so a comparison cannot tell them apart.
        /// </summary>
        public const string Default     = "MSDK";
        public const string Msdk        = "MSDK";
        public const string Platform91  = "91";
        public const string _360        = "360";
        public const string UC          = "UC";
        public const string Netmarble   = "Netmarble";
        /// <summary>
        /// Internal, so it cannot be used outside this assembly.
        /// </summary>
        internal const string WinAccount = "WinAccount";
    }

    /// <summary>
    /// API返回值描述
    /// </summary>
    public class Result : Apollo.ApolloBufferBase
    {
        /// <summary>
        /// 返回错误码
        /// </summary>
        public ErrorCode ErrorCode;

        /// <summary>
        /// 返回错误描述
        /// </summary>
        public string Reason;

        /// <summary>
        /// 扩展字段
        /// </summary>
        public Int32 Extend;

        /// <summary>
        /// 无错误返回值
        /// </summary>
        public static Result Success = new Result(ErrorCode.Success);

        /// <summary>
        /// A default-constructed Result counts as success and has a null Reason and a zero Extend.
        /// </summary>
        public Result()
        {
            this.ErrorCode = ErrorCode.Success;
        }

        public Result(ErrorCode errorCode)
        {
            this.ErrorCode = errorCode;
        }

        public Result(ErrorCode errorCode, string reason)
        {
            this.ErrorCode = errorCode;
            Reason = reason;
        }

        public Result(ErrorCode errorCode, Int32 ext, string reason)
        {
            this.ErrorCode = errorCode;
            Reason = reason;
            Extend = ext;
        }

        /// <summary>
        /// 判断结果是否成功
        /// </summary>
        /// <returns>true成功，false不成功</returns>
        public bool IsSuccess()
        {
            return this.ErrorCode == ErrorCode.Success;
        }

        /// <summary>
        /// Neither method writes or reads anything, so none of Result's fields pass through the
        /// Apollo buffer.
        /// </summary>
        public override void WriteTo(Apollo.ApolloBufferWriter write)
        {
        }

        public override void ReadFrom(Apollo.ApolloBufferReader reader)
        {
        }


        /// <summary>
        /// 支持与错误码比较
        /// </summary>
        public static bool operator ==(Result result, ErrorCode errorCode)
        {
            // Compares against an ErrorCode rather than another Result; result must not be null,
            // because ErrorCode is read from it directly.
            return result.ErrorCode == errorCode;
        }

        public static bool operator !=(Result result, ErrorCode errorCode)
        {
            return result.ErrorCode != errorCode;
        }
    }

    /// <summary>
    /// 已返回的令牌值（pay或自研登陆）
    /// </summary>
    public class Token : Apollo.ApolloBufferBase
    {
        /// <summary>
        /// 令牌类型
        /// </summary>
        public TokenType Type;

        /// <summary>
        /// 令牌值
        /// </summary>
        public string Value;

        /// <summary>
        /// 令牌的超时时间
        /// </summary>
        public Int64 Expire;

        public Token()
        {
        }

        public override void WriteTo(Apollo.ApolloBufferWriter writer)
        {
            writer.Write(Type);
            writer.Write(Value);
            writer.Write(Expire);
        }

        public override void ReadFrom(Apollo.ApolloBufferReader reader)
        {
            reader.Read(ref Type);
            reader.Read(ref Value);
            reader.Read(ref Expire);
        }
    }

    /// <summary>
    /// 排队信息
    /// </summary>
    public class WaitingInfo : Apollo.ApolloBufferBase
    {
        /// <summary>
        /// 当前玩家在排队队列中排队位置，1表示玩家为队列中第一名。
        /// </summary>
        public UInt32 Position;

        /// <summary>
        /// 排队队列中当前排队的玩家数量
        /// </summary>
        public UInt32 QueueLen;

        /// <summary>
        /// 当前队列中排队玩家进入游戏的估计时间
        /// </summary>
        public UInt32 EstimateTime;

        public override void WriteTo(Apollo.ApolloBufferWriter writer)
        {
            writer.Write(Position);
            writer.Write(QueueLen);
            writer.Write(EstimateTime);
        }

        public override void ReadFrom(Apollo.ApolloBufferReader reader)
        {
            reader.Read(ref Position);
            reader.Read(ref QueueLen);
            reader.Read(ref EstimateTime);
        }
    }

    public class ZoneRouteInfo : RouteInfoBase
    {
        /// <summary>
        /// 大区类型
        /// </summary>
        public UInt32 TypeId;

        /// <summary>
        /// 大区Id
        /// </summary>
        public UInt32 ZoneId;

        public ZoneRouteInfo() : base(RouteType.Zone)
        {
            TypeId = 0;
            ZoneId = 0;
        }

        public ZoneRouteInfo(UInt32 typeId, UInt32 zoneId)
            : base(RouteType.Zone)
        {
            TypeId = typeId;
            ZoneId = zoneId;
        }

        public override void WriteTo(Apollo.ApolloBufferWriter writer)
        {
            // The base part is written first and read first in ReadFrom, so the base data comes
            // before TypeId and ZoneId in the buffer.
            base.WriteTo(writer);
            writer.Write(TypeId);
            writer.Write(ZoneId);
        }

        public override void ReadFrom(Apollo.ApolloBufferReader reader)
        {
            base.ReadFrom(reader);
            reader.Read(ref TypeId);
            reader.Read(ref ZoneId);
        }

        /// <summary>
        /// Creates a new object whose constructor sets the route type, then copies this class's two
        /// fields.
        /// </summary>
        protected override RouteInfoBase onCopyInstance()
        {
            ZoneRouteInfo newObj = new ZoneRouteInfo();
            newObj.TypeId = this.TypeId;
            newObj.ZoneId = this.ZoneId;

            return newObj;
        }
    }

    public class ServerRouteInfo : RouteInfoBase
    {
        /// <summary>
        /// 服务器Id
        /// </summary>
        public UInt64 ServerId;

        public ServerRouteInfo() : base(RouteType.Server)
        {
            ServerId = 0;
        }

        public ServerRouteInfo(UInt64 serverId)
            : base(RouteType.Server)
        {
            ServerId = serverId;
        }

        public override void WriteTo(Apollo.ApolloBufferWriter writer)
        {
            base.WriteTo(writer);
            writer.Write(ServerId);
        }

        public override void ReadFrom(Apollo.ApolloBufferReader reader)
        {
            base.ReadFrom(reader);
            reader.Read(ref ServerId);
        }

        /// <summary>
        /// Same pattern as the zone copy: the route type comes from the constructor and only
        /// ServerId is copied.
        /// </summary>
        protected override RouteInfoBase onCopyInstance()
        {
            ServerRouteInfo newObj = new ServerRouteInfo();
            newObj.ServerId = this.ServerId;

            return newObj;
        }
    }

    public class NameRouteInfo : RouteInfoBase
    {
        public string ServiceName;

        public NameRouteInfo(string serviceName) : base(RouteType.Name)
        {
            this.ServiceName = serviceName;
        }

        /// <summary>
        /// Leaves ServiceName null; used when copying and when no name is known yet.
        /// </summary>
        public NameRouteInfo() : base(RouteType.Name)
        { }

        public override void WriteTo(Apollo.ApolloBufferWriter writer)
        {
            base.WriteTo(writer);
            writer.Write(ServiceName);
        }

        public override void ReadFrom(Apollo.ApolloBufferReader reader)
        {
            base.ReadFrom(reader);
            reader.Read(ref ServiceName);
        }

        protected override RouteInfoBase onCopyInstance()
        {
            NameRouteInfo newObj = new NameRouteInfo();
            newObj.ServiceName = this.ServiceName;

            return newObj;
        }
    }
    /// <summary>
    /// 基础连接信息
    /// </summary>
    public class ConnectedInfo : Apollo.ApolloBufferBase
    {
        /// <summary>
        /// 账户返回信息
        /// </summary>
        public AccountInfo AccountInfo;

        /// <summary>
        /// 排队信息
        /// </summary>
        public WaitingInfo WaitingInfo;

        public ServerRouteInfo ServerInfo;

        public override void WriteTo(Apollo.ApolloBufferWriter writer)
        {
            writer.Write(this.AccountInfo);
            writer.Write(this.WaitingInfo);
            writer.Write(this.ServerInfo);
        }

        public override void ReadFrom(Apollo.ApolloBufferReader reader)
        {
            reader.Read(ref this.AccountInfo);
            reader.Read(ref this.WaitingInfo);
            reader.Read(ref this.ServerInfo);
        }
    }

    public abstract class IGCloud
    {
        /// <summary>
        /// 获取GCloud实例化接口
        /// </summary>
        public static IGCloud Instance
        {
            get
            {
                // Created on the first read of Instance and reused for every later read.
                if (instance == null)
                {
                    instance = new GCloud();
                }
                return instance;
            }
        }
        /// <summary>
        /// 用于日志设置
        /// </summary>
        public abstract void SetLogger(LogPriority pri, LogHandler callback = null);


        public abstract Result Initialize(InitializeInfo initInfo);

        static private IGCloud instance;

    }
    /// <summary>
    /// 初始化所需要的信息
    /// </summary>
    public class InitializeInfo : Apollo.ApolloBufferBase
    {
        public string PluginName;

        public Int64 GameId;

        public string GameKey;

        /// <summary>
        /// PluginName is not set here and stays null until assigned; it is still written first by
        /// WriteTo.
        /// </summary>
        public InitializeInfo(Int64 gameId, string gameKey)
        {
            GameId = gameId;
            GameKey = gameKey;
        }

        public override void WriteTo(Apollo.ApolloBufferWriter writer)
        {
            writer.Write(PluginName);
            writer.Write(GameId);
            writer.Write(GameKey);
        }
        public override void ReadFrom(Apollo.ApolloBufferReader reader)
        {
            reader.Read(ref PluginName);
            reader.Read(ref GameId);
            reader.Read(ref GameKey);
        }
    }
}
