/*
 * Defines a serializable init payload for a custom account and a singleton plugin that registers
 * the custom account adapter with the native apollo library. CustomAccountInitInfo writes and
 * reads its app id, platform, open id and token list in one fixed order, so WriteTo and ReadFrom
 * must change together. The adapter supplies no pay response info and no services, returning null
 * for both.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Apollo
{
    public class CustomAccountInitInfo : ApolloBufferBase
    {
        public string AppId;
        public ApolloPlatform Platform;
        public string OpenId;

        private List<ApolloToken> tokenList;

        public CustomAccountInitInfo()
        {
            // Strings stay null and the token list stays unset; only the platform gets a starting
            // value, None.
            Platform = ApolloPlatform.None;
        }

        public CustomAccountInitInfo(string appid, ApolloPlatform platform, string openId, List<ApolloToken> tokenList)
        {
            AppId = appid;
            Platform = platform;
            OpenId = openId;
            this.tokenList = tokenList;
        }

        public List<ApolloToken> TokenList
        {
            get {
                // Created lazily, so callers and WriteTo get an empty list instead of null when no
                // list was given or read.
                if (tokenList == null) {
                    tokenList = new List<ApolloToken>();
                }
                return tokenList;
            }
        }

        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write(this.AppId);
            writer.Write(this.Platform);
            writer.Write(this.OpenId);
            writer.Write<ApolloToken>(this.TokenList);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read(ref AppId);
            reader.Read<ApolloPlatform>(ref this.Platform);
            reader.Read(ref this.OpenId);
            // Reads straight into the backing field and bypasses the lazy getter, so the field may
            // still end up null.
            reader.Read<List<ApolloToken>>(ref tokenList);
        }
    }

    public class CustomAccountAdapter : PluginBase
    {
        public static CustomAccountAdapter Instance = new CustomAccountAdapter();

        private CustomAccountAdapter()
        {}

        public override bool Install() 
        {
            apollo_custom_account_adapter_install();
            return true;
        }

        public override string GetPluginName()
        {
            return "Custom";
        }

        public override ApolloBufferBase CreatePayResponseInfo(int action)
        {
            return null;
        }

        public override IApolloServiceBase GetService(int serviceType)
        {
            return null;
        }

        [DllImport("apollo", CallingConvention = CallingConvention.Cdecl)]
        static extern void apollo_custom_account_adapter_install();
    }
}
