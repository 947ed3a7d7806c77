/*
 * Builds a support page URL from user details. GetSupportUrl asks a Java class for it, while
 * getSupportUrlCommon builds it in C#. There the user fields are URL-encoded, a token is the MD5
 * hex of openid plus key, and the whole query string is DES-encrypted with key and appended as
 * hex. The other helpers give alternative DES-to-hex and byte-to-hex conversions.
 */
using UnityEngine;
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.IO;

/// <summary>
/// Android和iOS提供 QQ客服 官方api的集合
/// </summary>
public class Tucao
{
    #region Common
    [DllImport("__Internal")]
    private static extern string _get_app_url(string fid, string openid, string privateKey, string nickname, string headimgurl);

    #endregion

    #region Android

    private static string[] strDigits = new String[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "a", "b", "c", "d", "e", "f" };

    private static char[] HEX_CHARS = "0123456789abcdef".ToCharArray();

    public static string GetSupportUrl(string fid, string key , string headimgurl , string nickname, string openid)
    {
        using (AndroidJavaClass jc = new AndroidJavaClass("com.qq.support.Tucao"))
        {
            if (jc == null) return "www.qq.com"; // return localurl for unity editor
            return jc.CallStatic<string>("getSupportUrl", fid, key, headimgurl, nickname, openid);
        }
    }

    /// <summary>
    /// key is used directly as the DES key bytes, so it must be exactly 8 bytes in UTF-8 or Encrypt
    /// throws.
    /// </summary>
    public static string getSupportUrlCommon(string fid, string key, string headimgurl, string nickname, string openid)
    {
        StringBuilder url = new StringBuilder("https://support.qq.com/embed/app/");
        url.Append(fid).Append("?");

        StringBuilder data = new StringBuilder();
        data.Append("headimgurl=").Append(UrlEncode(headimgurl)).Append("&");
        data.Append("nickname=").Append(UrlEncode(nickname)).Append("&");
        // The token is the MD5 of openid and key concatenated, as 32 lowercase hex characters.
        data.Append("token=").Append(GetMd5(openid + key)).Append("&");
        data.Append("openid=").Append(openid);
        url.Append("data=").Append(Encrypt(data.ToString(), key));

        return url.ToString();
    }

    /// <summary>
    /// EscapeDataString encodes spaces as %20, which are then turned into + as in form encoding,
    /// e.g. "a b" becomes "a+b".
    /// </summary>
    private static string UrlEncode(string url)
    {
        return Uri.EscapeDataString(url).Replace("%20", "+");
    }

    /// <summary>
    /// Gives the same output form as Encrypt but turns bytes into hex with byteToString.
    /// Exceptions, such as a key of the wrong length, propagate.
    /// </summary>
    public static string EncryptDES(string encryptString, string encryptKey)
    {
        byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(encryptKey);
        byte[] rgbIV = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
        DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
        byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(encryptString);
        //转换成字节数组
        MemoryStream mStream = new MemoryStream();
        CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
        cStream.Write(inputByteArray, 0, inputByteArray.Length);
        dCSP.Clear();
        dCSP = null;
        try
        {
            cStream.FlushFinalBlock();
        }
        finally
        {
            cStream.Close();
        }
        return byteToString(mStream.ToArray());
    }

    /// <summary>
    /// Works like Encrypt, but any failure, such as a key not 8 bytes long, returns the plain data
    /// unchanged instead of throwing.
    /// </summary>
    public static string Encode(string data, string encryptKey)
    {
        try
        {
            byte[] key = Encoding.UTF8.GetBytes(encryptKey);
            DESCryptoServiceProvider desProvider = new DESCryptoServiceProvider();
            byte[] plainBytes = Encoding.UTF8.GetBytes(data);

            using (MemoryStream stream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(stream,desProvider.CreateEncryptor(key, new byte[8]), CryptoStreamMode.Write))
                {
                    cryptoStream.Write(plainBytes, 0, plainBytes.Length);
                    try
                    {
                        cryptoStream.FlushFinalBlock();
                    }
                    finally
                    {
                        cryptoStream.Close();

                        desProvider.Clear();
                        desProvider = null;
                    }
                    
                    return ToHexString(stream.ToArray());
                }
            }
        }
        catch (Exception)
        {
            return data;
        }
    }

    /// <summary>
    /// Splits the value into its high and low nibble to index strDigits, e.g. 171 gives 10 and 11,
    /// "ab".
    /// </summary>
    private static string byteToArrayString(byte bByte)
    {
        int iRet = bByte;
        if (iRet < 0)
        {
            iRet += 256;
        }
        int i1 = iRet / 16;
        int i2 = iRet % 16;
        return strDigits[i1] + strDigits[i2];
    }

    private static string byteToString(byte[] bByte)
    {
        StringBuilder sBuffer = new StringBuilder();
        for (int i = 0; i < bByte.Length; i++)
        {
            sBuffer.Append(byteToArrayString(bByte[i]));
        }
        return sBuffer.ToString();
    }

    /// <summary>
    /// Null input gives an empty string; each byte becomes two lowercase hex digits.
    /// </summary>
    public static string ToHexString(byte[] bytes)
    {
        string hexString = string.Empty;
        if (bytes != null)
        {
            StringBuilder strB = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
            {
                strB.Append(bytes[i].ToString("x2"));
            }
            hexString = strB.ToString();
        }
        return hexString;
    }

    /// <summary>
    /// Null input returns null; otherwise the result is 32 lowercase hex characters of the MD5 of
    /// the UTF-8 bytes.
    /// </summary>
    public static string GetMd5(string input)
    {
        if (input == null)
        {
            return null;
        }

        MD5 md5 = MD5.Create();
        byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < hash.Length; i++)
        {
            sb.Append(hash[i].ToString("x2"));
        }
        return sb.ToString();
    }

    /// <summary>
    /// Copies the plaintext into the CryptoStream in 1024-byte chunks until a read returns 0, then
    /// returns the ciphertext as lowercase hex.
    /// </summary>
    public static string Encrypt(string clearText, string key)
    {
        SymmetricAlgorithm des = SymmetricAlgorithm.Create("DES");
        des.Key = Encoding.UTF8.GetBytes(key);
        des.IV = new byte[8];
        ICryptoTransform ict = des.CreateEncryptor();
        byte[] inArray = Encoding.UTF8.GetBytes(clearText); //字符串和 byte数组的转换
        MemoryStream ms = new MemoryStream(inArray);
        MemoryStream cipherStream = new MemoryStream();
        CryptoStream cs = new CryptoStream(cipherStream, ict, CryptoStreamMode.Write);

        int size = 1024;
        int count = 0;
        byte[] bytes = new byte[size];
        do
        {
            count = ms.Read(bytes, 0, size);

            cs.Write(bytes, 0, count);
        } while (count > 0);
        // FlushFinalBlock must run before cipherStream is read, or the last padded block would be
        // missing from the output.
        cs.FlushFinalBlock();
        bytes = cipherStream.ToArray();
        return ToHexString(bytes);
    }

    #endregion
}
