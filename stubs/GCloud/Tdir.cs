// Stand-in for the GCloud directory service (Tdir): server tree queries. There is no directory
// server here: a query answers, on the next Update, with an empty tree.
using System;
using System.Collections.Generic;

namespace GCloud
{
    public enum TdirResult
    {
        TdirNoError = 0, TDIR_ERROR = 1, ParamError = 2, AllIpConnectFail = 3, NeedRecvDoneStatus = 4,
        NoServiceTable = 5, UnInit = 100, WaitForQuery = 101, WaitForRecv = 102, RecvDone = 103,
    }

    public enum TreeNodeType { Category = 0, Leaf = 1 }

    [Flags]
    public enum TreeNodeFlag { None = 0, Fine = 1, Heavy = 2, Crown = 4, Unavailable = 8 }

    [Flags]
    public enum TreeNodeTag { None = 0, New = 1, Recommend = 2, Hot = 4 }

    public struct TdirUserRoleInfo
    {
        public int zoneID;
        public ulong roleID;
        public uint lastLoginTime;
        public string roleName;
        public string roleLevel;
        public uint appLen;
        public byte[] appBuff;
    }

    public struct TdirStaticInfo
    {
        public int cltAttr;
        public int cltAttr1;
        public string appAttr;
    }

    public struct TdirServiceTable
    {
        public uint updateTime;
        public int zoneID;
        public uint appLen;
        public byte[] appBuff;
    }

    public class TdirTreeNode
    {
        public int nodeID;
        public int parentID;
        public int flag;
        public string name;
        public int nodeType;
        public int svrFlag;
        public int status;
        public TdirStaticInfo staticInfo;
        public TdirDynamicInfo dynamicInfo;
        public List<TdirUserRoleInfo> userRoleInfo;
    }

    public abstract class TreeNodeBase : Apollo.ApolloBufferBase
    {
        public uint Id;
        public uint ParentId;
        public string Name;
        public TreeNodeType Type;
        public TreeNodeTag Tag;
        public TdirCustomData CustomData = new TdirCustomData();

        protected TreeNodeBase(TreeNodeType type)
        {
            Type = type;
        }

        public bool IsRoot()
        {
            return ParentId == 0;
        }
    }

    public class TDirRoleInfo
    {
        public int LeafId;
        public ulong RoleId;
        public long LastLoginTime;
        public string RoleName;
        public int RoleLevel;
        public string UserData;
    }

    public class TDirRoleCollection : Apollo.ApolloBufferBase
    {
        public List<TDirRoleInfo> RoleInfos = new List<TDirRoleInfo>();

        public override void WriteTo(Apollo.ApolloBufferWriter writer)
        {
            writer.Write(RoleInfos.Count);
        }

        public override void ReadFrom(Apollo.ApolloBufferReader reader)
        {
            int n = 0;
            reader.Read(ref n);
            RoleInfos.Clear();
        }
    }

    public class TreeCollection
    {
        public List<TreeInfo> TreeList = new List<TreeInfo>();
    }

    public interface IApolloTdir
    {
        TdirResult Query(string url, string openID, int treeId);
        TdirResult Status();
        TdirResult Recv(int timeout);
        TdirResult GetTreeNodes(ref List<TdirTreeNode> nodeList);
        TdirResult GetErrorCode();
        string GetErrorString();
    }

    public class Tdir : ITdir
    {
        public static readonly Tdir Instance = new Tdir();
        private readonly Queue<Action> pending = new Queue<Action>();
        private bool inited;

        public event QueryAllHandler QueryAllEvent;
        public event QueryTreeHandler QueryTreeEvent;
        public event QueryLeafHandler QueryLeafEvent;

        public bool Initialize(TdirInitInfo initInfo)
        {
            inited = initInfo != null && !string.IsNullOrEmpty(initInfo.Url);
            return inited;
        }

        public int QueryAll()
        {
            pending.Enqueue(() => { if (QueryAllEvent != null) QueryAllEvent(new Result(ErrorCode.Success), new TreeCollection()); });
            return 0;
        }

        public int QueryTree(int treeId)
        {
            pending.Enqueue(() => { if (QueryTreeEvent != null) QueryTreeEvent(new Result(ErrorCode.Success), new TreeInfo()); });
            return 0;
        }

        public int QueryLeaf(int treeId, int leafId)
        {
            pending.Enqueue(() => { if (QueryLeafEvent != null) QueryLeafEvent(new Result(ErrorCode.Success), null); });
            return 0;
        }

        public void Update()
        {
            while (pending.Count > 0)
                pending.Dequeue()();
        }

        public bool IsConnected()
        {
            return inited;
        }
    }
}
