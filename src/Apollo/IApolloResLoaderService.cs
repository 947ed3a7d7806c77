/*
 * Declares a loader that decodes records from a byte buffer into a list, or reads records from a
 * file at one index or at a list of indexes.
 */
using System.Collections.Generic;

namespace Apollo
{
    /// <summary>
    /// 资源加载服务
    /// </summary>
    public interface IApolloResLoaderService : IApolloServiceBase
    {
        bool LoadTdrBin<T>(byte[] assetBuffer, ref List<T> records) where T : ApolloTdr.NonTlv.tsf4g_csharp_interface, new();

        bool GetRecordByIndex<T>(string filePath, int index, ref T record) where T : ApolloTdr.NonTlv.tsf4g_csharp_interface, new();

        bool GetRecordByIndex<T>(string filePath, List<int> indexs, ref List<T> records) where T : ApolloTdr.NonTlv.tsf4g_csharp_interface, new();
    }
}
