/*
 * Queues WWW downloads and hands out their results under reference counts keyed by url. RequestWWW
 * only appends a handle. Update, driven by Tick, works the queue head one download at a time: it
 * parks the finished WWW in a url map and runs the complete callback, or runs the error callback.
 * The first Retain for a url converts that WWW into a typed FetchedResourceRef and disposes the
 * WWW; each Retain adds a reference and each Release removes one, and at zero the url is
 * forgotten. A queued url that is already fetched completes without downloading.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Zalvolio
{
    /// <summary>
    /// Every Retain method, Progress and Release forward to the shared ResourceManager by url, so
    /// handles for the same url share one result and one reference count.
    /// </summary>
    public class WWWRequestHandle
    {
        public string url;
        public ResManagerEventDelegate completeCallback;
        public ResManagerEventDelegate errorCallback;
        public bool IsDone;
        public string error;
        public ThreadPriority priority = ThreadPriority.Normal;
        public int version;

        public void Abort()
        {
            Manager.Get<ResourceManager>().Abort(this);
        }

        public byte[] RetainAsBytes()
        {
            return Manager.Get<ResourceManager>().RetainAsBytes(url);
        }

        public AssetBundle RetainAsAssetBundle()
        {
            return Manager.Get<ResourceManager>().RetainAsAssetBundle(url);
        }

        public string RetainAsText()
        {
            return Manager.Get<ResourceManager>().RetainAsText(url);
        }

        public Texture2D RetainAsTexture()
        {
            return Manager.Get<ResourceManager>().RetainAsTexture(url);
        }

        public AudioClip RetainAsAudioClip(bool threeD, bool streaming)
        {
            return Manager.Get<ResourceManager>().RetainAsAudioClip(url, threeD, streaming);
        }

        public float Progress
        {
            get { return Manager.Get<ResourceManager>().QueryProgress(this); }
        }

        /// <summary>
        /// This releases one reference for the url, not for this handle, so call it once per
        /// successful Retain.
        /// </summary>
        public void Release()
        {
            Manager.Get<ResourceManager>().Release(url);
        }
    }


    [MgrAttribute(session = 65535)]
    public class ResourceManager : IManager, ITickable
    {
        public delegate void DataUpdatedDelegate(byte[] data);

        public enum EType
        {
            bytes,
            assetbundle,
            audioclip,
            text,
            texture,
        }

        /// <summary>
        /// Only the field that matches type is filled by SetObj and returned by GetObj.
        /// </summary>
        class FetchedResourceRef
        {
            public EType type;
            public byte[] bytes;
            public AssetBundle assetBundle;
            public AudioClip audioClip;
            public string text;
            public Texture2D texture;
            /// <summary>
            /// The count starts at 0, and RetainInternal adds the first reference right after
            /// creating the object.
            /// </summary>
            int refCount;

            public object GetObj()
            {
                switch (type)
                {
                    case EType.assetbundle:
                        return assetBundle;
                    case EType.audioclip:
                        return audioClip;
                    case EType.text:
                        return text;
                    case EType.texture:
                        return texture;
                    default:
                        return bytes;
                }
            }

            public void SetObj(WWW www, bool threeD, bool streaming)
            {
                switch (type)
                {
                    case EType.assetbundle:
                        assetBundle = www.assetBundle;
                        break;
                    case EType.audioclip:
                        // Audio is decoded as WAV whatever the url points to.
                        audioClip = www.GetAudioClip(threeD, streaming, AudioType.WAV);
                        break;
                    case EType.text:
                        text = www.text;
                        break;
                    case EType.texture:
                        texture = www.texture;
                        break;
                    default:
                        bytes = www.bytes;
                        break;
                }
            }

            public int AddRef()
            {
                ++refCount;
                return refCount;
            }

            public int Release()
            {
                --refCount;
                if (refCount <= 0)
                {
                    // At zero the payload reference is dropped. For asset bundles, Unload(true)
                    // also unloads the assets loaded from the bundle.
                    switch (type)
                    {
                        case EType.assetbundle:
                            if (assetBundle != null)
                            {
                                assetBundle.Unload(true);
                            }
                            assetBundle = null;
                            break;
                        case EType.audioclip:
                            audioClip = null;
                            break;
                        case EType.text:
                            text = null;
                            break;
                        case EType.texture:
                            texture = null;
                            break;
                        default:
                            bytes = null;
                            break;
                    }
                }

                return refCount;
            }

            public int DebugGetRefCount()
            {
                return refCount;
            }
        }

        /// <summary>
        /// When set, this request is also fetchingQueue[0], which is why completion and abort
        /// remove index 0.
        /// </summary>
        private WWWRequestHandle workingRequest;
        private WWW workingWWW;

        private Dictionary<string, DataUpdatedDelegate> _dataUpdateDic =
            new Dictionary<string, DataUpdatedDelegate>();

        private Dictionary<string, FetchedResourceRef> fetchedResourceMap = new Dictionary<string, FetchedResourceRef>();
        /// <summary>
        /// Holds finished downloads that have not been retained yet. RetainInternal moves each
        /// entry from here into fetchedResourceMap.
        /// </summary>
        private Dictionary<string, WWW> fetchedWWWMap = new Dictionary<string, WWW>();
        /// <summary>
        /// A FIFO of pending handles. The head stays in the list while it downloads.
        /// </summary>
        private List<WWWRequestHandle> fetchingQueue = new List<WWWRequestHandle>();

        public bool Init()
        {
            return true;
        }

        public void Shutdown()
        {
        }

        public void Reset()
        {
        }

        public bool Tick(float deltaTime)
        {
            // Each tick moves the queue on by at most one step: start a download, finish it, or
            // complete an already fetched url.
            Update();
            return true;
        }

        public bool LateTick(float deltaTime)
        {
            return true;
        }

        public UnityEngine.Object Load(string path, Type resType = null)
        {
            // A null type loads any Object at the path; LoadAsync uses the same default.
            if (resType == null)
            {
                resType = typeof(UnityEngine.Object);
            }
            return Resources.Load(path, resType);
        }

        public ResourceRequest LoadAsync(string path, Type resType = null)
        {
            if (resType == null)
            {
                resType = typeof(UnityEngine.Object);
            }
            return Resources.LoadAsync(path, resType);
        }

        public WWWRequestHandle RequestWWW(string url, ResManagerEventDelegate completeCallback,
            ResManagerEventDelegate errorCallback, ThreadPriority priority = ThreadPriority.Normal, int version = -1)
        {
            if (url == null)
            {
                return null;
            }
            WWWRequestHandle handle = new WWWRequestHandle();
            handle.version = version;
            handle.url = url;
            handle.priority = priority;
            handle.completeCallback = completeCallback;
            handle.errorCallback = errorCallback;
            fetchingQueue.Add(handle);
            return handle;
        }

        public void Abort(WWWRequestHandle handle)
        {
            if (handle == null)
            {
                return;
            }
            // The working request is the queue head, so RemoveAt(0) removes this handle. Disposing
            // the WWW stops it without any callback.
            if (workingRequest == handle)
            {
                workingWWW.Dispose();
                workingWWW = null;
                workingRequest = null;
                fetchingQueue.RemoveAt(0);
            }
            else
            {
                // The callbacks are cleared as well as the handle being removed from the queue, so
                // it never reports back.
                handle.completeCallback = null;
                handle.errorCallback = null;
                fetchingQueue.Remove(handle);
            }
        }

        public float QueryProgress(WWWRequestHandle handle)
        {
            if (handle == null)
            {
                return 0.0f;
            }
            if (workingRequest == handle)
            {
                return workingWWW.progress;
            }
            if (fetchingQueue.Contains(handle))
            {
                return 0.0f;
            }
            // Anything that is neither downloading nor queued reports 1, including finished,
            // aborted and unknown handles.
            return 1.0f;
        }

        #region 同步接口

        FetchedResourceRef RetainInternal(string url, EType type, bool threeD, bool streaming)
        {
            FetchedResourceRef fRes = FindFetchedRes(url);
            WWW fWWW = FindFetchedWWW(url);
            // Null is returned before completion or after the last Release. The RetainAs wrappers
            // then throw NullReferenceException when they read the field.
            if (fRes == null && fWWW == null)
            {
                return null;
            }
            else if (fRes != null)
            {
                // 有缓存
                fRes.AddRef();
                // An existing result is returned whatever type was asked for. For example, a url
                // first retained as bytes gives RetainAsTexture a ref whose texture is null.
                return fRes;
            }
            else if (fWWW != null)
            {
                // 没有缓存，但是有WWW
                FetchedResourceRef newFRes = new FetchedResourceRef();
                newFRes.type = type;
                newFRes.SetObj(fWWW, threeD, streaming);
                newFRes.AddRef();
                fetchedResourceMap[url] = newFRes;
                // The WWW is disposed once its result is taken, so each url is converted only once
                // and later retains share this object.
                fWWW.Dispose();
                fetchedWWWMap.Remove(url);
                return newFRes;
            }
            else
            {
                throw new Exception("entering impossible code path");
            }
        }

        public byte[] RetainAsBytes(string url)
        {
            return RetainInternal(url, EType.bytes, false, false).bytes;
        }

        public AssetBundle RetainAsAssetBundle(string url)
        {
            return RetainInternal(url, EType.assetbundle, false, false).assetBundle;
        }

        public AudioClip RetainAsAudioClip(string url, bool threeD, bool streaming)
        {
            return RetainInternal(url, EType.audioclip, threeD, streaming).audioClip;
        }

        public string RetainAsText(string url)
        {
            return RetainInternal(url, EType.text, false, false).text;
        }

        public Texture2D RetainAsTexture(string url)
        {
            return RetainInternal(url, EType.texture, false, false).texture;
        }

        public void Release(string url)
        {
            FetchedResourceRef fRes = FindFetchedRes(url);
            if (fRes == null)
            {
                return;
            }
            // For example, one RetainAsBytes gives a count of 1. One Release drops it to 0, clears
            // the bytes and removes the url, so a new request for it downloads again.
            int refCount = fRes.Release();
            if (refCount <= 0)
            {
                fetchedResourceMap.Remove(url);
            }
        }

        public void ReleaseResOf(EType resType)
        {
            // Keys are gathered first because Release can remove entries, and the dictionary
            // cannot change while it is being enumerated. Each matching url loses one reference,
            // so entries retained more than once stay.
            List<String> removeKeys = new List<String>();
            foreach (String key in fetchedResourceMap.Keys)
            {
                if (fetchedResourceMap[key].type == resType)
                {
                    removeKeys.Add(key);
                }
            }
            foreach (String key in removeKeys)
            {
                Release(key);
            }
        }

        #endregion

        private FetchedResourceRef FindFetchedRes(string url)
        {
            if (url == null)
            {
                return null;
            }
            if (!fetchedResourceMap.ContainsKey(url))
            {
                return null;
            }
            return fetchedResourceMap[url];
        }

        private WWW FindFetchedWWW(string url)
        {
            if (url == null)
            {
                return null;
            }
            if (!fetchedWWWMap.ContainsKey(url))
            {
                return null;
            }
            return fetchedWWWMap[url];
        }

        public void Update()
        {
            if (workingRequest == null)
            {
                if (fetchingQueue.Count > 0)
                {
                    WWWRequestHandle next = fetchingQueue[0];

                    // An already fetched url is dequeued, marked done and completed at once. The
                    // method then returns, so the next handle waits for the following tick.
                    if (HasResource(next.url))
                    {
                        fetchingQueue.RemoveAt(0);
                        next.IsDone = true;
                        if (next.completeCallback != null)
                        {
                            next.completeCallback(next);
                        }
                        return;
                    }

                    workingRequest = next;
                    if (workingRequest.version < 0)
                    {
                        workingWWW = new WWW(workingRequest.url);
                    }
                    else
                    {
                        workingWWW = WWW.LoadFromCacheOrDownload(workingRequest.url, workingRequest.version);
                    }
                    // The priority is copied onto the WWW only after it is created.
                    workingWWW.threadPriority = workingRequest.priority;
                }
            }
            else
            {
                if (workingWWW == null)
                {
                    return;
                }
                if (workingWWW.error != null)
                {
                    // Cancellation is detected by its message text. The url is released and no
                    // callback runs.
                    if (workingWWW.error.Contains("WWW request was cancelled"))
                    {
                        if (workingRequest != null)
                        {
                            workingRequest.Release();
                            workingRequest = null;
                        }
                        workingWWW = null;
                        fetchingQueue.RemoveAt(0);
                    }
                    else
                    {
                        // The working state is cleared and the head dequeued before the callback
                        // runs, so the callback sees an idle manager and may queue a new request.
                        // Without an error callback, the url is released here instead.
                        WWWRequestHandle lastHandle = workingRequest;
                        lastHandle.error = workingWWW.error;
                        workingWWW = null;
                        workingRequest = null;
                        fetchingQueue.RemoveAt(0);
                        if (lastHandle.errorCallback != null)
                        {
                            lastHandle.errorCallback(lastHandle);
                        }
                        else
                        {
                            lastHandle.Release();
                        }
                    }
                }
                else if (workingWWW.isDone)
                {
                    workingRequest.IsDone = true;
                    // The WWW is parked by url rather than disposed. The callback must Retain to
                    // get the result, and HasResource now reports the url as fetched.
                    fetchedWWWMap[workingRequest.url] = workingWWW;
                    workingWWW = null;
                    WWWRequestHandle lastHandle = workingRequest;
                    workingRequest = null;
                    fetchingQueue.RemoveAt(0);

                    if (lastHandle.completeCallback != null)
                    {
                        lastHandle.completeCallback(lastHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the url has either a converted result or a finished WWW waiting for
        /// its first Retain.
        /// </summary>
        public bool HasResource(string url)
        {
            FetchedResourceRef fRes = FindFetchedRes(url);
            WWW fWWW = FindFetchedWWW(url);
            if (fRes == null && fWWW == null)
            {
                return false;
            }
            return true;
        }
    }
}
