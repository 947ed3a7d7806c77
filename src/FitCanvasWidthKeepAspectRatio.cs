/*
 * Each frame, resizes the element to the canvas width plus a small margin and scales its height by
 * the same factor, keeping the design aspect ratio captured at Start. Fitting reruns only when the
 * canvas reference or its width changes; a change in canvas height alone does not trigger it.
 */
using UnityEngine;
using UnityEngine.UI;

public class FitCanvasWidthKeepAspectRatio : MonoBehaviour
{
    Graphic graphic;
	RectTransform rectTrans;

	Canvas canvas;
	float canvasWidth;

	float designWidth;
	float designHeight;

	private int expandSize = 2;

	void Start ()
    {
		rectTrans = GetComponent<RectTransform>();

		designWidth = rectTrans.rect.width;
		designHeight = rectTrans.rect.height;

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

		width = this.canvas.GetComponent<RectTransform>().rect.width;

		if (width != this.canvasWidth)
		{
			shouldFit = true;
		}

		this.canvasWidth = width;

		if (shouldFit)
		{
			var rect = this.rectTrans.rect;
			rect.width = this.canvasWidth + this.expandSize;
			// E.g. a 200x100 design on a 600-wide canvas gives a width of 602 and a height of
			// 100*3+2 = 302.
			rect.height = this.designHeight * (this.canvasWidth / this.designWidth) + this.expandSize;

			this.rectTrans.sizeDelta = rect.size;
		}
	}
}
