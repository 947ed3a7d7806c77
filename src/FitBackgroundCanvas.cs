/*
 * Resizes a background graphic to cover its canvas, checking every frame but resizing only when
 * the canvas reference or its size changes. The design size is captured from the RectTransform at
 * Start. The match mode chooses between stretching to the canvas and scaling uniformly, so the
 * design aspect ratio is kept while both dimensions are covered.
 */
using UnityEngine;
using UnityEngine.UI;

public class FitBackgroundCanvas : MonoBehaviour
{
    Graphic graphic;
	RectTransform rectTrans;

	Canvas canvas;
	float canvasWidth;
	float canvasheight;

	float designWidth;
	float designHeight;
	float designRatio;

	public BackgroundMatch backgroundmatch = BackgroundMatch.Picturematch;

	/// <summary>
	/// Extra units added to each dimension, so the result comes out slightly larger than the
	/// canvas.
	/// </summary>
	private int expandSize = 2;

	void Start ()
    {
		rectTrans = GetComponent<RectTransform>();

		designWidth = rectTrans.rect.width;
		designHeight = rectTrans.rect.height;

		designRatio = designWidth / designHeight;

        graphic = GetComponent<Graphic>();
        doFitOnChanged();
    }

    void Update()
    {
		doFitOnChanged();
    }

	//Canvas.willRenderCanvases that can be subscribed to get the message.
	private void doFitOnChanged()
	{
		if (graphic == null || graphic.canvas == null)
		{
			return;
		}

		bool shouldFit = false;
		if (this.canvas == null && graphic.canvas != null)
		{
			shouldFit = true;
		}

		if (this.canvas != graphic.canvas)
		{
			shouldFit = true;
		}

		this.canvas = graphic.canvas;
		float width;
		float height;

		width = this.canvas.GetComponent<RectTransform>().rect.width;
		height = this.canvas.GetComponent<RectTransform>().rect.height;

		if (width != this.canvasWidth || this.canvasheight != height)
		{
			shouldFit = true;
		}

		this.canvasWidth = width;
		this.canvasheight = height;

		if (shouldFit)
		{
			var rect = this.rectTrans.rect;
			if (this.backgroundmatch == BackgroundMatch.Fix)
			{
				rect.width = width + this.expandSize;
				rect.height = height + this.expandSize;
			}
			else if (this.backgroundmatch == BackgroundMatch.Picturematch)
			{
				float ratio = width / height;
				// A canvas wider than the design ratio is matched on width, and the height then
				// extends past the canvas; e.g. a 100x50 design on a 300x100 canvas gives ratio 3
				// > 2, so the size is 302 by 50*3+2 = 152.
				if (ratio > designRatio)
				{
					rect.width = width + this.expandSize;
					rect.height = this.designHeight * (width / this.designWidth) + this.expandSize;
				}
				else
				{
					rect.height = height + this.expandSize;
					rect.width = this.designWidth * (height / this.designHeight) + this.expandSize;
				}
			}

			this.rectTrans.sizeDelta = rect.size;
		}
	}
}
