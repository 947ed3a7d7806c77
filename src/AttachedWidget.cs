/*
 * Positions this UI element beside another graphic once, at Start, by offsetting its local
 * position from that graphic's local position. Only the Right horizontal type changes the
 * position.
 */
using UnityEngine;
using UnityEngine.UI;

public class AttachedWidget : MonoBehaviour
{
    public MaskableGraphic mAttachedWidget;

    private MaskableGraphic myWidget;

    public enum VerticalAttachType
    {
        Top,
        Middle,
        Buttom
    }

    public enum HorizontalAttachType
    {
        Left,
        Middle,
        Right
    }

    public VerticalAttachType mVerticalAttachType = VerticalAttachType.Middle;
    public HorizontalAttachType mHorizontalAttachType = HorizontalAttachType.Right;

    void Awake()
    {
    }

	// Use this for initialization
	void Start ()
    {
        myWidget = GetComponent<MaskableGraphic>();
        if( mAttachedWidget != null && myWidget != null )
        {
            float attachWidgetWidth, myWidgetWidth;

            attachWidgetWidth = mAttachedWidget.rectTransform.rect.width;
            myWidgetWidth = myWidget.rectTransform.rect.width;

            if( mHorizontalAttachType == HorizontalAttachType.Right )
            {
                // Half of each width is added, so the two centers end up one half-width apart on
                // each side and the edges meet; e.g. widths 100 and 60 give an x offset of 80.
                transform.localPosition = mAttachedWidget.transform.localPosition + new Vector3((myWidgetWidth+attachWidgetWidth) / 2, 0, 0);
            }
        }
    }
}
