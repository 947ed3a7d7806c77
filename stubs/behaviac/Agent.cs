// Stand-in for the behaviac behaviour-tree runtime (Agent, Workspace, BehaviorTask, the meta
// attributes). Trees are the exported files under Workspace.FilePath; btload answers whether the
// named tree file exists. Executing a tree is not stood in: btexec answers BT_INVALID.
using System;
using System.IO;
using UnityEngine;

namespace behaviac
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum | AttributeTargets.Struct)]
    public class TypeMetaInfoAttribute : Attribute
    {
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
                && File.Exists(Path.Combine(FilePath, name + (FileFormat == EFileFormat.EFF_bson ? ".bson.bytes" : ".xml")));
        }
    }

    public class Agent : MonoBehaviour
    {
        private string currentTree;
        private bool active = true;

        public bool btload(string relativePath)
        {
            return Workspace.Instance.TreeExists(relativePath);
        }

        public void btsetcurrent(string relativePath)
        {
            currentTree = relativePath;
        }

        public void btresetcurrrent()
        {
        }

        public EBTStatus btexec()
        {
            return EBTStatus.BT_INVALID;
        }

        public void SetActive(bool isActive)
        {
            active = isActive;
        }
    }
}
