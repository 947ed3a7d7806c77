/*
 * Carries an open id to the native apollo library to initialize the no-account mode. Initialize
 * checks its argument, encodes the init info with ApolloBufferBase.Encode, and passes the bytes
 * and their length to native code.
 */
using System.Runtime.InteropServices;

namespace Apollo
{
    public sealed class NoneAccountInitInfo : ApolloBufferBase
    {
        public string OpenId;

        public NoneAccountInitInfo(string openID)
        {
            this.OpenId = openID;
        }

        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write(this.OpenId);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read(ref this.OpenId);
        }
    }

    public sealed class NoneAccountService
    {
        [DllImport("apollo", CallingConvention = CallingConvention.Cdecl)]
        static extern bool apollo_none_account_initialize([MarshalAs(UnmanagedType.LPArray)] byte[] data, int len);
        
        public NoneAccountService()
        {}

        /// <summary>
        /// Returns InvalidArgument for null input and Failed when encoding fails or yields no
        /// buffer; otherwise it calls native code and returns Success.
        /// </summary>
        public static ApolloResult Initialize(NoneAccountInitInfo initInfo)
        {
            if (initInfo == null) {
                return ApolloResult.InvalidArgument;
            }

            byte[] buffer = null;
            if (initInfo.Encode(out buffer) && buffer != null) 
            {
                apollo_none_account_initialize(buffer, buffer.Length);
                return ApolloResult.Success;
            }

            return ApolloResult.Failed;
        }
    }
}
