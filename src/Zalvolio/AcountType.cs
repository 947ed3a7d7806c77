/*
 * Holds account-type codes as string constants; the struct has no instance fields.
 */
namespace Zalvolio
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    public struct AcountType
    {
        public const string QQ = "qq";
        public const string Wechat = "wx";
        public const string Guest = "guest";
    }
}
