/*
 * Grabs one frame from the camera this component sits on and hands it to a caller's callback.
 * Capture arms a flag and enables the component. The next OnRenderImage passes the frame through
 * unchanged, copies it into a render texture (the caller's recycled one, or a new one capped at
 * ScreenCaptureManager.widthLimit), calls back and disables itself. A second path shrinks a
 * Texture2D by bilinear filtering on a worker thread, which sets scaleDone; Update then builds the
 * result texture on the main thread and calls the same callback.
 */
using System;
using System.Threading;
using UnityEngine;

public class CameraCapturer : MonoBehaviour
{
	private bool captureFlag;

	private Action<Texture> capturedCallback;

	private bool capturing;

	/// <summary>
	/// Kept across captures: once set, every later capture writes into this same texture unless a
	/// new non-null one is passed.
	/// </summary>
	private RenderTexture recycledRenderTexture;

	/// <summary>
	/// Target of the next copy; cleared after each capture so the next frame takes the recycled
	/// texture again or creates a fresh one.
	/// </summary>
	private RenderTexture preCreatedRenderTexture;

	private Mutex mutex = new Mutex();

	private Thread scaleThread;

	private bool scaleDone;

	private Color[] newColors;

	private int texToScale_width;

	private int texToScale_height;

	private TextureFormat texToScale_format;

	private Color32[] texToScale_colors;

	/// <summary>
	/// Source pixels per destination pixel, computed from size minus one so the sample at
	/// floor(j*ratio)+1 stays inside the source row.
	/// </summary>
	private float scale_ratioX;

	private float scale_ratioY;

	private int scaleTo_width;

	private int scaleTo_height;

	private Color32[] scaleTo_colors;

	private void Update()
	{
		if (this.scaleDone)
		{
			// The worker only fills scaleTo_colors, so the texture is built here on the main
			// thread; the flag is cleared before the callback runs.
			Texture2D texture2D = new Texture2D(this.scaleTo_width, this.scaleTo_height, this.texToScale_format, false);
			texture2D.SetPixels32(this.scaleTo_colors);
			texture2D.Apply();
			this.scaleDone = false;
			this.finishCapture(texture2D);
		}
	}

	public bool IsCapturing()
	{
		return this.captureFlag || this.capturing;
	}

	public void Capture(RenderTexture recycledRenderTexture, Action<Texture> capturedCallback)
	{
		if (recycledRenderTexture != null)
		{
			this.recycledRenderTexture = recycledRenderTexture;
		}
		// A second call while one is pending answers the new callback with null at once and
		// leaves the pending callback in place.
		if (this.captureFlag)
		{
			if (capturedCallback != null)
			{
				capturedCallback(null);
			}
		}
		else
		{
			this.capturedCallback = capturedCallback;
			this.captureFlag = true;
			base.enabled = true;
		}
	}

	private void finishCapture(Texture ret)
	{
		if (this.capturedCallback != null)
		{
			this.capturedCallback(ret);
			this.capturedCallback = null;
		}
		this.capturing = false;
	}

	private void OnRenderImage(RenderTexture src, RenderTexture dest)
	{
		// Created on the first rendered frame even when no capture is pending, so a texture is
		// ready when one is.
		if (this.preCreatedRenderTexture == null)
		{
			if (this.recycledRenderTexture != null)
			{
				this.preCreatedRenderTexture = this.recycledRenderTexture;
			}
			else
			{
				this.preCreatedRenderTexture = this.CloneRenderTextureWithFormat(src, ScreenCaptureManager.widthLimit);
			}
		}
		// The frame always reaches the screen unchanged; the copy below is extra.
		Graphics.Blit(src, dest);
		if (this.captureFlag)
		{
			this.captureFlag = false;
			// Disabling stops further OnRenderImage calls until Capture enables the component
			// again.
			base.enabled = false;
			Graphics.Blit(src, this.preCreatedRenderTexture);
			this.finishCapture(this.preCreatedRenderTexture);
			this.preCreatedRenderTexture = null;
		}
	}

