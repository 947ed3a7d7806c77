
/*
 * Holds an app id, a numeric Uin and a password, and moves them to and from an Apollo buffer
 * through WriteTo and ReadFrom in one fixed field order.
 */
namespace Apollo
{
    public class WinAccountInitInfo : ApolloBufferBase
    {
        public string AppId;
        public ulong Uin;
        public string Password;

        public WinAccountInitInfo(string appid, ulong uin, string password)
        {
            this.AppId = appid;
            this.Uin = uin;
            this.Password = password;
        }

        /// <summary>
        /// ReadFrom must read the fields in this order: AppId, Uin, Password.
        /// </summary>
        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write(this.AppId);
            writer.Write(this.Uin);
            writer.Write(this.Password);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read(ref this.AppId);
            // Uin is read as the same ulong type that WriteTo wrote, so the Password read after it
            // stays aligned.
            reader.Read(ref this.Uin);
            reader.Read(ref this.Password);
        }
    }
}
