/*
 * Gives each MonoBehaviour subclass one persistent instance and bridges it to a static Java class.
 * Instance reuses a component already in the scene or creates one, and after any instance of T is
 * destroyed it returns null. CallInitialWithContext must succeed before the OptCallJava helpers
 * reach Java. Results come back as "tag|json" strings, which ConsumeCallback routes to callbacks
 * stored by RegisterCallback.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


namespace Tencent.iMSDK {
	public class IMSingleton<T> : MonoBehaviour where T : MonoBehaviour {
		
		/// <summary>
		/// A thread-safe singleton pattern implementation for unity
		/// http://wiki.unity3d.com/index.php/Singleton
		/// </summary>	
		
		//The instance value
		private static T _instance;
		
		/// <summary>
		/// Static fields of a generic class exist once per T, so each singleton type has its own
		/// instance, lock and quitting flag.
		/// </summary>
		private static object _lock = new object();
		
		//When Unity quits, it destroys objects in a random order.
		//In principle, a Singleton is only destroyed when application quits. 
		//If any script calls Instance after it have been destroyed, 
		//it will create a buggy ghost object that will stay on the Editor scene 
		//even after stopping playing the Application. Really bad! 
		//So, previously destroyed but not application quit situation also need to be counted.
		private static bool applicationIsQuitting = false;

		public static T Instance {
			get {
				if (applicationIsQuitting) {
					IMLog.LogWarning("[Singleton] Instance '"+ typeof(T) +
					                 "' already destroyed on application quit." +
					                 " Won't create again - returning null.");
					return null;
				}
				
				lock(_lock) {
					if (_instance == null) {
						_instance= (T)FindObjectOfType(typeof(T));

						//FindObjectOfType(Type t) 似乎是假的，还是会找到多个实例
						if(FindObjectsOfType(typeof(T)).Length > 1) {
							IMLog.LogError("[Singleton] Something went really wrong " +
							               " - there should never be more than 1 singleton!" +
							               " Reopenning the scene might fix it.");
							return _instance;
						}
						
						if (_instance == null) {
							GameObject singleton = new GameObject();
							_instance = singleton.AddComponent<T>();
							singleton.name = typeof(T).ToString();
							
							// Make instance persistent.
							DontDestroyOnLoad(singleton);
							
							IMLog.Log("[Singleton] An instance of " + typeof(T) + 
							          " is needed in the scene, so '" + singleton +
							          "' was created with DontDestroyOnLoad.");
						} 
						else
							IMLog.Log("[Singleton] Using instance already created: " +
							          _instance.gameObject.name);
					}
					
					return _instance;
				}
			}
		}

		/// <summary>
		/// Any destruction sets the flag, not only one at quit, and after that Instance returns
		/// null for this T.
		/// </summary>
		public void OnDestroy () {
			applicationIsQuitting = true;
		}

		/// <summary>
		/// Subclasses override these to supply the Java class name and the static field that
		/// OptCallJavaWithStaticMember reads.
		/// </summary>
		public virtual string GetJavaClazz ()
		{
			return "this is default";
		}

		public virtual string GetJavaStaticMemberObject ()
		{
			return "this is default";
		}
		
		protected bool isInitSuccess;
		/// <summary>
		/// Passes UnityPlayer's currentActivity to the Java class's static initialize, and its
		/// boolean result becomes the flag that gates every later call.
		/// </summary>
		protected bool CallInitialWithContext()
		{
			using(AndroidJavaClass clazz = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (var activity = clazz.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					using (var javaClazz = new AndroidJavaClass (GetJavaClazz ())) 
					{
						if (javaClazz != null) {
							//java should only inittilaze once time
							IMLog.Log("start Initialize() ");
							isInitSuccess = javaClazz.CallStatic<bool> ("initialize", new object[]{ activity });
						} else {
							isInitSuccess = false;
							IMLog.Log ("'" + GetJavaClazz() + " ' not Initialize() ");
						}
					}
				}
			}
			return isInitSuccess;
		}

		/// <summary>
		/// Each call creates and disposes a fresh AndroidJavaClass; before initialization nothing
		/// reaches Java and default(I) is returned, such as 0, false or null.
		/// </summary>
		protected I  OptCallJava<I>(string method ,params object[] args){
			IMLog.Log(this.name + " start " + method);
			I result;
			if(isInitSuccess){
				using (var javaClazz = new AndroidJavaClass (GetJavaClazz ()))
					result = javaClazz.CallStatic<I> (method, args);
			}else{
				IMLog.LogWarning("not init '"+ GetJavaClazz()+"' yet , please call Initialize() first");
				return default(I);
			}
			return result;
				
		}

		protected void OptCallJava(string method ,params object[] args){
			IMLog.Log(this.name + " start " + method);
			if(isInitSuccess){
				using (var javaClazz = new AndroidJavaClass (GetJavaClazz ()))
					javaClazz.CallStatic (method, args);
			}else{
				IMLog.LogWarning("not init yet , please call Initialize() first");
			}
		}

		protected AndroidJavaObject CreateIMSDKResultListener (int tag, string funcName)
		{
			AndroidJavaObject listener = new AndroidJavaObject ("com.tencent.imsdk.unityhelper.IMSDKUnityListener");
			if(listener != null)
				listener.Call("setTarget",tag, this.name, funcName);
			return listener;
		}

		/// <summary>
		/// Calls a method on the object held in the Java static field named by
		/// GetJavaStaticMemberObject; if that field is null, nothing is called.
		/// </summary>
		protected void OptCallJavaWithStaticMember(string method ,params object[] args){
			IMLog.Log(this.name + " start " + method);
			if(isInitSuccess){
				using(AndroidJavaClass javaClazz = new AndroidJavaClass (GetJavaClazz ()))
				{
					if(javaClazz != null)
					{
						using(AndroidJavaObject iap = javaClazz.GetStatic<AndroidJavaObject>(GetJavaStaticMemberObject()))
						{
							if(iap != null)
								iap.Call(method, args);
						}
					}
				}
			}else{
				IMLog.LogWarning("not init yet , please call Initialize() first");
			}
		}

		protected I OptCallJavaWithStaticMember<I>(string method ,params object[] args){
			IMLog.Log(this.name + " start " + method);
			if(isInitSuccess){
				using(var javaClazz = new AndroidJavaClass (GetJavaClazz ()))
				{
					if(javaClazz != null)
					{
						using(AndroidJavaObject iap = javaClazz.GetStatic<AndroidJavaObject>(GetJavaStaticMemberObject()))
						{
							if(iap != null)
								return iap.Call<I>(method, args);
						}
					}
				}
			}else{
				IMLog.LogWarning("not init yet , please call Initialize() first");
			}
			return default(I);
		}

		/// <summary>
		/// Null until a subclass assigns it; while it is null, RegisterCallback stores nothing and
		/// ConsumeCallback only warns.
		/// </summary>
		protected System.Collections.Hashtable callbacks;
		protected volatile int callbackTag = 0;
		/// <summary>
		/// Increments the tag under a lock and stores the callback with it, so the first
		/// registration gets tag 1; when callbacks is null the current tag is returned unchanged.
		/// </summary>
		protected int RegisterCallback<C> (IMSDKCallback<C> callback)  where C : IMSDKResult {
			try
			{
				lock(this)
				{
					if(callbacks != null)
					{
						this.callbackTag++;
						IMLog.Log(typeof(C).Name + "Callback is register with tag : " + this.callbackTag);
						callbacks.Add(callbackTag, callback);
					}
				}
			}
			catch(Exception e)
			{
				IMLog.LogWarning("error occur while rigister callback " + e.Message);
			}
			return this.callbackTag;

		}
		
		/// <summary>
		/// Joins non-empty entries with commas, so ["a", "", "b"] gives "a,b"; a null list gives an
		/// empty string.
		/// </summary>
		protected string ArrayToString (List<string> permissionList)
		{
			string res = string.Empty;
			try
			{
				if (permissionList != null) {
					foreach (var permissionStr in permissionList) {
						if (permissionStr.Length > 0) {
							res += permissionStr + ",";
						}
					}
					
					if (res.EndsWith(",")) {
						res = res.Substring(0, res.Length - 1);
					}
				}
			}
			catch(Exception e)
			{
				IMLog.LogWarning("error occur while convert list to string" + e.Message);
			}
			return res;
		}

		/// <summary>
		/// Reads the integer tag before the first '|' and fills a new E from the rest, so "3|{...}"
		/// invokes tag 3's callback with "{...}". A missing '|' throws out of the method, and a
		/// callback that throws stays registered.
		/// </summary>
		protected void ConsumeCallback<E>(String result) where E : IMSDKResult, new()
		{
			try
			{
				if (callbacks == null)
				{
					IMLog.LogWarning("not initialize ? callbacks table is null");
				} else {
					
					int tag = int.Parse (result.Substring (0, result.IndexOf ('|')));
					IMLog.Log (typeof(E).Name + "Callback with tag " + tag + " is coming back");
					// Null here means either no callback under this tag or one registered for a
					// different result type.
					IMSDKCallback<E> callback = callbacks [tag] as IMSDKCallback<E>;
					if (callback != null) {
						E lr = new E ();
						lr.Fill (result.Substring (result.IndexOf ("|") + 1));
						callback.Invoke (lr);
						callbacks.Remove (tag);
					} else {
						IMLog.LogWarning ("class cast error while callback");
					}
				}
			}
			finally{
				
			}
		}
			
	}
}
