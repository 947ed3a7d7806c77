using System.IO;
using System.IO.Compression;
using System.Text;

/// <summary>
/// Compresses the text PersistantUtil keeps on disk (gzip over UTF-8) and gives it back.
/// </summary>
public static class SerializeCompressionUtil
{
    public static byte[] CompressedToBytes(string obj)
    {
        byte[] raw = Encoding.UTF8.GetBytes(obj ?? string.Empty);
        using (MemoryStream ms = new MemoryStream())
        {
            using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
            {
                gz.Write(raw, 0, raw.Length);
            }
            return ms.ToArray();
        }
    }

    public static object DecompressToObject(byte[] bytes)
    {
        using (GZipStream gz = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
        using (StreamReader reader = new StreamReader(gz, Encoding.UTF8))
        {
            return reader.ReadToEnd();
        }
    }
}