	private void finishCaptureAfterScale(Texture2D texToScale)
	{
		// Zero width means no target size was set: use the width limit and keep the aspect ratio,
		// e.g. a limit of 640 and a 1280x720 source give 640x360.
		if (this.scaleTo_width == 0)
		{
			this.scaleTo_width = ScreenCaptureManager.widthLimit;
			this.scaleTo_height = (int)((float)texToScale.height / texToScale.width * ScreenCaptureManager.widthLimit);
		}
		this.texToScale_width = texToScale.width;
		this.texToScale_height = texToScale.height;
		this.texToScale_format = texToScale.format;
		this.texToScale_colors = texToScale.GetPixels32();
		// Example: 1280 source columns to 640 gives ratio 1279/640 ≈ 1.998; the last column j=639
		// maps to 1276.9, so it blends source columns 1276 and 1277.
		this.scale_ratioX = 1f / ((float)this.scaleTo_width / (this.texToScale_width - 1));
		this.scale_ratioY = 1f / ((float)this.scaleTo_height / (this.texToScale_height - 1));
		ThreadStart start = new ThreadStart(this.filterColors);
		this.scaleThread = new Thread(start);
		this.scaleThread.Start();
	}

	private void OnGUI()
	{
	}

	private void filterColors()
	{
		this.scaleTo_colors = new Color32[this.scaleTo_width * this.scaleTo_height];
		for (int i = 0; i < this.scaleTo_height; i++)
		{
			// Each destination pixel blends the two nearest source columns in this row and the
			// next, weighted by the fractional parts of j*ratioX and i*ratioY.
			int srcRow = (int)Mathf.Floor(i * this.scale_ratioY);
			int srcRowStart = srcRow * this.texToScale_width;
			int nextSrcRowStart = (srcRow + 1) * this.texToScale_width;
			int destRowStart = i * this.scaleTo_width;
			for (int j = 0; j < this.scaleTo_width; j++)
			{
				int srcCol = (int)Mathf.Floor(j * this.scale_ratioX);
				float colT = (float)j * this.scale_ratioX - srcCol;
				this.scaleTo_colors[destRowStart + j] = CameraCapturer.ColorLerpUnclamped(CameraCapturer.ColorLerpUnclamped(this.texToScale_colors[srcRowStart + srcCol], this.texToScale_colors[srcRowStart + srcCol + 1], colT), CameraCapturer.ColorLerpUnclamped(this.texToScale_colors[nextSrcRowStart + srcCol], this.texToScale_colors[nextSrcRowStart + srcCol + 1], colT), (float)i * this.scale_ratioY - srcRow);
			}
		}
		this.mutex.WaitOne();
		this.scaleDone = true;
		this.mutex.ReleaseMutex();
	}

	/// <summary>
	/// Unlike Color.Lerp, t is not clamped; here it is always a fractional part in [0,1). Color32
	/// values convert to Color on the way in and back on the way out.
	/// </summary>
	private static Color ColorLerpUnclamped(Color c1, Color c2, float value)
	{
		return new Color(c1.r + (c2.r - c1.r) * value, c1.g + (c2.g - c1.g) * value, c1.b + (c2.b - c1.b) * value, c1.a + (c2.a - c1.a) * value);
	}

	private RenderTexture CloneRenderTextureWithFormat(RenderTexture rt, int limitWidth)
	{
		int width = rt.width;
		int height = rt.height;
		// Only shrinks: a zero or negative limit, or a source no wider than it, keeps the source
		// size. No depth buffer is requested.
		if (limitWidth > 0 && width > limitWidth)
		{
			width = limitWidth;
			height = (int)((float)height / rt.width * limitWidth);
		}
		RenderTexture renderTexture = new RenderTexture(width, height, 0, rt.format);
		renderTexture.Create();
		return renderTexture;
	}

	public static Texture2D RenderTexture2Texture2D(RenderTexture rt)
	{
		// ReadPixels reads from the active render texture, so rt is made active briefly and the
		// previous target restored; RGB24 drops alpha.
		RenderTexture active = RenderTexture.active;
		RenderTexture.active = rt;
		Texture2D texture2D = new Texture2D(rt.width, rt.height, TextureFormat.RGB24, false);
		texture2D.ReadPixels(new Rect(0f, 0f, rt.width, rt.height), 0, 0);
		texture2D.Apply();
		RenderTexture.active = active;
		return texture2D;
	}

	public static void ReleaseRenderTextureIfCreated(RenderTexture rt)
	{
		// Null or never-created textures are left alone.
		if (rt == null)
		{
			return;
		}
		if (rt.IsCreated())
		{
			rt.Release();
		}
	}
}
