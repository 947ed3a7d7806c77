using UnityEngine;
using System.Threading;

[AddComponentMenu("Wwise/AkTerminator")]
public class AkTerminator : MonoBehaviour
{
	static AkTerminator ms_Instance = null;

	#region Mono behavior events
	private void Awake()
	{//Must be called before WwiseInitialisationBehavior's Awake

		//
		//Set terminator as unique instance : we don't want to destroy and re-create multiple instances.
		//
		if (ms_Instance != null)
		{
			// Only the first instance survives; later copies remove themselves so termination runs
			// once.
			if (ms_Instance != this)
			{
				//Already another instance.
				DestroyImmediate(this);
				return;
			}
		}
		else
		{
			DontDestroyOnLoad(this);
			ms_Instance = this;
		}
	}
	
	private void OnApplicationQuit()
	{
		Terminate();
	}
	
	private void OnDestroy()
	{
		if (ms_Instance == this)
			ms_Instance = null;
	}
	#endregion

	private void Terminate()
	{
		// Also does nothing when the engine was never initialized.
		if( ms_Instance == null || ms_Instance != this || !AkSoundEngine.IsInitialized() )
			return;

		AkSoundEngine.StopAll();
		//internal note: do NOT Execute the command queue, especially because the inline
		// unload bank for streaming files does not have time to complete.
		// we still must process everything that was queued by StopAll:
		AkSoundEngine.RenderAudio();

		uint cnt = 0;
		// About 50 passes of a 1 ms wait give queued callbacks time to drain before Term.
		while (cnt < 50)//WaitMs == 50
		{
			AkCallbackManager.PostCallbacks();	// keep processing the notification queue until everything has been processed.
			using( EventWaitHandle wh = new ManualResetEvent(false))
			{
				wh.WaitOne(System.TimeSpan.FromMilliseconds(1));
			}
			cnt+=1;
		}

		AkSoundEngine.Term();
		ms_Instance = null;
		
		// Callback and bank bookkeeping are cleared only after the engine is terminated.
		AkCallbackManager.Term();
		AkBankManager.Reset();
	}
	
};
