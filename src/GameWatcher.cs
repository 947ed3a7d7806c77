/*
 * Samples the battle network handler's cumulative byte counters about once a second and publishes
 * kilobyte totals and per-second rates through static fields, which other code can read without a
 * reference to this component. Each sample also passes the combined send and receive rate to the
 * profiler, and the frame rate as well while in battle.
 */
using UnityEngine;
using Zalvolio;

public class GameWatcher : MonoBehaviour 
{
	public static float	bytesSendPerSeconds = 0f;
	public static float	bytesTotalSend = 0f;
	public static float	bytesRecvedPerSeconds = 0f;
	public static float	bytesTotalRecved = 0f;

    private WBattleNetHandler mNet;
    private float mBytesLastRecved = 0;
	private float	mBytesLastSended = 0;  
	private float mTimer = 0;

    private void Awake()
    {
        Reset();
        mNet = Manager.Get<WBattleNetHandler>();
    }

	private void Destroy()
	{
		Reset();
	}

	private void Reset()
	{
		bytesSendPerSeconds = 0f;
		bytesTotalSend = 0f;
		bytesRecvedPerSeconds = 0f;
		bytesTotalRecved = 0f;
	}

	private void Update()
    {
        mTimer += Time.deltaTime;

        if (mTimer < 1)
        {
            return;
        }
        
        if (mNet != null)
        {
            float bytesRecved = mNet.TotalRecvBytes() / 1024f;
            float bytesSend = mNet.TotalSendBytes() / 1024f;

            // The rate is the growth since the last sample divided by the real elapsed time:
            // totals of 100 KB and then 130 KB over 1.2 s give 25 KB/s.
            bytesRecvedPerSeconds = (bytesRecved - bytesTotalRecved) / mTimer;
            bytesSendPerSeconds = (bytesSend - bytesTotalSend) / mTimer;

            bytesTotalRecved = bytesRecved;
            bytesTotalSend = bytesSend;
        }
        if (SnakeProfiler.Instance != null)
        {
            SnakeProfiler.Instance.SetNetFlow(bytesRecvedPerSeconds + bytesSendPerSeconds);

            if (DataManager.Instance.IsInBattle)
            {
                SnakeProfiler.Instance.SetFps(FPS.Value);
            }
        }
        mTimer = 0.0f;
    }
}
