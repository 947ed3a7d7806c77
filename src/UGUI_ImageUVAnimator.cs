/*
 * Scrolls the texture offset of a UI Image's material on X and Y, each axis driven by its own
 * Setting. Start gives the Image its own material copy and sends it the sprite's atlas rect;
 * LateUpdate advances both axes every frame and writes the offsets; OnDestroy destroys the copy.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class UGUI_ImageUVAnimator : MonoBehaviour
{
	[Serializable]
	public class Setting
	{
		public float Interval;
		public float AnimationRate;
		public float OffsetMin;
		public float OffsetMax;
	}

	public Setting AnimXCfg;
	public Setting AnimYCfg;

	protected float uvOffsetX;
	protected float uvOffsetY;

	protected float restTimeX;
	protected float restTimeY;

	protected Image image;
	protected Vector4 uvRect = new Vector4();

	// Use this for initialization
	void Start ()
	{
		image = GetComponent<Image> ();
		// Pixel rect over texture size gives a 0–1 fraction, e.g. x 128 in a 512-wide texture is
		// 0.25.
		uvRect.x = image.sprite.textureRect.x / image.sprite.texture.width;
		uvRect.y = image.sprite.textureRect.y / image.sprite.texture.height;

		uvRect.z = image.sprite.textureRect.width / image.sprite.texture.width;
		uvRect.w = image.sprite.textureRect.height / image.sprite.texture.height;

		// A per-instance copy keeps these shader values from reaching other Images that share the
		// material.
		image.material = new Material (image.material);
		image.material.SetVector ("_TextureClip", uvRect);
	}

	void OnDestroy()
	{
		if (image.material != null)
		{
			GameObject.Destroy (image.material);
		}
	}

	/// <summary>
	/// Holds the offset while restTime is positive; otherwise moves it by AnimationRate per second,
	/// and past either bound jumps to the opposite bound and rests Interval seconds.
	/// </summary>
	void UpdateAnimUVCfg(ref float uvOffset, Setting cfg, ref float restTime)
	{
		restTime -= Time.deltaTime;
		if (restTime > 0) {
			image.material.SetFloat ("_EnableMask", 0);
			return;
		} else {
			image.material.SetFloat ("_EnableMask", 1);
		}

		uvOffset += cfg.AnimationRate * Time.deltaTime;

		if (uvOffset > cfg.OffsetMax) {
			uvOffset = cfg.OffsetMin;
			restTime = cfg.Interval;
		}

		if (uvOffset < cfg.OffsetMin) {
			uvOffset = cfg.OffsetMax;
			restTime = cfg.Interval;
		}
	}

	void LateUpdate () {

		UpdateAnimUVCfg (ref uvOffsetX, AnimXCfg, ref restTimeX);

		// Both calls set _EnableMask, so the Y axis's value is the one left each frame.
		UpdateAnimUVCfg (ref uvOffsetY, AnimYCfg, ref restTimeY);

		if (image) {
			Material mtr = image.material;
			if (mtr) {
				// Positive offsets wrap into [0,1), e.g. 1.3 becomes 0.3; zero or negative pass
				// unchanged.
				mtr.SetFloat ("_OffsetX", uvOffsetX <= 0.0f ? uvOffsetX : Mathf.Repeat (uvOffsetX, 1f));

				mtr.SetFloat ("_OffsetY", uvOffsetY <= 0.0f ? uvOffsetY : Mathf.Repeat (uvOffsetY, 1f));

			}
		}
	}
}
