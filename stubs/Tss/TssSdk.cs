// Stand-in for the TSS anti-cheat SDK (TssSdk): no native library here; the calls keep nothing the
// game hands over and produce no anti-cheat data. Encrypt and decrypt copy the bytes unchanged.
using System;

public class TssSdk
{
    public enum EENTRYID
    {
        ENTRY_ID_QZONE = 1,
        ENTRY_ID_MM = 2,
        ENTRY_ID_OTHERS = 3,
        ENTRY_ID_QQ = 4,
    }

    public enum EGAMESTATUS
    {
        GAME_STATUS_FRONTEND = 1,
        GAME_STATUS_BACKEND = 2,
    }

    public enum AntiEncryptResult
    {
        ANTI_ENCRYPT_OK = 0,
        ANTI_NOT_NEED_ENCRYPT = 1,
    }

    public enum AntiDecryptResult
    {
        ANTI_DECRYPT_OK = 0,
        ANTI_DECRYPT_FAIL = 1,
    }

    public class AntiDataInfo
    {
        public ushort anti_data_len;
        public IntPtr anti_data;
    }

    public static bool Is64bit()
    {
        return IntPtr.Size == 8;
    }

    public static bool Is32bit()
    {
        return IntPtr.Size == 4;
    }

    public static void TssSdkInit(uint id)
    {
    }

    public static void TssSdkSetGameStatus(EGAMESTATUS status)
    {
    }

    public static void TssSdkSetUserInfo(EENTRYID entryId, string uin, string appId)
    {
    }

    public static void TssSdkSetUserInfoEx(EENTRYID entryId, string uin, string appId, uint worldId, string roleId)
    {
    }

    public static void TssSdkRcvAntiData(byte[] data, ushort length)
    {
    }

    public static AntiEncryptResult TssSdkEncrypt(int cmdId, byte[] src, uint srcLen, ref byte[] tar, ref uint tarLen)
    {
        Copy(src, srcLen, ref tar, ref tarLen);
        return AntiEncryptResult.ANTI_NOT_NEED_ENCRYPT;
    }

    public static AntiDecryptResult TssSdkDecrypt(byte[] src, uint srcLen, ref byte[] tar, ref uint tarLen)
    {
        return Copy(src, srcLen, ref tar, ref tarLen) ? AntiDecryptResult.ANTI_DECRYPT_OK : AntiDecryptResult.ANTI_DECRYPT_FAIL;
    }

    private static bool Copy(byte[] src, uint srcLen, ref byte[] tar, ref uint tarLen)
    {
        if (src == null || srcLen > src.Length || tar == null || tar.Length < srcLen)
            return false;
        Array.Copy(src, tar, srcLen);
        tarLen = srcLen;
        return true;
    }
}
