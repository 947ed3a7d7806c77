/*
 * Declares GCloud directory types: dynamic node info, server flags and an ITdir interface. Its
 * QueryAll, QueryTree and QueryLeaf calls return an int, and their results arrive through the
 * matching events.
 */
using System.Runtime.InteropServices;


namespace GCloud
{
    public struct TdirDynamicInfo
    {
        [MarshalAs(UnmanagedType.LPStr)]
        public string appAttr;   
        [MarshalAs(UnmanagedType.LPStr)]
        public string connectUrl;   
        [MarshalAs(UnmanagedType.LPStr)]
        public string pingUrl;     
    };

    /// <summary>
    /// 服务器标记
    /// </summary>
    public enum SvrFlag
    {
        NoFlag = 0,
        New = 1,
        Recommend = 2,
        Hot = 3,
    };

    /// <summary>
    /// 查询全部目录树回调
    /// </summary>
    public delegate void QueryAllHandler(Result result, TreeCollection treeList);

    /// <summary>
    /// 查询单棵目录树回调
    /// </summary>
    public delegate void QueryTreeHandler(Result result, TreeInfo nodeList);

    /// <summary>
    /// 查询叶子节点回调
    /// </summary>
    public delegate void QueryLeafHandler(Result result, NodeWrapper node);

    /// <summary>
    /// 目录服务
    /// </summary>
    public interface ITdir
    {
        event QueryAllHandler QueryAllEvent;
        event QueryTreeHandler QueryTreeEvent;
        event QueryLeafHandler QueryLeafEvent;

        /// <summary>
        /// Initialize returns a bool, while each query returns an int code and finds trees and
        /// leaves by int ids.
        /// </summary>
        bool Initialize(TdirInitInfo initInfo);
        int QueryAll();
        int QueryTree(int treeId);
        int QueryLeaf(int treeId, int leafId);
        void Update();
        bool IsConnected();
    }

}
