// Stand-in for the GCloud SDK core: the class GCloud behind IGCloud.Instance, its error and token
// codes, the account info and route base it hands over. Initialize only records its arguments.
using System;
using System.Collections.Generic;

namespace GCloud
{
    public enum ErrorCode { Success = 0, Error = 1, NetworkException = 2, Timeout = 3, InvalidArgument = 4, NotInitialized = 101 }

    public enum TokenType { None = 0, Access = 1, Refresh = 2, Pay = 3 }

    public class GCloud : IGCloud
    {
        private LogPriority logPriority = LogPriority.Info;
        private LogHandler logHandler;

        public override void SetLogger(LogPriority pri, LogHandler callback)
        {
            logPriority = pri;
            logHandler = callback;
        }

        public override Result Initialize(InitializeInfo initInfo)
        {
            if (initInfo == null)
                return new Result(ErrorCode.InvalidArgument);
            GCloudCommon.InitializeInfo = initInfo;
            return new Result(ErrorCode.Success);
        }
    }

    public class AccountInfo : Apollo.ApolloBufferBase
    {
        public int Channel;
        public string OpenId;
        public List<Token> Tokens = new List<Token>();

        public override void WriteTo(Apollo.ApolloBufferWriter writer)
        {
            writer.Write(Channel);
            writer.Write(OpenId);
            writer.Write(Tokens);
        }

        public override void ReadFrom(Apollo.ApolloBufferReader reader)
        {
            reader.Read(ref Channel);
            reader.Read(ref OpenId);
            reader.Read(ref Tokens);
        }
    }

    public abstract class RouteInfoBase : Apollo.ApolloBufferBase
    {
        public RouteType RouteType;

        protected RouteInfoBase(RouteType type)
        {
            RouteType = type;
        }

        public RouteInfoBase CopyInstance()
        {
            return onCopyInstance();
        }

        protected abstract RouteInfoBase onCopyInstance();

        public override void WriteTo(Apollo.ApolloBufferWriter writer)
        {
            writer.Write(RouteType);
        }

        public override void ReadFrom(Apollo.ApolloBufferReader reader)
        {
            reader.Read(ref RouteType);
        }
    }
}
