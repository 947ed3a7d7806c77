/*
 * Relays anti-cheat data between TssSdk and the game server. Outgoing data is read from a native
 * block into a managed array and sent as request 8116; notifies with id 8118 carry data back into
 * the SDK. The net handler is fetched and the notify registered on the first send, so none arrive
 * before that. OnLoginSuccess loads notices and starts MidasMgr; Logout stops the coroutine in
 * coro_task.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using PbProtocol;
using Zalvolio;
using UnityEngine;

public class RiskManager : MonoBehaviour, IManager
{
	private GameNetHandler netHandler;

	private Coroutine coro_task;

	private float iDeltaTime = 5f;

	private IntPtr dataPtr = IntPtr.Zero;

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

	private void Start()
	{
	}

	public void OnLoginSuccess()
	{
		IMSDKManager iMSDKManager = Manager.Get<IMSDKManager>();
		iMSDKManager.LoadNotice(false);
		Singleton<MidasMgr>.Instance.InitMiDas();
	}

	public void Logout()
	{
		if (this.coro_task != null)
		{
			base.StopCoroutine(this.coro_task);
			this.coro_task = null;
		}
	}

	private IEnumerator SendData()
	{
		while (true)
		{
			// Loops forever, only waiting iDeltaTime seconds per pass; it ends only when stopped.
			yield return new WaitForSeconds(this.iDeltaTime);
		}
	}

	private bool SendDataToGameServer(TssSdk.AntiDataInfo info)
	{
		CSPkg pkg = CSPkg.GetPkg(8116);
		pkg.ProtocolBody.GSTssReq = new GSTssReq();
		pkg.ProtocolBody.GSTssReq.TSSInfo = new TSSInfo();
		byte[] Data = new byte[info.anti_data_len];
		// Copies anti_data_len bytes out of native memory so the package holds its own array.
		Marshal.Copy(info.anti_data, Data, 0, info.anti_data_len);
		pkg.ProtocolBody.GSTssReq.TSSInfo.Data = Data;
		pkg.ProtocolBody.GSTssReq.TSSInfo.Count = Data.Length;
		if (this.netHandler == null)
		{
			this.netHandler = (Manager.Get<TNetworkManager>().GetNetHandler(ServerType.GameNetwork) as GameNetHandler);
			this.netHandler.RegisterNotify(8118, new TNetwork.NotifyCallback(this.OnRecvDataWhichNeedToSendToClientSdk));
		}
		this.netHandler.Request(pkg, new CallbackDelegate(this.OnResponseFromGameserver), false, false, false);
		return true;
	}

	private void OnResponseFromGameserver(ResponseResult result, object msg, byte[] buffer)
	{
		if (result == ResponseResult.Success)
		{
		}
	}

	private void OnRecvDataWhichNeedToSendToClientSdk(CSPkg pkg, byte[] buffer)
	{
		this.SendDataToTss(pkg.ProtocolBody.GSTssNtf.TSSInfo.Data, pkg.ProtocolBody.GSTssNtf.TSSInfo.Count);
	}

	private void SendDataToTss(byte[] data, int length)
	{
		// The length is narrowed to ushort for the SDK call.
		TssSdk.TssSdkRcvAntiData(data, (ushort)length);
	}

	private TssSdk.AntiDataInfo PackSendingData(IntPtr dataPtr)
	{
		TssSdk.AntiDataInfo antiDataInfo = new TssSdk.AntiDataInfo();
		// A zero pointer yields null. Layout read: a 16-bit length at offset 0, then a pointer at
		// offset 2, 8 bytes on 64-bit and 4 on 32-bit; if neither check passes, the info is
		// returned empty.
		if (!(dataPtr != IntPtr.Zero))
		{
			return null;
		}
		if (TssSdk.Is64bit())
		{
			short dataLen = Marshal.ReadInt16(dataPtr, 0);
			long dataAddress = Marshal.ReadInt64(dataPtr, 2);
			antiDataInfo.anti_data_len = (ushort)dataLen;
			antiDataInfo.anti_data = new IntPtr(dataAddress);
		}
		else if (TssSdk.Is32bit())
		{
			short dataLen = Marshal.ReadInt16(dataPtr, 0);
			int dataAddress = Marshal.ReadInt32(dataPtr, 2);
			antiDataInfo.anti_data_len = (ushort)dataLen;
			antiDataInfo.anti_data = new IntPtr(dataAddress);
		}
		return antiDataInfo;
	}

	private void OnApplicationPause(bool isPause)
	{
	}
}
