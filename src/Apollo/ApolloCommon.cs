/*
 * Defines the shared constant tables (service types, plugin names, result codes, service actions)
 * and small value types that are filled either by parsing "key=value" pairs joined with '&'
 * through a FromString method, or through the ApolloBufferBase binary path, where Encode and
 * Decode call the BeforeEncode/BeforeDecode hook and then WriteTo/ReadFrom. ApolloResult converts
 * implicitly to and from int, so plain code constants and result objects can be assigned to and
 * compared with each other. The route info classes write their route type first and then their own
 * fields, and each ReadFrom must read fields in exactly the order its WriteTo writes them.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace Apollo
{
    /// <summary>
    /// Plain int constants rather than an enum, so they pass anywhere an int is expected; the
    /// public services use 0 to 4 and the module ids start at 1000.
    /// </summary>
    public class ServiceType
    {
        /*账号类型*/
        public const int Account				= 0;
        /*SNS类型*/
        public const int Sns					= 1;
        /*支付类型*/
        public const int Pay					= 2;
        /*举报类型*/
        public const int Report					= 3;
        /*推送类型*/
        public const int Push				    = 4;

    //system Module
        /*安全组件（内部使用）*/
        public const int Tss               = 1000;
        /*网络组件（内部使用）*/
        public const int Network		   = 1001;
        /*系数组件（内部使用）*/
        public const int System			   = 1002;
        /*需要打包的资源加载接口*/
        public const int ResLoader		   = 1003;
    }

    /// <summary>
    /// Default and Msdk hold the same string, so a name checked against either constant matches
    /// both; WinAccount is internal and cannot be used outside this assembly.
    /// </summary>
    public class ApolloPluginName
    {
        /*MSDK(WTLogin)*/
        public const string WTLogin = "WTLogin";
        /*缺省值*/
        public const string Default = "MSDK";
        /*MSDK*/		
        public const string Msdk = "MSDK";
        /*91*/
        public const string Platform91 = "91";
        /*360*/
        public const string _360 = "360";
        /*UC*/
        public const string UC = "UC";
        /*iMSDK*/
        public const string iMSDK = "iMSDK";
        /*netmarble*/
        public const string Netmarble = "Netmarble";
        /*Custom*/
        public const string Custom = "Custom";
        /*CoSDK*/
        public const string CoSDK = "CoSDK";
        /*ysdk*/
        public const string YSDK = "YSDK";
        
        /*windows测试账号渠道*/
        internal const string WinAccount    = "WinAccount";
    }

    /// <summary>
    /// Serves two roles: a table of int result codes and a result object carrying a code plus extra
    /// fields, linked by the implicit int conversions near the end of the class.
    /// </summary>
    public class ApolloResult
    {
        public const int Success                = 0;     //成功
        public const int Error                  = 1;     //失败，未明确错误原因
        public const int NetworkException       = 2;     //网络异常、故障
        public const int Timeout                = 3;     //网络相关操作超时
        public const int InvalidArgument        = 4;     //无效的参数
        public const int LengthError            = 5;     //请求串长度错误
        public const int Unknown                = 6;     //未知结果
        public const int Empty                  = 7;     //无结果
        /// <summary>
        /// C# constants may refer to constants declared further down, so these aliases resolve to
        /// the later values: CanceledByUser is 12, AccessTokenInvalid is 16 and VerifyIdCardFailed
        /// is 23.
        /// </summary>
        public const int None = -1, Failed = Error, RecoredNULL = 8, CanceledByUser = UserCancel, AuthCancel = 28, AccessTokenInvalid = TokenInvalid, RefreshTokenInvalid = 29, ValueInvalid = 30, VerifyIdCardFailed = NeedRealNameAuth;
        /// <summary>
        /// Aliases with the prefixed names; AR_EAGAIN is a fresh value of 9 and apr_connect_closed
        /// equals PeerCloseConnection, 121.
        /// </summary>
        public const int AR_SUCCESS = Success, apr_succeed = Success, AR_EMPTY_DATA = Empty, apr_waitdata = Empty, AR_EAGAIN = 9, apr_connect_closed = PeerCloseConnection;
        
        public const int PlatformNotInstall     = 10;    //未安装特定平台
        public const int PlatformNotSupportApi  = 11;    //当前平台未提供该功能
        public const int UserCancel             = 12;    //用户被取消
        public const int UserDenied             = 13;    //用户拒绝授权游戏
        public const int LoginFailed            = 14;    //登录授权失败
        public const int NoAccessToken          = 15;    //无access token
        public const int TokenInvalid           = 16;    //access token无效
        /// <summary>
        /// Shares the value 16 with TokenInvalid (and AccessTokenInvalid), so a RetCode of 16
        /// matches all three names and a switch statement cannot list two of them as separate
        /// cases.
        /// </summary>
        public const int AccessTokenExpired     = 16;    //access token过期
        public const int RefreshTokenExpired    = 17;    //refresh token过期
        public const int PayTokenExpired        = 18;    //支付token过期
        public const int NeedReset              = 19;    //授权链接不通，需要重新授权
        public const int NoPermission           = 20;    //没有该权限，可能是没有申请
        public const int NotYetLogin            = 21;    //没有登录
        public const int NotInWhiteList         = 22;    //不在该平台授权的白名单里面
        public const int NeedRealNameAuth       = 23;    //账号需要实名认证
        public const int UnRegistered           = 24;    //没有找到微信注册信息（需要调用微信登录授权）
        public const int MessageTypeErr         = 25;    //微信包含的消息类型不对(只能是图片，文本)
        public const int MessageContentEmpty    = 26;    //文件类型时，文件的存在路径为空
        public const int MessageContentErr      = 27;    //一个请求中混合有文本和图片

    	public const int InitializeError        = 50;    //初始化失败
    	public const int MarketError            = 51;    //市场相关错误（比如需要升级，被风控等）
    	public const int ItemInvalidate         = 52;    //没有该商品，可能是没在MM购物车里设置
    	public const int Incomplete             = 53;    //完整性验证失败
    	public const int NotYetConsume          = 54;    //有未消耗品
    	public const int TransactionIdNotExist  = 55;    //不存在的交易号err_code
     	public const int GooglePlayNotSupport   = 56;    //GooglePlay不支持
     	public const int PayMissToken           = 57;    //支付缺少支付登录token
     	public const int PayFailed              = 58;    //支付失败
     	public const int LoginExpired           = 59;    //会话过期
        public const int ProvideError           = 60;    //道具投递失败
    	public const int ResultInProcessing     = 61;    //上次订单跨<时间点>(一般是零点)，需要等待当次交易处理完成并同步给接入方,则建议客户返回上一级页面，并提示用户20分钟后再发起交易，此过程不会重复扣费
    	public const int NoReprovideProduct     = 62;    //不支持补单
        
        public const int LbsNeedOpenLocation    = 70;    //Lbs需要打开定位功能
        public const int LbsLocateFail          = 71;    //Lbs定位失败

        public const int PluginEnd              = 99;

        public const int InnerError             = 100;   //apollo 内部错误
        public const int NotInitialized         = 101;   //必须初始化
        public const int NoConnection           = 102;   //无网络连接
        public const int ConnectFailed          = 103;   //连接Apollo server失败
        public const int InvalidServiceId       = 104;   //无效的服务ID
        public const int IsConnecting           = 105;   //正在连接Apollo server，请等待

        public const int GcpError               = 120;   //网络错误
        public const int PeerCloseConnection    = 121;   //对方断线
        public const int PeerStopSession        = 122;   //对方中止会话
        public const int PkgNotCompleted        = 123;   //网络数据包不完整
        public const int SendFailed             = 124;   //消息发送失败
        
        public const int StayInQueue            = 125;   //在排队序列
        public const int SvrIsFull              = 126;   //服务器已满
        public const int TokenSvrError          = 127;   //token鉴权服务器异常
        public const int AuthFailed             = 128;   //校验失败

        //http错误
        public const int HttpOtherError         = 270;   //HTTP其它错误
        public const int HttpBadVersion         = 271;   //版本错误
        public const int HttpBadURL             = 272;   //访问URL错误
        public const int HttpBadMethod          = 273;   //不支持的乷访问方式
        public const int HttpReqToLong          = 274;   //请求数据太长
        public const int HttpBadHeader          = 275;   //错误Header

        public const int Others                 = 10000;   //其它应用相关错误

        public const int KakaoBase              = 20000;   //KAKAO error = KakaoBase + KakaoRetCode

        //Openapi
        // 自定义错误码
        public const int ExceedLimit              = 19968; // 不满足发起添加好友请求接口的条件：处于冷却期或受邀请的好友数达到上限
        public const int AlreadyInvited           = 19969; // 好友已经是自己的好友
        public const int BlockUser                = 19983; // 服务器不存在用户

        // AimingLink关联账户相关错误
        // 其他平台（非游戏中心）账户操作相关错误
        public const int LocalDateError			= 30001;	// 客户端自身errno所定义的错误
        public const int PermissionError			= 30002;	// 权限错误
        public const int BindTargetError			= 30003;	// 拉起第三方登录界面产生的错误，目前有：1, 用户主动取消，2, 超时，3, 已经存在其他账户绑定了你将要绑定的帐户，请根据具体情况，给出提示信息给玩家。

        // 游戏中心（GameCenter）平台关联账户操作相关错误
        public const int AimingLink_InvalidResponse		= 30010;	// 服务端响应无效
        public const int AimingLink_NoLinkAuthToken		= 30011;	// 没有关联用令牌
        public const int AimingLink_NoGameCenterLogin		= 30012;	// 没有关联到用户设备的游戏中心账户。（例如，用户退出游戏中心账户）
        public const int AimingLink_CancelLogin			= 30013;	// 用户取消登入
        public const int AimingLink_PermissionDenied		= 30014;	// 民主设置禁止了关联用户设备的游戏中心账户行为
        public const int AimingLink_AlreadyOpenedGUI		= 30015;	// 关联游戏中心账户界面已经打开（例如，当此接口被多次调用）
        public const int AimingLink_InvalidCall			= 30016;	// 调用此接口违背规则
        public const int AimingLink_Canceled			= 30017;	// 调用被取消
        public const int AimingLink_NetworkError			= 30018;	// 网络错误
        public const int AimingLink_NothingProviderAccessToken	= 30019;	// 没有与登录的AimingLink账户关联的账户
        public const int AimingLink_ProviderAlreadyConnected	= 30020;	// 游戏中心与AimingLink账户已经有过关联了
        public const int AimingLink_AccountAlreadyUsed		= 30021;	// AimingLink账户已经与另外的游戏中心账户关联过
        public const int AimingLink_NotFound			= 30022;	// 要关联的账户丢失
        public const int AimingLink_RetryLimitExceeded		= 30023;	// 重试的次数已达上线
        public const int AimingLink_ForceConnectionFailed	= 30024;	// 游戏中心与AimingLink账户强制关联失败，可能的原因是：传入的AimingLink账户的CPID与当前游戏的不同！这种情形游戏中心使用认可。
        public const int AimingLink_RestoreUserNotFound	= 30025;	// 恢复，用户未找到
        public const int AimingLink_APIError			= 30026;	// 关联账户接口调用出错
        public const int AimingLink_DiskError			= 30027;	// 磁盘错误

        /// <summary>
        /// RetCode is the only field the int operators and conversions look at; Extend and
        /// ThirdCode also take part in object equality, while Message and ThirdMessage never affect
        /// equality or hashing.
        /// </summary>
        public int RetCode;
        public int Extend;
        public string Message;
        public int ThirdCode;
        public string ThirdMessage;

        /// <summary>
        /// RetCode 0 is Success; Message and ThirdMessage stay null, which ToString treats like
        /// empty.
        /// </summary>
        public ApolloResult()
        {
            RetCode = 0;
        }

        public ApolloResult(int ret, string msg = "")
        {
            RetCode = ret;
            Message = msg;
        }

        /// <summary>
        /// The order is code, third-party code, message, third-party message, which differs from
        /// the field declaration order.
        /// </summary>
        public ApolloResult(int ret, int eRet, string msg = "", string eMsg = "")
        {
            RetCode = ret;
            Message = msg;
            ThirdCode = eRet;
            ThirdMessage = eMsg;
        }

        /// <summary>
        /// Compares RetCode, Extend and ThirdCode and ignores both messages. A boxed int does not
        /// convert here, so result.Equals(0) is false even when result == 0 is true.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            ApolloResult other = obj as ApolloResult;
            if (object.ReferenceEquals(other, null))
                return false;
            return RetCode == other.RetCode && Extend == other.Extend && ThirdCode == other.ThirdCode;
        }

        /// <summary>
        /// XOR of RetCode and Extend; leaving ThirdCode out keeps equal objects hashing alike.
        /// Example: RetCode 5 and Extend 3 give 6.
        /// </summary>
        public override int GetHashCode()
        {
            return RetCode ^ Extend;
        }

        /// <summary>
        /// Always writes RetCode, Extend and ThirdCode, and adds each message with its separator
        /// only when it is non-empty. Example: RetCode 14, Extend 0, Message "x", ThirdCode 0 and
        /// no ThirdMessage give "14, 0, x, 0".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(RetCode);
            sb.Append(", ");
            sb.Append(Extend);
            if (!string.IsNullOrEmpty(Message))
            {
                sb.Append(", ");
                sb.Append(Message);
            }
            sb.Append(", ");
            sb.Append(ThirdCode);
            if (!string.IsNullOrEmpty(ThirdMessage))
            {
                sb.Append(", ");
                sb.Append(ThirdMessage);
            }
            return sb.ToString();
        }

        /// <summary>
        /// ReferenceEquals is used instead of == so the null checks do not re-enter this overloaded
        /// operator; two null references compare equal.
        /// </summary>
        public static bool operator ==(ApolloResult r1, ApolloResult r2)
        {
            if (object.ReferenceEquals(r1, r2))
                return true;
            if (object.ReferenceEquals(r1, null) || object.ReferenceEquals(r2, null))
                return false;
            return r1.RetCode == r2.RetCode && r1.Extend == r2.Extend && r1.ThirdCode == r2.ThirdCode;
        }

        /// <summary>
        /// Mirrors the == operator above case by case, so for any pair exactly one of the two
        /// operators is true.
        /// </summary>
        public static bool operator !=(ApolloResult r1, ApolloResult r2)
        {
            if (object.ReferenceEquals(r1, r2))
                return false;
            if (object.ReferenceEquals(r1, null) || object.ReferenceEquals(r2, null))
                return true;
            return r1.RetCode != r2.RetCode || r1.Extend != r2.Extend || r1.ThirdCode != r2.ThirdCode;
        }

        /// <summary>
        /// Only RetCode is compared. A null result never equals any code, Unknown included, even
        /// though converting null to int gives Unknown.
        /// </summary>
        public static bool operator ==(ApolloResult result, int errorCode)
        {
            if (object.ReferenceEquals(result, null))
                return false;
            return result.RetCode == errorCode;
        }

        public static bool operator !=(ApolloResult result, int errorCode)
        {
            if (object.ReferenceEquals(result, null))
                return true;
            return result.RetCode != errorCode;
        }

        /// <summary>
        /// Same test with the operands swapped, so a code can be written on either side of the
        /// comparison.
        /// </summary>
        public static bool operator ==(int errorCode, ApolloResult result)
        {
            if (object.ReferenceEquals(result, null))
                return false;
            return result.RetCode == errorCode;
        }

        public static bool operator !=(int errorCode, ApolloResult result)
        {
            if (object.ReferenceEquals(result, null))
                return true;
            return result.RetCode != errorCode;
        }

        /// <summary>
        /// Builds a new result with the given code and an empty message, leaving Extend and
        /// ThirdCode at 0; this is what lets a field of this type be assigned an int constant
        /// directly.
        /// </summary>
        public static implicit operator ApolloResult(int errorCode)
        {
            return new ApolloResult(errorCode, string.Empty);
        }

        /// <summary>
        /// A null result converts to Unknown (6) rather than throwing, and any other result gives
        /// its RetCode, dropping every other field.
        /// </summary>
        public static implicit operator int(ApolloResult result)
        {
            if (object.ReferenceEquals(result, null))
                return Unknown;
            return result.RetCode;
        }
    };

    public class ApolloServiceAction
    {
        /*账号服务初始化*/
        public const int AccountInitialize = 101;
        /*支付服务初始化*/
        public const int PayInitialize = 201;
    };

    /// <summary>
    /// Base for types filled from a key=value string; this default FromString returns default(T),
    /// which is null for class types, and subclasses override it to fill themselves and return
    /// this.
    /// </summary>
    public class ApolloStruct<T> : System.MarshalByRefObject
    {
        public virtual T FromString(string src) { return default(T); }
    }

    public class ApolloVersions
    {
        private string apolloVersion;
        public string ApolloVersion { get
	        {
		        return apolloVersion;
	        }
        }
        private Dictionary<string, string> componentVersions = new Dictionary<string, string>();
        public Dictionary<string, string> ComponentVersions { get
	        {
		        return componentVersions;
	        }
        }
        /// <summary>
        /// Splits on '&amp;', dropping empty pieces, then splits each piece on '='. Pieces without
        /// '=' are skipped, and text after a second '=' is dropped. Example:
        /// "Apollo_VER=1&amp;Net=2" sets ApolloVersion to "1" and adds Net to ComponentVersions.
        /// Dictionary.Add throws on a duplicate key, and because the dictionary persists between
        /// calls, parsing the same keys twice throws.
        /// </summary>
        public ApolloVersions FromString(string src)
        {
	        string[] items = src.Split(new char[]{'&'}, StringSplitOptions.RemoveEmptyEntries);
	        foreach(string item in items)
	        {
		        string[] p = item.Split('=');
		        if (p.Length > 1)
		        {
			        if (p[0].CompareTo("Apollo_VER") == 0)
				        apolloVersion = p[1];
			        else
				        componentVersions.Add(p[0],p[1]);
		        }
	        }
	        return this;
        }
        public void Dump()
        {
	        foreach(KeyValuePair<String,String> entry in ComponentVersions)
	        {
	        }
        }
    }

    /// <summary>
    /// Can be filled either from a key=value string or from the binary stream, and both paths set
    /// the same three fields.
    /// </summary>
    public class ApolloToken : ApolloBufferBase
    {
        public ApolloToken() {}
        /// <summary>
        /// Only the keys Type, Value and Expire are used, and other keys are ignored. int.Parse and
        /// long.Parse throw on bad numbers with no catch here, so the exception reaches the caller
        /// with the earlier keys already applied.
        /// </summary>
        public ApolloToken FromString(string src)
        {
	    string[] items = src.Split(new char[]{'&'}, StringSplitOptions.RemoveEmptyEntries);
	    foreach(string item in items)
	    {
		    string[] p = item.Split('=');
		    if (p.Length > 1)
		    {
			    if (p[0].CompareTo("Type") == 0)
				    Type = (ApolloTokenType)(int.Parse(p[1]));
			    else if (p[0].CompareTo("Value") == 0)
				    Value = ApolloStringParser.ReplaceApolloString(p[1]);
                else if (p[0].CompareTo("Expire") == 0)
                    Expire = long.Parse(p[1]);
		    }
	    }
	    return this;
        }

        public ApolloTokenType Type;
        public string Value;
        public long Expire;

        /// <summary>
        /// Writes the enum as an int, then Value, then Expire; ReadFrom below reads in the same
        /// order, and adding a field means changing both. No BeforeEncode override exists here, so
        /// Encode writes no prefix before these fields.
        /// </summary>
        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write((int)Type);
            writer.Write(Value);
            writer.Write(Expire);
        }
        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read<ApolloTokenType>(ref Type);
            reader.Read(ref Value);
            reader.Read(ref Expire);
        }
    };

    /// <summary>
    /// Parsed only from text; its counters are uint, so uint.Parse throws on a negative or
    /// non-numeric value.
    /// </summary>
    public class ApolloWaitingInfo : ApolloStruct<ApolloWaitingInfo>
    {
        public ApolloWaitingInfo() {}
        /*排队序列中的位置*/
        public uint Pos { get; set; }
        /*排队队列长度*/
        public uint QueueLen { get; set; }
        /*预计等待时间*/
        public uint EstimateTime { get; set; } 

        /// <summary>
        /// Same key=value scanning as ApolloToken.FromString. Keys missing from src leave their
        /// properties unchanged, so reusing an instance keeps the values from the previous parse.
        /// </summary>
        public override ApolloWaitingInfo FromString(string src)
        {
            string[] items = src.Split(new char[]{'&'}, StringSplitOptions.RemoveEmptyEntries);
	        foreach(string item in items)
	        {
		        string[] p = item.Split('=');
		        if (p.Length > 1)
		        {
			        if (p[0].CompareTo("Pos") == 0)
				        Pos = uint.Parse(p[1]);
			        else if (p[0].CompareTo("QueueLen") == 0)
				        QueueLen = uint.Parse(p[1]);
                    else if (p[0].CompareTo("EstimateTime") == 0)
                        EstimateTime = uint.Parse(p[1]);
		        }
	        }
	        return this;
        }
    };

    /// <summary>
    ///  实名认证信息封装类
    /// </summary>
    public class ApolloRealNameAuthInfo : ApolloBufferBase
    {
        public int ProvinceID;
        public ApolloIDType IdType;
        public string IdentityNum;
        public string Name;
        public string City;

        /// <summary>
        /// Strings start empty instead of null, so a fresh instance hands WriteTo non-null values
        /// for every string field.
        /// </summary>
        public ApolloRealNameAuthInfo()
        {
            ProvinceID = 0;
            IdType = ApolloIDType.IDCards;
            IdentityNum = string.Empty;
            Name = string.Empty;
            City = string.Empty;
        }

        /// <summary>
        /// Field order here is the wire layout: province, id type as int, identity number, name,
        /// city; ReadFrom must read them in the same sequence.
        /// </summary>
        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write(ProvinceID);
            writer.Write((int)IdType);
            writer.Write(IdentityNum);
            writer.Write(Name);
            writer.Write(City);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read(ref ProvinceID);
            reader.Read<ApolloIDType>(ref IdType);
            reader.Read(ref IdentityNum);
            reader.Read(ref Name);
            reader.Read(ref City);
        }
    }

    /// <summary>
    ///  实名认证结果信息封装类
    /// </summary>
    public class ApolloRealNameAuthResult : ApolloBufferBase
    {
        public ApolloPlatform Platform;
        public ApolloResult Ret;
        public int ErrorCode;
        public string Desc;

        public ApolloRealNameAuthResult()
        {
            Platform = ApolloPlatform.None;
            // Assigning the int constant goes through the implicit conversion, creating a result
            // whose RetCode is Unknown (6).
            Ret = ApolloResult.Unknown;
            ErrorCode = -1;
            Desc = string.Empty;
        }

        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write((int)Platform);
            // The cast uses the implicit int conversion, so only RetCode is written; Extend,
            // ThirdCode and both messages do not survive a round trip, and a null Ret is written
            // as Unknown.
            writer.Write((int)Ret);
            writer.Write(ErrorCode);
            writer.Write(Desc);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            // Reads into local ints and casts afterwards, because the enum field and the
            // ApolloResult field cannot be passed by ref as int. Ret becomes a new result built
            // from the code alone.
            int platform = 0;
            int ret = 0;
            reader.Read(ref platform);
            reader.Read(ref ret);
            reader.Read(ref ErrorCode);
            reader.Read(ref Desc);
            Platform = (ApolloPlatform)platform;
            Ret = (ApolloResult)ret;
        }

    }

	/// <summary>
	/// Every route's wire form starts with its route type as an int, and each subclass calls the
	/// base WriteTo/ReadFrom before handling its own fields.
	/// </summary>
	public abstract class ApolloRouteInfoBase : ApolloBufferBase
    {
        
        /// <summary>
        /// apollo server path 的类型
        /// </summary>
        public ApolloRouteType RouteType { get; protected set; }

        protected ApolloRouteInfoBase(ApolloRouteType routeType)
        {
            RouteType = routeType;
        }

        /// <summary>
        /// 拷贝实体数据
        /// </summary>
        /// <returns></returns>
        public ApolloRouteInfoBase CopyInstance()
        {
            // The subclass builds the copy through its default constructor, which sets its own
            // route type. The source's RouteType is then copied over it, since ReadFrom may have
            // changed that value. A null from onCopyInstance is returned as is.
            ApolloRouteInfoBase obj = onCopyInstance();
            if (obj != null)
                obj.RouteType = RouteType;
            return obj;
        }

        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write((int)RouteType);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            // The type read from the stream replaces RouteType without any check against the
            // subclass's own kind.
            int buf = 0;
            reader.Read(ref buf);
            RouteType = (ApolloRouteType)buf;
        }

        // 拷贝实体数据
        protected abstract ApolloRouteInfoBase onCopyInstance();
    }

    /// <summary>
    /// Wire layout is the route type int, then TypeId and ZoneId as uints.
    /// </summary>
    public class ApolloZoneRouteInfo : ApolloRouteInfoBase
    {
        public uint TypeId;
        public uint ZoneId;

        public ApolloZoneRouteInfo()
            : base(ApolloRouteType.Zone)
        {
            TypeId = 0;
            ZoneId = 0;
        }

        public ApolloZoneRouteInfo(UInt32 typeId, UInt32 zoneId)
            : base(ApolloRouteType.Zone)
        {
            TypeId = typeId;
            ZoneId = zoneId;
        }

        public override void WriteTo(ApolloBufferWriter writer)
        {
            base.WriteTo(writer);
            writer.Write(TypeId);
            writer.Write(ZoneId);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            base.ReadFrom(reader);
            reader.Read(ref TypeId);
            reader.Read(ref ZoneId);
        }

        /// <summary>
        /// Copies only the subclass fields; CopyInstance in the base sets RouteType afterwards.
        /// </summary>
        protected override ApolloRouteInfoBase onCopyInstance()
        {
            ApolloZoneRouteInfo obj = new ApolloZoneRouteInfo();
            obj.TypeId = TypeId;
            obj.ZoneId = ZoneId;
            return obj;
        }
    }

    /// <summary>
    /// Wire layout is the route type int followed by ServerId as a ulong.
    /// </summary>
    public class ApolloServerRouteInfo : ApolloRouteInfoBase
    {
        public ulong ServerId;

        public ApolloServerRouteInfo()
            : base(ApolloRouteType.Server)
        {
            ServerId = 0;
        }

        public ApolloServerRouteInfo(UInt64 serverId)
            : base(ApolloRouteType.Server)
        {
            ServerId = serverId;
        }

        public override void WriteTo(ApolloBufferWriter writer)
        {
            base.WriteTo(writer);
            writer.Write(ServerId);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            base.ReadFrom(reader);
            reader.Read(ref ServerId);
        }

        protected override ApolloRouteInfoBase onCopyInstance()
        {
            ApolloServerRouteInfo obj = new ApolloServerRouteInfo();
            obj.ServerId = ServerId;
            return obj;
        }

        /// <summary>
        /// If the text under ServerId does not parse as an unsigned number, TryParse sets ServerId
        /// to 0, overwriting any earlier value rather than keeping it.
        /// </summary>
        public ApolloServerRouteInfo FromString(string data)
	    {
            ApolloStringParser parser = new ApolloStringParser(data);
            ulong.TryParse(parser.GetString("ServerId"), out ServerId);
		    return this;
	    }
    }

    /// <summary>
    /// Has no parameterless constructor, so decoding needs an existing instance; ReadFrom replaces
    /// the Ips reference instead of adding to the list passed to the constructor.
    /// </summary>
    public class ApolloConnectIps : ApolloBufferBase
    {
        public List<string> Ips;
        public ApolloConnectIps(List<string> iplist)
        {
            Ips = iplist;
        }

        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write<string>(Ips);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read<List<string>>(ref Ips);
        }
    }

    public class ApolloLoginInfo : ApolloStruct<ApolloLoginInfo>
    {
        public ApolloAccountInfo AccountInfo;
        public ApolloWaitingInfo WaitingInfo;
        public ApolloServerRouteInfo ServerInfo;
        public string CurrentIp;

        public ApolloLoginInfo() { }

        /// <summary>
        /// AccountInfo, WaitingInfo and CurrentIp are overwritten on every call. ServerInfo is
        /// rebuilt only when the ServerInfo text is non-null, after ReplaceApolloStringQuto has
        /// processed it; otherwise the previous ServerInfo stays.
        /// </summary>
        public override ApolloLoginInfo FromString(String src)
	    {
  			ApolloStringParser parser = new ApolloStringParser(src);
			AccountInfo = parser.GetObject<ApolloAccountInfo>("AccountInfo");
			WaitingInfo = parser.GetObject<ApolloWaitingInfo>("WaitingInfo");
            String s = parser.GetString("ServerInfo");
            if (s != null)
            {
                s = ApolloStringParser.ReplaceApolloStringQuto(s);
                ServerInfo = new ApolloServerRouteInfo();
                ServerInfo.FromString(s);
            }
            CurrentIp = parser.GetString("CurrentIp");
			return this;
	    }
    }
}
