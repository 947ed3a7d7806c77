using System;
using UnityEngine;

/// <summary>
/// Counts frames: Value is the frame rate over the last second. A sample started with
/// BeginSample reports the rate once, after the sample interval (in frames).
/// </summary>
public class FPS : MonoBehaviour
{
    public static int Value;

    private static int _sampleInterval = 90;
    private static Action<int> _sampleCallback;
    private static int _sampleFrames;
    private static float _sampleTime;

    private int _frames;
    private float _time;

    public static void SetSampleInterval(int frames)
    {
        if (frames > 0)
            _sampleInterval = frames;
    }

    public static void BeginSample(Action<int> callback)
    {
        _sampleCallback = callback;
        FlushSample();
    }

    /// <summary>
    /// Starts the running sample again, e.g. after a pause, so the pause is not counted.
    /// </summary>
    public static void FlushSample()
    {
        _sampleFrames = 0;
        _sampleTime = 0f;
    }

    void Update()
    {
        float dt = Time.unscaledDeltaTime;
        _frames++;
        _time += dt;
        if (_time >= 1f)
        {
            Value = Mathf.RoundToInt(_frames / _time);
            _frames = 0;
            _time = 0f;
        }

        if (_sampleCallback != null)
        {
            _sampleFrames++;
            _sampleTime += dt;
            if (_sampleFrames >= _sampleInterval && _sampleTime > 0f)
            {
                Action<int> cb = _sampleCallback;
                _sampleCallback = null;
                cb(Mathf.RoundToInt(_sampleFrames / _sampleTime));
            }
        }
    }
}
