/*
 * Tracks one Wwise sound bank by name with a reference count, loading it through AkSoundEngine
 * either by file name or from a TextAsset's bytes held in managed memory. Each load path first
 * checks SoundBankManager.BanksToUnload: when the count is zero and the name is still queued
 * there, the name is removed and reused without reloading. DecRef queues the name when the count
 * reaches zero, leaving the actual unload to SoundBankManager. The in-memory paths pin the byte
 * array and hand the engine a 16-byte-aligned address, and the pin is freed only when a later
 * in-memory load replaces it.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using UnityEngine;

namespace Zalvolio
{
	public class SoundBankHandle
	{
		public IntPtr 		ms_pInMemoryBankPtr = IntPtr.Zero;
		 		 
		/// <summary>
		/// Keeps the bank bytes pinned after loading so the garbage collector cannot move the
		/// buffer the engine was given.
		/// </summary>
		GCHandle			ms_pinnedArray;
		
		public string bankName;
		int m_RefCount;

		public uint m_BankID;
		public AkCallbackManager.BankCallback bankCallback;
		const int WaitMs = 50;

		#region guard
		const long AK_BANK_PLATFORM_DATA_ALIGNMENT = 16; ///< All platform data structures must be aligned to this
		const long AK_BANK_PLATFORM_DATA_ALIGNMENT_MASK = AK_BANK_PLATFORM_DATA_ALIGNMENT - 1; ///< To check alignment
		#endregion
		public SoundBankHandle(string name)
		{
			bankName = name;
			bankCallback = null;

			// First derived from the file name without extension, so "Music.bnk" hashes "Music";
			// every LoadBank call below overwrites it through its out parameter.
			m_BankID = AkSoundEngine.GetIDFromString(Path.GetFileNameWithoutExtension(name));
		}

		public int RefCount
		{
			get
			{
				return m_RefCount;
			}
		}

		public void LoadBank()
		{
			// Only the first reference loads; a failed load is logged but still counted, so a
			// matching DecRef keeps the count balanced.
			if (RefCount == 0)
			{
				// Released to zero but not yet unloaded, so the pending unload is cancelled
				// instead of loading again.
				if (SoundBankManager.BanksToUnload.Contains(bankName))
				{
					SoundBankManager.BanksToUnload.Remove(bankName);
					IncRef();
					return;
				}
				AKRESULT bankLoadResult = AkSoundEngine.LoadBank(bankName, AkSoundEngine.AK_DEFAULT_POOL_ID, out m_BankID);
				if (bankLoadResult != AKRESULT.AK_Success)
				{
					Debug.LogWarning("WwiseUnity: Bank " + bankName + " failed to load (" + bankLoadResult + ")");
				}
			}

			IncRef();
		}

		public void LoadBankAsync(AkCallbackManager.BankCallback callback = null)
		{
			if (RefCount == 0)
			{
				if (SoundBankManager.BanksToUnload.Contains(bankName))
				{
					SoundBankManager.BanksToUnload.Remove(bankName);
					IncRef();
					return;
				}
				this.bankCallback = callback;
				// Completion goes to SoundBankManager.GlobalBankCallback with this handle as the
				// cookie; the caller's callback is stored on the handle, not given to the engine.
				AKRESULT bankLoadResult = AkSoundEngine.LoadBank(bankName, SoundBankManager.GlobalBankCallback, this, AkSoundEngine.AK_DEFAULT_POOL_ID, out m_BankID);
			}
			IncRef();
		}

		/// <summary>
		/// Leaves the count alone; when cb is ParseBankResource, the count rises once the asset
		/// arrives.
		/// </summary>
		public void LoadBankResourceAsync(string load_path, Action<UnityEngine.Object> cb, AkCallbackManager.BankCallback callback = null)
		{
			this.bankCallback = callback;
			Manager.Get<AssetsManager>().LoadAsync(cb, load_path, null);
		}

		public void ParseBankResource(UnityEngine.Object obj)
		{
			// A null asset leaves both the count and bankCallback untouched.
			if (null != obj)
			{
				byte[] data = null;
				TextAsset asset = obj as TextAsset;
				if (null != asset)
				{
					data = asset.bytes;
				}

				uint loadedBankSize = 0;
				try
				{
					// Releases the pin from an earlier in-memory load before pinning the new
					// bytes.
					if (ms_pinnedArray.IsAllocated)
					{
						ms_pinnedArray.Free();
					}
					ms_pinnedArray = GCHandle.Alloc(data, GCHandleType.Pinned);
					ms_pInMemoryBankPtr = ms_pinnedArray.AddrOfPinnedObject();
					loadedBankSize = (uint)data.Length;

					// Make sure data alignment is correct for SPU jobs
					if (((ms_pInMemoryBankPtr.ToInt64()) & AK_BANK_PLATFORM_DATA_ALIGNMENT_MASK) != 0)
					{
						// Reallocate + copy data into the newly allocated buffer
						byte[] newData = new byte[data.Length + AK_BANK_PLATFORM_DATA_ALIGNMENT];
						// The spare 16 bytes in the replacement array leave room to shift the data
						// start up to the next boundary.
						GCHandle newPinnedArray = GCHandle.Alloc(newData, GCHandleType.Pinned);
						IntPtr newPtr = newPinnedArray.AddrOfPinnedObject();
	
						int offset = 0;
						if (((newPtr.ToInt64()) & AK_BANK_PLATFORM_DATA_ALIGNMENT_MASK) != 0)
						{
							// Rounds up to a multiple of 16: an address ending 0x23 becomes 0x30,
							// giving offset 13.
							long p = (newPtr.ToInt64() + (AK_BANK_PLATFORM_DATA_ALIGNMENT_MASK)) & (~AK_BANK_PLATFORM_DATA_ALIGNMENT_MASK);
							offset = (int)(p - (newPtr.ToInt64()));
							newPtr = new IntPtr(p);
						}
	
						Array.Copy(data, 0, newData, offset, data.Length);
	
						// Set data as loaded
						ms_pInMemoryBankPtr = newPtr;
	
						// Unregister the pinned array (ms_pinnedArray)
						ms_pinnedArray.Free();
	
						// The new array is the one we'll need to unpin at next load
						ms_pinnedArray = newPinnedArray;
					}
				}
				catch
				{
				}

				// If an exception occurs before the size is set, loadedBankSize is still 0 here.
				AKRESULT bankLoadResult = AkSoundEngine.LoadBank(ms_pInMemoryBankPtr, loadedBankSize, out m_BankID);
				if (bankLoadResult != AKRESULT.AK_Success)
				{
					Debug.LogWarning("WwiseUnity: Bank " + bankName + " failed to load (" + bankLoadResult + ")");
				}

				if (null != bankCallback)
				{
					// The caller's callback runs synchronously with the result and the bank's
					// memory address.
					bankCallback(m_BankID, ms_pInMemoryBankPtr, bankLoadResult, 0, null);
				}

				// Counted whether or not the load succeeded, as in LoadBank.
				IncRef();
			}
		}

		public void LoadBankFromBundle(AkCallbackManager.BankCallback callback = null)
		{
			if (RefCount == 0 && SoundBankManager.BanksToUnload.Contains(bankName))
			{
				SoundBankManager.BanksToUnload.Remove(bankName);
				IncRef();
				return;
			}
			if (RefCount > 0)
			{
				IncRef();
				return;
			}
			// Built from the lowercased platform name and bare bank name, e.g.
			// "platform/windows/audio/Music" for "Music.bnk".
			string load_path = string.Format("platform/{0}/audio/{1}", AkBasePathGetter.GetPlatformName().ToLower(), Path.GetFileNameWithoutExtension(bankName));
			LoadBankResourceAsync(load_path, ParseBankResource, callback);
		}

		/// <summary>
		/// Synchronous counterpart of LoadBankFromBundle: loads the asset at once and passes the
		/// pinned bytes to the engine with GlobalBankCallback and no cookie.
		/// </summary>
		public void LoadBankFromBundleEx()
		{
			if (RefCount == 0 && SoundBankManager.BanksToUnload.Contains(bankName))
			{
				SoundBankManager.BanksToUnload.Remove(bankName);
				IncRef();
				return;
			}

			if (RefCount > 0)
			{
				IncRef();
				return;
			}

			AKRESULT bankLoadResult = AKRESULT.AK_Fail;
			byte[] data = null;
			string load_path = string.Format("platform/{0}/audio/{1}", AkBasePathGetter.GetPlatformName().ToLower(), Path.GetFileNameWithoutExtension(bankName));
			// If no asset is returned, nothing is loaded and the count stays at zero.
			UnityEngine.Object obj = Manager.Get<AssetsManager>().Load(load_path);
			if (null != obj)
			{
				TextAsset asset = obj as TextAsset;
				if (null != asset)
				{
					data = asset.bytes;
				}
				uint loadedBankSize = 0;
				try
				{
					if (ms_pinnedArray.IsAllocated)
					{
						ms_pinnedArray.Free();
					}
					ms_pinnedArray = GCHandle.Alloc(data, GCHandleType.Pinned);
					ms_pInMemoryBankPtr = ms_pinnedArray.AddrOfPinnedObject();
					loadedBankSize = (uint)data.Length;

					// Make sure data alignment is correct for SPU jobs
					if (((ms_pInMemoryBankPtr.ToInt64()) & AK_BANK_PLATFORM_DATA_ALIGNMENT_MASK) != 0)
					{
						// Reallocate + copy data into the newly allocated buffer
						byte[] newData = new byte[data.Length + AK_BANK_PLATFORM_DATA_ALIGNMENT];
						GCHandle newPinnedArray = GCHandle.Alloc(newData, GCHandleType.Pinned);
						IntPtr newPtr = newPinnedArray.AddrOfPinnedObject();

						int offset = 0;
						if (((newPtr.ToInt64()) & AK_BANK_PLATFORM_DATA_ALIGNMENT_MASK) != 0)
						{
							long p = (newPtr.ToInt64() + (AK_BANK_PLATFORM_DATA_ALIGNMENT_MASK)) & (~AK_BANK_PLATFORM_DATA_ALIGNMENT_MASK);
							offset = (int)(p - (newPtr.ToInt64()));
							newPtr = new IntPtr(p);
						}

						Array.Copy(data, 0, newData, offset, data.Length);

						// Set data as loaded
						ms_pInMemoryBankPtr = newPtr;

						// Unregister the pinned array (ms_pinnedArray)
						ms_pinnedArray.Free();

						// The new array is the one we'll need to unpin at next load
						ms_pinnedArray = newPinnedArray;
					}
				}
				catch
				{
				}

				bankLoadResult = AkSoundEngine.LoadBank(ms_pInMemoryBankPtr, loadedBankSize, SoundBankManager.GlobalBankCallback, null, out m_BankID);

				IncRef();
			}
		}

		public void IncRef()
		{
			m_RefCount++;
		}

		public void DecRef()
		{
			m_RefCount--;

			if (m_RefCount == 0)
			{
				// From here a later load reclaims the name from the queue; dropping below zero
				// does not queue it again.
				SoundBankManager.BanksToUnload.Add(bankName);
			}
		}
	}
}
