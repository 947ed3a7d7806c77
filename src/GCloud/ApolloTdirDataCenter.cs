/*
 * Serializable Tdir data types built on the Apollo buffer base. Classes with fields write them in
 * a fixed order and read them back in that same order, so WriteTo and ReadFrom must change
 * together. A TreeInfo holds NodeWrapper entries. Each wrapper writes a type tag followed by
 * either a CategoryNode or a LeafNode, and when reading it uses the tag to decide which one to
 * construct. ApolloTdir's converters reach the concrete node through GetNode.
 */
using System;
using System.Collections.Generic;
using Apollo;

namespace GCloud
{
    /// <summary>
    /// Tdir初始化需要的参数
    /// </summary>
    public class  TdirInitInfo : Apollo.ApolloBufferBase
    {
        /// <summary>
        /// openId
        /// </summary>
        public string OpenID;

        /// <summary>
        /// 拉取树的机器
        /// </summary>
        public string Url;

        /// <summary>
        /// Tdir是否启动更新,默认为自动更新
        /// </summary>
        public bool EnableManualUpdate;

        public override void WriteTo(ApolloBufferWriter write)
        {
            write.Write(OpenID);
            write.Write(Url);
            write.Write(EnableManualUpdate);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read(ref OpenID);
            reader.Read(ref Url);
            reader.Read(ref EnableManualUpdate);
        }
    }

    /// <summary>
    /// 自定义属性
    /// </summary>
    public class TdirCustomData : Apollo.ApolloBufferBase
    {
        /// <summary>
        /// 自定义属性1
        /// </summary>
        public Int32 Attr1;

        /// <summary>
        /// 自定义属性2
        /// </summary>
        public Int32 Attr2;

        public string UserData;

        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write(Attr1);
            writer.Write(Attr2);
            writer.Write(UserData);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read(ref Attr1);
            reader.Read(ref Attr2);
            reader.Read(ref UserData);
        }
    }

    /// <summary>
    /// Category节点信息
    /// </summary>
    public class CategoryNode : TreeNodeBase
    {
        public CategoryNode() : base(TreeNodeType.Category)
        {
        }

        public override void WriteTo(ApolloBufferWriter write)
        {
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
        }
    }

    /// <summary>
    /// Leaf节点信息
    /// </summary>
    public class LeafNode : TreeNodeBase
    {
        /// <summary>
        /// 标志信息
        /// </summary>
        public TreeNodeFlag Flag;

        /// <summary>
        /// 连接信息
        /// </summary>
        public string Url;

        /// <summary>
        /// 角色信息
        /// </summary>
        public TDirRoleCollection RoleCollection;

        public LeafNode() : base(TreeNodeType.Leaf)
        {
        }

        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write(Flag);
            writer.Write(Url);
            writer.Write(RoleCollection);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read(ref Flag);
            reader.Read(ref Url);
            reader.Read(ref RoleCollection);
        }
    }

    /// <summary>
    /// Holds one node. Type says which of Category or Leaf is meaningful, and after ReadFrom on a
    /// fresh wrapper only the matching field has been created.
    /// </summary>
    public class NodeWrapper : ApolloBufferBase
    {
        public TreeNodeType Type;
        public CategoryNode Category;
        public LeafNode Leaf;

        public NodeWrapper()
        {
        }

        /// <summary>
        /// Any Type other than Category or Leaf yields null.
        /// </summary>
        public TreeNodeBase GetNode()
        {
            if (IsCategory())
                return Category;
            if (IsLeaf())
                return Leaf;

            return null;
        }

        public bool IsCategory()
        {
            return Type == TreeNodeType.Category;
        }

        public bool IsLeaf()
        {
            return Type == TreeNodeType.Leaf;
        }

        /// <summary>
        /// Only categories can be roots; &amp;&amp; short-circuits, so Category is not touched for
        /// leaves.
        /// </summary>
        public bool IsRoot()
        {
            return IsCategory() && Category.IsRoot();
        }

        /// <summary>
        /// The tag goes first so ReadFrom can choose the concrete class; for any other Type only
        /// the tag is written.
        /// </summary>
        public override void WriteTo(ApolloBufferWriter writer)
        {
            writer.Write(Type);
            switch (Type)
            {
                case TreeNodeType.Category:
                    writer.Write(Category);
                    break;
                case TreeNodeType.Leaf:
                    writer.Write(Leaf);
                    break;
            }
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            // The tag is read as an int and cast, so an unknown value gives a Type matching
            // neither case, and both node fields keep their previous values.
            int type = 0;
            reader.Read(ref type);
            Type = (TreeNodeType)type;

            switch (Type)
            {
                case TreeNodeType.Category:
                    Category = new CategoryNode();
                    reader.Read(ref Category);
                    break;
                case TreeNodeType.Leaf:
                    Leaf = new LeafNode();
                    reader.Read(ref Leaf);
                    break;
            }
        }
    }

    public class TreeInfo : ApolloBufferBase
    {
        /// <summary>
        /// ReadFrom passes this field by ref to the reader, which may replace it; the NodeList
        /// getter supplies an empty list if it ends up null.
        /// </summary>
        private List<NodeWrapper> nodeList = new List<NodeWrapper>();

        public List<NodeWrapper> NodeList
        {
            get
            {
                if (nodeList == null)
                {
                    nodeList = new List<NodeWrapper>();
                }

                return nodeList;
            }
        }

        /// <summary>
        /// Scans in list order and returns the Id of the first root category, or -1 if there is
        /// none; e.g. [leaf, non-root category, root with Id 7] gives 7.
        /// </summary>
        public int TreeId
        {
            get
            {
                if ((NodeList != null) && (NodeList.Count > 0))
                {
                    for (int i = 0; i < NodeList.Count; i++)
                    {
                        NodeWrapper node = NodeList[i];
                        if (node != null && node.IsRoot())
                        {
                            TreeNodeBase nodeBase = node.GetNode();
                            if (nodeBase != null)
                            {
                                return (int) nodeBase.Id;
                            }
                        }
                    }
                }

                return -1;
            }
        }

        public TreeInfo() { }

        public override void WriteTo(ApolloBufferWriter writer)
        {
            // Writes through the property, so a null field goes out as an empty list.
            writer.Write(NodeList);
        }

        public override void ReadFrom(ApolloBufferReader reader)
        {
            reader.Read(ref nodeList);
        }
    }
}
