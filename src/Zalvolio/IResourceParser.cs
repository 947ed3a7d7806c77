/*
 * Base class for asset sources. A subclass's Parse fills _files and _pathFileItemsDic, keyed by
 * lowercase path without extension. The base then answers lookups, lists folders and reports
 * progress from that index, and routes every load to the subclass's InternalLoad or
 * InternalLoadAsync. Instances sort by descending searchPriority.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Zalvolio
{
    /// <summary>
    /// 资源获取类
    /// </summary>
    public abstract class IResourceParser : IComparable<IResourceParser>
    {
        /// <summary>
        /// Starts at a small non-zero value, so percentage reports 0 rather than dividing by zero
        /// before a subclass sets the real total.
        /// </summary>
        protected float _maxCount = 0.01f;
        protected float _percentage = 0;
        protected int _currCount = 0;

        /// <summary>
        /// Joined with Assets or the data path to form the prefix that is stripped from every asset
        /// path.
        /// </summary>
        protected string resRoot = "/Game/Res/";
        protected string _prefix;
        protected int searchPriority = 0;

        protected List<string> _files = new List<string>();
        protected Dictionary<Type, List<string>> _exts = new Dictionary<Type, List<string>>();
        protected Dictionary<string, List<FileItem>> _pathFileItemsDic = new Dictionary<string, List<FileItem>>();

        public virtual float percentage
        {
            get
            {
                // Blends the fixed floor _percentage with the count fraction, e.g. a floor of 0.5
                // with 2 of 4 done gives 0.5 + 0.5 * 0.5 = 0.75.
                return _percentage + (1 - _percentage)*(_currCount/_maxCount);
            }
        }

        /// <summary>
        /// Lookups ignore case because both keys and path are lowercased. A path holding several
        /// types needs a type. A single entry is returned whatever type is asked for. Several
        /// entries with no matching type give null.
        /// </summary>
        public virtual FileItem GetFileItem(string path, Type type = null)
        {
            if (path == null)
            {
                Debug.LogError("path == null");
                return null;
            }

            path = path.ToLower();

            FileItem item = null;
            List<FileItem> list = null;
            if (!_pathFileItemsDic.TryGetValue(path, out list))
                return null;

            if (type == null && list.Count > 1)
            {
                Debug.LogErrorFormat("Found more than one item with same path. Don't know which one to load. path:{0}", path);
                return null;
            }

            if (list.Count == 1)
            {
                item = list[0];
            }
            else
            {
                item = list.Find(delegate(FileItem f) { return f.type == type; });
            }

            // An item indexed without a type is usable only when the caller supplies one.
            if (type == null && item.type == null)
            {
                Debug.LogErrorFormat("Can't find file type for {0}", path);
                return null;
            }
            return item;
        }

        /// <summary>
        /// Fire-and-forget; LoadAsyncCoroutine returns the Coroutine instead, so callers can wait
        /// on it.
        /// </summary>
        public void LoadAsync(FileItem item, Action<Object> cb)
        {
            Manager.Get<CoroutineManager>().StartCoroutine(InternalLoadAsync(item, cb));
        }

        public Coroutine LoadAsyncCoroutine(FileItem item, Action<Object> cb)
        {
            return Manager.Get<CoroutineManager>().StartCoroutine(InternalLoadAsync(item, cb));
        }

        /// <summary>
        /// Path-based load: resolves the FileItem first, then uses its indexed type when none is
        /// given.
        /// </summary>
        private Object InternalLoad(string path, Type type = null)
        {
            FileItem item = GetFileItem(path, type);
            if (item == null)
            {
                return null;
            }

            if (type == null)
            {
                type = item.type;
            }
            return InternalLoad(item, type);
        }

        /// <summary>
        /// A null item gives null; a null type falls back to the item's indexed type.
        /// </summary>
        private Object InternalLoadSafe(FileItem item, Type type = null)
        {
            if (item == null)
            {
                return null;
            }

            if (type == null)
            {
                type = item.type;
            }

            return InternalLoad(item, type);
        }

        public Object Load(FileItem item)
        {
            return InternalLoadSafe(item);
        }

        public Object Load(FileItem item, Type type)
        {
            return InternalLoadSafe(item, type);
        }

        /// <summary>
        /// Calls the subclass InternalLoad directly with typeof(T); a result that is not a T makes
        /// the cast throw.
        /// </summary>
        public T Load<T>(FileItem item) where T : Object
        {
            return (T)InternalLoad(item, typeof(T));
        }

        public Object Load(string path)
        {
            return InternalLoad(path);
        }

        public Object Load(string path, Type type)
        {
            return InternalLoad(path , type);
        }

        public T Load<T>(string path) where T : UnityEngine.Object
        {

            return (T)InternalLoad(path, typeof(T));
        }

        /// <summary>
        /// Lists index entries directly under path: with path ui, key ui/icon gives icon, key
        /// ui/common/btn gives common/btn only when recursive, and key uix/a is rejected by the
        /// slash check.
        /// </summary>
        public string[] GetFiles(string path, bool recursive = false)
        {
            path = path.ToLower();

            List<string> result = new List<string>();
            foreach (var pair in _pathFileItemsDic)
            {
                if(pair.Key.StartsWith(path) && (pair.Key.Length> path.Length) && pair.Key[path.Length] == '/')
                {
                    string subPath = pair.Key.Substring(path.Length+1);
                    if (!recursive && subPath.Contains("/"))
                    {
                        continue;
                    }
                    result.Add(subPath);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Negated so that higher priority sorts first, e.g. 100 before 0 in List.Sort; equal
        /// priorities have no guaranteed order.
        /// </summary>
        public int CompareTo(IResourceParser other)
        {
            return -searchPriority.CompareTo(other.searchPriority);
        }

        /// <summary>
        /// 解析
        /// </summary>
        /// <param name="finish"></param>
        /// <param name="exts"></param>
        /// <returns></returns>
        public abstract IEnumerator Parse(Action<Dictionary<string, List<FileItem>>> finish, Dictionary<Type,List<string>> exts);

        /// <summary>
        /// 资源管理器的预加载处理
        /// </summary>
        public virtual void PreLoadAssets()
        {
        }

        protected abstract Object InternalLoad(FileItem item, Type type);

        protected abstract IEnumerator InternalLoadAsync(FileItem item, Action<Object> cb);
    }
}
