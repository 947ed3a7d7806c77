/*
 * One indexed asset: its lookup path, full asset path, type, owning bundle if any, and the parser
 * that loads it.
 */
using System;
using UnityEngine;

namespace Zalvolio
{
    public class FileItem
    {
        public int id;
        public string name;
        public string load_path;
        public string reletive_path;
        public string strType = string.Empty;
        public Type type;

        public AssetBundle bundle;

        public IResourceParser parser;
    }
}
