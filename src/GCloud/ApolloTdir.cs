/*
 * Wraps the object returned by Tdir.Instance behind a poll-style interface. Query checks the URL
 * and openID, initializes that object and requests one tree. The caller then calls Recv
 * repeatedly, and each call runs the object's Update. Replies arrive through the handlers
 * registered in the constructor. These copy the reply's result into errorCode and errorString,
 * move status to RecvDone on success, and flatten the returned nodes into TdirTreeNode records.
 * GetTreeNodes hands that list out only once status is RecvDone.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace GCloud
{

    public class ApolloTdir : Apollo.ApolloObject, IApolloTdir
    {
        /// <summary>
        /// Set once in the constructor; every initialization, query, update and event subscription
        /// goes through it.
        /// </summary>
        private ITdir tdir;
        /// <summary>
        /// Replaced by each all-trees or single-tree reply, even a failed one, and null when the
        /// reply carried no tree; GetTreeNodes hands out this same reference.
        /// </summary>
        private List<TdirTreeNode> nodeList;
        /// <summary>
        /// Query sets ParamError for bad input or TdirNoError when it proceeds, and ConvertResult
        /// sets it from each reply; Recv stops updating while it is AllIpConnectFail.
        /// </summary>
        private TdirResult errorCode;
        private string errorString = "no error";
        /// <summary>
        /// Moves from WaitForQuery after construction, to UnInit and then WaitForRecv inside Query,
        /// and to RecvDone when a successful reply arrives.
        /// </summary>
        private TdirResult status = TdirResult.UnInit;
        private int treeId;

        public ApolloTdir()
        {
            tdir = Tdir.Instance;

            // All-trees reply: every node of every tree goes into one list. The error fields are
            // updated whether or not the reply succeeded, but status only advances on success, so
            // after a failed reply GetTreeNodes keeps returning NeedRecvDoneStatus.
            tdir.QueryAllEvent += (Result result, TreeCollection treeList) =>
            {
                this.ConvertResult(result);
                if (result.ErrorCode == ErrorCode.Success)
                {
                    this.status = TdirResult.RecvDone;
                }
                this.nodeList = this.ConvertTreeList(treeList);
            };

            // Single-tree reply to the QueryTree call made by Query, handled the same way but
            // converting one tree.
            tdir.QueryTreeEvent += (Result result, TreeInfo tree) =>
            {
                this.ConvertResult(result);
                if (result.ErrorCode == ErrorCode.Success)
                {
                    this.status = TdirResult.RecvDone;
                }
                this.nodeList = this.ConvertNodeList(tree);
            };

            tdir.QueryLeafEvent += (Result result, NodeWrapper node) =>
            {
            };

            // Runs after the three handlers are attached, so a fresh object reports WaitForQuery.
            status = TdirResult.WaitForQuery;
        }

        public void TdirLog(string msg)
        {
        }

        /// <summary>
        /// Sets the level on the ADebug type itself, so it applies to all ADebug output, not just
        /// this object; DisableLog below does the same with None.
        /// </summary>
        public TdirResult EnableLog()
        {
            Apollo.ADebug.Level = Apollo.ADebug.LogPriority.Info;
            return TdirResult.TdirNoError;
        }

        public TdirResult DisableLog()
        {
            Apollo.ADebug.Level = Apollo.ADebug.LogPriority.None;
            return TdirResult.TdirNoError;
        }

        public TdirResult GetErrorCode()
        {
            return this.errorCode;
        }

        public string GetErrorString()
        {
            return this.errorString;
        }

        /// <summary>
        /// Starts a query but does not wait for it; the tree arrives later through the single-tree
        /// handler while Recv is being called. A rejected call changes only errorCode, so status,
        /// treeId and the node list keep their previous values. Example: Query(url, "", 3) returns
        /// ParamError and treeId stays unchanged.
        /// </summary>
        public TdirResult Query(string url, string openID, int treeId)
        {
            if (string.IsNullOrEmpty(url))
            {
                this.errorCode = TdirResult.ParamError;
                TdirLog("Query Error: url is null or empty");
                return TdirResult.ParamError;
            }

            if (string.IsNullOrEmpty(openID))
            {
                this.errorCode = TdirResult.ParamError;
                TdirLog("Query Error: openID is null or empty");
                return TdirResult.ParamError;
            }

            this.errorCode = TdirResult.TdirNoError;

            TdirInitInfo info = new TdirInitInfo();
            info.OpenID = openID;
            // Manual update is requested here, and Recv drives the object by calling Update
            // itself.
            info.EnableManualUpdate = true;
            info.Url = url;


            this.treeId = treeId;
            // Reset before Initialize, so if initialization fails status stays UnInit while
            // errorCode is TdirNoError and the call returns TDIR_ERROR.
            this.status = TdirResult.UnInit;

            if (tdir.Initialize(info))
            {
                this.status = TdirResult.WaitForRecv;

                tdir.QueryTree(treeId);
                return TdirResult.TdirNoError;
            }

            TdirLog("Query Error Initialize error");
            return TdirResult.TDIR_ERROR;
        }

        public TdirResult Status()
        {
            return this.status;
        }

        /// <summary>
        /// After a failed reply errorCode is AllIpConnectFail, because ConvertResult maps every
        /// failure to it, so Recv returns it without calling Update until Query resets errorCode.
        /// Otherwise it returns TdirNoError whether or not a reply has arrived; callers check
        /// Status to learn that.
        /// </summary>
        public TdirResult Recv(int timeout)
        {
            if (this.errorCode == TdirResult.AllIpConnectFail)
            {
                return this.errorCode;
            }

            if (tdir != null)
            {
                tdir.Update();
            }

            return TdirResult.TdirNoError;
        }

        public TdirResult SetSvrTimeout(int timeout)
        {
            return TdirResult.TdirNoError;
        }

        /// <summary>
        /// Before RecvDone the caller's list is left untouched. Status stays RecvDone until the
        /// next Query, so repeated calls return the same list.
        /// </summary>
        public TdirResult GetTreeNodes(ref List<TdirTreeNode> nodeList)
        {
            if (Status() == TdirResult.RecvDone)
            {
                nodeList = this.nodeList;
                return TdirResult.TdirNoError;
            }

            return TdirResult.NeedRecvDoneStatus;
        }

        /// <summary>
        /// Returns NoServiceTable every time and leaves the caller's table untouched.
        /// </summary>
        public TdirResult GetServiceTable(ref TdirServiceTable table)
        {
            return TdirResult.NoServiceTable;
        }

        /// <summary>
        /// Every non-success code becomes AllIpConnectFail, and the reply's Reason is copied in
        /// both branches, so GetErrorString shows the reply's own text.
        /// </summary>
        private void ConvertResult(Result result)
        {
            switch (result.ErrorCode)
            {
                case ErrorCode.Success:
                    this.errorCode = TdirResult.TdirNoError;
                    this.errorString = result.Reason;
                    break;

                default:
                    this.errorCode = TdirResult.AllIpConnectFail;
                    this.errorString = result.Reason;
                    break;
            }
        }


        /// <summary>
        /// Flattens all trees into one list, in tree order and then node order. A null collection
        /// yields null rather than an empty list. Nodes keep only nodeID and parentID, so the tree
        /// each node came from is not recorded separately.
        /// </summary>
        private List<TdirTreeNode> ConvertTreeList(TreeCollection treeList)
        {
            if (treeList == null)
            {
                return null;
            }

            List<TdirTreeNode> nodeList = new List<TdirTreeNode>();

            if(treeList != null){
                for (int i = 0; i <treeList.TreeList.Count; i++)
                {
                    TreeInfo ti = treeList.TreeList[i];

                    for (int j = 0; j < ti.NodeList.Count; j++)
                    {
                        NodeWrapper node = ti.NodeList[j];
                        TreeNodeBase tb = node.GetNode();
                        TdirTreeNode item = new TdirTreeNode();
                        item.nodeID = (int)tb.Id;
                        item.parentID = (int)tb.ParentId;
                        item.flag = 0;
                        item.name = tb.Name;
                        // nodeType is 0 for Category and 1 for Leaf.
                        switch (tb.Type)
                        {
                            case TreeNodeType.Category:
                            {
                                item.nodeType = 0;
                                break;
                            }
                            case TreeNodeType.Leaf:
                            {
                                item.nodeType = 1;
                                break;
                            }
                        }
                        // Tag is a bit set, but only one svrFlag is reported, taken in the order
                        // New, Recommend, Hot; e.g. a node tagged Recommend and Hot gets 2.
                        if ((tb.Tag & TreeNodeTag.New) != 0)
                        {
                            item.svrFlag = 1;
                        }
                        else if ((tb.Tag & TreeNodeTag.Recommend) != 0)
                        {
                            item.svrFlag = 2;
                        }
                        else if ((tb.Tag & TreeNodeTag.Hot) != 0)
                        {
                            item.svrFlag = 3;
                        }
                        else
                        {
                            item.svrFlag = 0;
                        }

                        item.staticInfo = new TdirStaticInfo();
                        item.staticInfo.cltAttr = tb.CustomData.Attr1;
                        item.staticInfo.cltAttr1 = tb.CustomData.Attr2;
                        item.staticInfo.appAttr = tb.CustomData.UserData;

                        item.dynamicInfo = new TdirDynamicInfo();
                        // Only leaves fill dynamic data, status and role info; a category keeps an
                        // empty TdirDynamicInfo.
                        switch (tb.Type)
                        {
                            case TreeNodeType.Category:
                            {
                                break;
                            }
                            case TreeNodeType.Leaf:
                            {
                                // The as-cast yields null when a Leaf-typed node is not a
                                // LeafNode, and then only the common fields are filled.
                                LeafNode leaf = tb as LeafNode;
                                if (leaf != null)
                                {
                                    item.dynamicInfo.connectUrl = leaf.Url;
                                    // Load flags use the same first-match rule: Fine gives 1,
                                    // Heavy 2, Crown 3, otherwise 0; e.g. Heavy together with
                                    // Crown gives 2.
                                    if ((leaf.Flag & TreeNodeFlag.Fine) != 0)
                                    {
                                        item.status = 1;
                                    }
                                    else if ((leaf.Flag & TreeNodeFlag.Heavy) != 0)
                                    {
                                        item.status = 2;
                                    }
                                    else if ((leaf.Flag & TreeNodeFlag.Crown) != 0)
                                    {
                                        item.status = 3;
                                    }
                                    else
                                    {
                                        item.status = 0;
                                    }

                                    item.userRoleInfo = ConvertUserRoleInfo(leaf.RoleCollection);
                                }
                                break;
                            }
                        }
                        nodeList.Add(item);
                    }
                }
            }
            return nodeList;
        }

        /// <summary>
        /// Applies the same per-node mapping as ConvertTreeList to a single tree; a change to the
        /// mapping has to be made in both places. A null tree yields null.
        /// </summary>
        private List<TdirTreeNode> ConvertNodeList(TreeInfo treeInfo)
        {
            if (treeInfo == null)
            {
                return null;
            }

            List<TdirTreeNode> nodeList = new List<TdirTreeNode>();

            for (int i = 0; i < treeInfo.NodeList.Count; i++)
            {
                NodeWrapper node = treeInfo.NodeList[i];
                TreeNodeBase tb = node.GetNode();
                TdirTreeNode item = new TdirTreeNode();
                item.nodeID = (int)tb.Id;
                item.parentID = (int)tb.ParentId;
                item.flag = 0;
                item.name = tb.Name;
                switch (tb.Type)
                {
                    case TreeNodeType.Category:
                        {
                            item.nodeType = 0;
                            break;
                        }
                    case TreeNodeType.Leaf:
                        {
                            item.nodeType = 1;
                            break;
                        }
                }
                if ((tb.Tag & TreeNodeTag.New) != 0)
                {
                    item.svrFlag = 1;
                }
                else if ((tb.Tag & TreeNodeTag.Recommend) != 0)
                {
                    item.svrFlag = 2;
                }
                else if ((tb.Tag & TreeNodeTag.Hot) != 0)
                {
                    item.svrFlag = 3;
                }
                else
                {
                    item.svrFlag = 0;
                }

                item.staticInfo = new TdirStaticInfo();
                item.staticInfo.cltAttr = tb.CustomData.Attr1;
                item.staticInfo.cltAttr1 = tb.CustomData.Attr2;
                item.staticInfo.appAttr = tb.CustomData.UserData;

                item.dynamicInfo = new TdirDynamicInfo();
                switch (tb.Type)
                {
                    case TreeNodeType.Category:
                        {
                            break;
                        }
                    case TreeNodeType.Leaf:
                        {
                            LeafNode leaf = tb as LeafNode;
                            if (leaf != null)
                            {
                                item.dynamicInfo.connectUrl = leaf.Url;
                                if ((leaf.Flag & TreeNodeFlag.Fine) != 0)
                                {
                                    item.status = 1;
                                }
                                else if ((leaf.Flag & TreeNodeFlag.Heavy) != 0)
                                {
                                    item.status = 2;
                                }
                                else if ((leaf.Flag & TreeNodeFlag.Crown) != 0)
                                {
                                    item.status = 3;
                                }
                                else
                                {
                                    item.status = 0;
                                }

                                item.userRoleInfo = ConvertUserRoleInfo(leaf.RoleCollection);
                            }
                            break;
                        }
                }
                nodeList.Add(item);
            }
            return nodeList;
        }

        /// <summary>
        /// A null collection yields null, and null entries are skipped, so the result can be
        /// shorter than RoleInfos.
        /// </summary>
        private List<TdirUserRoleInfo> ConvertUserRoleInfo(TDirRoleCollection roles)
        {
            if (roles == null)
            {
                return null;
            }

            List<TdirUserRoleInfo> roleInfoList = new List<TdirUserRoleInfo>();

            for (int i = 0; i < roles.RoleInfos.Count; i++)
            {
                TDirRoleInfo roleInfo = roles.RoleInfos[i];
                if (roleInfo == null)
                {
                    continue;
                }

                TdirUserRoleInfo info = new TdirUserRoleInfo();
                info.zoneID = roleInfo.LeafId;
                info.roleID = roleInfo.RoleId;
                info.lastLoginTime = (uint)roleInfo.LastLoginTime;
                info.roleName = roleInfo.RoleName;
                // The role level is stored as text through ToString.
                info.roleLevel = roleInfo.RoleLevel.ToString();
                info.roleID = roleInfo.RoleId;
                // appLen is the UTF-8 byte count, so it equals appBuff.Length: "ab" gives 2 and a
                // single three-byte character gives 3. When UserData is null, both keep their
                // defaults.
                if (roleInfo.UserData != null)
                {
                    info.appLen = (uint)Encoding.UTF8.GetByteCount(roleInfo.UserData);
                    info.appBuff = Encoding.UTF8.GetBytes(roleInfo.UserData);
                }

                roleInfoList.Add(info);
            }
            return roleInfoList;
        }
    }


    /// <summary>
    /// Hands out Tdir.Instance, the same accessor ApolloTdir's constructor reads.
    /// </summary>
    public class TdirFactory
    {
        /// <summary>
        /// 创建Tdir相关接口
        /// </summary>
        public static ITdir CreateInstance()
        {
            return Tdir.Instance;
        }
    }
}
