// Stand-in for the behaviac behaviour-tree runtime (Agent, Workspace, BehaviorTask, the meta
// attributes). Trees are the exported XML files under Workspace.FilePath (<behavior> with <node class=...>):
// btload reads the named tree, btexec ticks it once. Nodes run: Sequence, Selector, Parallel and Action (an agent method
// "Self.Type::Name(args)" called by reflection; its EBTStatus is the node's status unless ResultOption says
// otherwise, a method without one succeeds). A finished tree starts again from its root on the next tick.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using UnityEngine;

namespace behaviac
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct)]
    public class TypeMetaInfoAttribute : Attribute
    {
        /// <summary>
        /// The display name and description are ignored in this stub; behaviac keeps them as the
        /// type's metadata.
        /// </summary>
        public TypeMetaInfoAttribute(string displayName = null, string description = null)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class MethodMetaInfoAttribute : Attribute
    {
        public MethodMetaInfoAttribute()
        {
        }

        public MethodMetaInfoAttribute(string displayName, string description)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class MemberMetaInfoAttribute : Attribute
    {
    }

    public interface IProperty
    {
    }

    public interface IInstantiatedVariable
    {
    }

    public class BehaviorTask
    {
    }

    public class Workspace
    {
        public enum EFileFormat { EFF_xml = 1, EFF_bson = 2, EFF_cs = 4, EFF_default = EFF_xml | EFF_bson | EFF_cs }

        private static Workspace instance;

        public static Workspace Instance
        {
            get { return instance ?? (instance = new Workspace()); }
        }

        public string FilePath { get; set; }

        public EFileFormat FileFormat { get; set; }

        internal bool TreeExists(string name)
        {
            return !string.IsNullOrEmpty(FilePath) && !string.IsNullOrEmpty(name)
                && File.Exists(Path.Combine(Folder, name + (FileFormat == EFileFormat.EFF_bson ? ".bson.bytes" : ".xml")));
        }

        /// <summary>FilePath; a relative one ("Assets/...") is taken from the project's folder.</summary>
        private string Folder
        {
            get { return Path.IsPathRooted(FilePath) ? FilePath : Path.Combine(Application.RepoRoot, FilePath); }
        }

        private readonly Dictionary<string, XmlElement> trees = new Dictionary<string, XmlElement>();

        /// <summary>The root node of the named tree (the first node under behavior), read once.</summary>
        internal XmlElement LoadTree(string name)
        {
            XmlElement root;
            if (trees.TryGetValue(FilePath + "/" + name, out root)) return root;
            // A bson workspace gives no tree in this stub, though TreeExists accepts its
            // .bson.bytes file; behaviac loads bson trees.
            if (!TreeExists(name) || FileFormat == EFileFormat.EFF_bson) return null;
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(Folder, name + ".xml"));
            foreach (XmlNode n in doc.DocumentElement.ChildNodes)
                if (n is XmlElement && n.Name == "node") { root = (XmlElement)n; break; }
            trees[FilePath + "/" + name] = root;
            return root;
        }
    }

    /// <summary>One tick's walk of a tree: composite nodes keep the child they are running across ticks.</summary>
    internal class TreeRunner
    {
        private readonly Dictionary<XmlElement, int> running = new Dictionary<XmlElement, int>();
        // each Action node's method and arguments, found once for this runner's agent (the tree ticks every frame)
        private readonly Dictionary<XmlElement, KeyValuePair<MethodInfo, object[]>> calls = new Dictionary<XmlElement, KeyValuePair<MethodInfo, object[]>>();

        public void Reset() { running.Clear(); }

        public EBTStatus Tick(Agent agent, XmlElement node)
        {
            string cls = node.GetAttribute("class");
            if (cls == "Sequence" || cls == "Selector")
            {
                List<XmlElement> children = new List<XmlElement>();
                foreach (XmlNode n in node.ChildNodes) if (n is XmlElement && n.Name == "node") children.Add((XmlElement)n);
                EBTStatus stop = cls == "Sequence" ? EBTStatus.BT_FAILURE : EBTStatus.BT_SUCCESS;
                int i;
                running.TryGetValue(node, out i);
                for (; i < children.Count; i++)
                {
                    EBTStatus st = Tick(agent, children[i]);
                    if (st == EBTStatus.BT_RUNNING) { running[node] = i; return st; }
                    if (st == stop) { running.Remove(node); return st; }
                }
                running.Remove(node);
                return cls == "Sequence" ? EBTStatus.BT_SUCCESS : EBTStatus.BT_FAILURE;
            }
            if (cls == "Parallel")
            {
                // every child each tick; SuccessPolicy SUCCEED_ON_ONE ends it with the first child that succeeds
                // (else all must), FailurePolicy FAIL_ON_ONE with the first that fails (else all)
                bool onOne = Property(node, "SuccessPolicy") == "SUCCEED_ON_ONE";
                bool failOnOne = Property(node, "FailurePolicy") != "FAIL_ON_ALL";
                int count = 0, succeeded = 0, failed = 0;
                foreach (XmlNode n in node.ChildNodes)
                {
                    if (!(n is XmlElement) || n.Name != "node") continue;
                    count++;
                    EBTStatus st = Tick(agent, (XmlElement)n);
                    if (st == EBTStatus.BT_SUCCESS) succeeded++;
                    else if (st == EBTStatus.BT_FAILURE) failed++;
                }
                EBTStatus end = (onOne && succeeded > 0) || succeeded == count ? EBTStatus.BT_SUCCESS
                    : (failOnOne && failed > 0) || failed == count ? EBTStatus.BT_FAILURE : EBTStatus.BT_RUNNING;
                if (end != EBTStatus.BT_RUNNING)
                    foreach (XmlNode d in node.SelectNodes(".//node")) running.Remove((XmlElement)d);
                return end;
            }
            if (cls == "Action")
            {
                EBTStatus result = EBTStatus.BT_SUCCESS;
                KeyValuePair<MethodInfo, object[]> call;
                if (!calls.TryGetValue(node, out call)) calls[node] = call = Bind(agent.GetType(), Property(node, "Method"));
                object ret = call.Key.Invoke(agent, call.Value);
                if (ret is EBTStatus) result = (EBTStatus)ret;
                string option = Property(node, "ResultOption");
                if (!string.IsNullOrEmpty(option) && option != "BT_INVALID")
                    result = (EBTStatus)Enum.Parse(typeof(EBTStatus), option);
                return result;
            }
            // Node classes other than these four, such as conditions and decorators, only log a
            // warning and fail in this stub; behaviac runs them.
            Debug.LogWarning("behaviac: node class " + cls + " is not run");
            return EBTStatus.BT_FAILURE;
        }

        private static string Property(XmlElement node, string name)
        {
            foreach (XmlNode n in node.ChildNodes)
                if (n is XmlElement && n.Name == "property" && ((XmlElement)n).HasAttribute(name)) return ((XmlElement)n).GetAttribute(name);
            return null;
        }

        /// <summary>The agent type's method "Self.Type::Name(arg, ...)" names, with each literal converted to the parameter's type.</summary>
        private static KeyValuePair<MethodInfo, object[]> Bind(Type agentType, string call)
        {
            int sep = call.IndexOf("::"), open = call.IndexOf('(', sep), close = call.LastIndexOf(')');
            string name = call.Substring(sep + 2, open - sep - 2);
            List<string> args = SplitArgs(call.Substring(open + 1, close - open - 1));
            foreach (MethodInfo m in agentType.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (m.Name != name || ps.Length != args.Count) continue;
                object[] values = new object[ps.Length];
                for (int i = 0; i < ps.Length; i++)
                {
                    string a = args[i];
                    Type t = ps[i].ParameterType;
                    if (t == typeof(string)) values[i] = a.Trim('"');
                    else if (t.IsEnum) values[i] = Enum.Parse(t, a.Substring(a.LastIndexOf(':') + 1));
                    else values[i] = Convert.ChangeType(a, t, CultureInfo.InvariantCulture);
                }
                return new KeyValuePair<MethodInfo, object[]>(m, values);
            }
            throw new MissingMethodException(agentType.Name, name);
        }

        private static List<string> SplitArgs(string text)
        {
            List<string> args = new List<string>();
            if (text.Trim().Length == 0) return args;
            bool quoted = false;
            int start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '"') quoted = !quoted;
                else if (text[i] == ',' && !quoted) { args.Add(text.Substring(start, i - start).Trim()); start = i + 1; }
            }
            args.Add(text.Substring(start).Trim());
            return args;
        }
    }

    public class Agent : MonoBehaviour
    {
        private string currentTree;
        private bool active = true;
        private readonly TreeRunner runner = new TreeRunner();

        public bool btload(string relativePath)
        {
            return Workspace.Instance.LoadTree(relativePath) != null;
        }

        public void btsetcurrent(string relativePath)
        {
            currentTree = relativePath;
            runner.Reset();
        }

        public void btresetcurrrent()
        {
            runner.Reset();
        }

        public EBTStatus btexec()
        {
            XmlElement root = active && currentTree != null ? Workspace.Instance.LoadTree(currentTree) : null;
            return root == null ? EBTStatus.BT_INVALID : runner.Tick(this, root);
        }

        public void SetActive(bool isActive)
        {
            active = isActive;
        }
    }
}
