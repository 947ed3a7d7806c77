/*
 * Gives the sample screens a shared grid layout for immediate-mode GUI controls, a result label
 * that scrolls and can be dragged, and a JSON re-indenter for SDK result strings. Start sizes one
 * grid cell from the screen. Every OnGUI pass resets the layout cursor to the top-left, so
 * subclasses call base.OnGUI first. They then call NextRect, NextVerticalRect or
 * NextHorizontalRect once per control, in drawing order, and finish with ShowResultInLabel, which
 * takes the row below the last control. Update only changes scrollPosition, which the next
 * ShowResultInLabel reads.
 */
using System;
using System.Text;
using Tencent.iMSDK;
using UnityEngine;
using UnityEngine.SceneManagement;

/*
* @brief 演示类基类
*/
public class BaseSample : MonoBehaviour
{
    protected int mItemHeight;
    protected int mItemWidth;
    protected int mXPivot;
    protected int mYPivot;
    private const int HorizonCount = 3;     //  横向控件个数
    private const int VirticalCount = 15;   //  纵向控件个数
    private const int IntervalGap = 10;     //  控件间隔

    private const int mFontSize = 35;

    protected string[] mGlobalChannels = {"Facebook", "Google", "WeChat", "GameCenter", "Garena"};

    private const string INDENT_STRING = "    ";

    protected Rect scrollViewRect;
    protected Rect scrollContentRect = new Rect(0, 0, Screen.width, Screen.height * 2);

    public Vector2 scrollPosition = Vector2.zero;

    /// <summary>
    /// Set to -1 by each OnGUI pass to mean no cell has been placed yet; otherwise it holds the
    /// column (1 to 3) of the last cell NextRect placed.
    /// </summary>
    private int nowHrizonPos = -1;

    /*
     * 求得当前矩形区域
     */
    public Rect NextRect()
    {
        // Fills rows three cells wide: nowHrizonPos goes from -1 to 1 with a new row, then to 2
        // and 3 on the same row, then back to 1 with another new row.
        if (nowHrizonPos < 0)
        {
            nowHrizonPos = 1;
            return NextVerticalRect();
        }

        if (nowHrizonPos < HorizonCount)
        {
            nowHrizonPos ++;
            return NextHorizontalRect();
        }

        nowHrizonPos = 1;

        return NextVerticalRect();
    }

    /// <summary>
    /// True right after a vertical placement, whose cell still sits at mXPivot, so the next
    /// horizontal call must step past it first; OnGUI does not reset it.
    /// </summary>
    private bool isPreAdd = false;

    /*
     * 纵向寻找矩形区域
     */
    public Rect NextVerticalRect()
    {
        mXPivot = IntervalGap;
        // Moves one row down; after OnGUI's reset the first row lands at y = 10 + 10 +
        // mItemHeight, which leaves the top row free.
        mYPivot = mYPivot + IntervalGap + mItemHeight;
        Rect rect = new Rect(mXPivot, mYPivot, mItemWidth, mItemHeight);

        isPreAdd = true;

        return rect;
    }

    /*
     * 横向寻建矩形区域
     */
    public Rect NextHorizontalRect()
    {
        if (isPreAdd)
        {
            mXPivot = mXPivot + IntervalGap + mItemWidth;
            isPreAdd = false;
        }

        Rect rect;

        // Three cells carry x past the screen width, e.g. 10 + 3 × (351 + 10) = 1093 on a
        // 1080-wide screen, so the next horizontal call opens a new row instead; that leaves x at
        // 10 with isPreAdd set, so the call after it lands in column two.
        if (mXPivot < Screen.width)
        {
            rect = new Rect(mXPivot, mYPivot, mItemWidth, mItemHeight);
            mXPivot = mXPivot + IntervalGap + mItemWidth;
        }
        else
        {
            rect = NextVerticalRect();
        }

        return rect;
    }

    public void LoadScence(String scence)
    {
        SceneManager.LoadScene(scence);
    }

    public virtual void Start()
    {
        // 设置引擎日志级别，可选值：IMLog.Level.Log | IMLog.Level.Warning | IMLog.Level.Error | IMLog.Level.None
        IMLog.setLevel(IMLog.Level.Log);

        // A 1080 × 1920 screen gives cells 119 high and 351 wide; integer division drops the
        // remainders.
        mItemHeight = (Screen.height - 135) / VirticalCount;
        mItemWidth = (Screen.width - 27) / 3;
    }

    /*
     * 滚动结果界面相关start
     */
    bool isDragging;
    Vector3 mouseStartPos = Vector3.zero;
    Vector2 startScrollPos = Vector2.zero;

    bool InRect()
    {
        var pos = Input.mousePosition;
        // Input.mousePosition counts y up from the bottom while GUI rects count down from the top,
        // so y is flipped before the test.
        return scrollViewRect.Contains(new Vector2(pos.x, Screen.height - pos.y));
    }

    public void Update()
    {
        if (Input.GetMouseButtonDown(0) && InRect())
        {
            if (!isDragging)
            {
                mouseStartPos = Input.mousePosition;
                startScrollPos = scrollPosition;
            }

            isDragging = true;
        }

        if (Input.GetMouseButtonUp(0))
        {
            isDragging = false;
        }

        if (isDragging)
        {
            var delta = Input.mousePosition - mouseStartPos;
            // The offset is measured from the drag's start rather than added each frame, and only
            // vertical movement scrolls.
            scrollPosition = startScrollPos + new Vector2(0, delta.y);
        }
    }
    /*
     * 滚动结果界面相关end
     */

    /*
     * 显示结果
     */
    public void ShowResultInLabel(string result, int height)
    {      
        // Steps down from the last placed cell, so this must come after every layout call of the
        // pass.
        mXPivot = IntervalGap;
        mYPivot = mYPivot + IntervalGap + mItemHeight;

        scrollViewRect = new Rect(mXPivot, mYPivot, Screen.width, height);

        scrollPosition = GUI.BeginScrollView(scrollViewRect, scrollPosition, scrollContentRect);
        {
            GUIStyle tmpStyle = GUI.skin.label;
            GUI.skin.label.alignment = TextAnchor.UpperLeft;
            {
                GUI.Label(scrollContentRect, result);
            }
            GUI.skin.label = tmpStyle;
        }
        GUI.EndScrollView();
    }

    public virtual void OnGUI()
    {
        // 界面显示放大
        GUI.skin.label.fontSize = mFontSize;
        GUI.skin.button.fontSize = mFontSize;
        GUI.skin.toggle.fontSize = mFontSize;
        GUI.skin.textField.fontSize = mFontSize;

        // 修改界面样式设定
        GUI.skin.toggle.alignment = TextAnchor.MiddleLeft;
        GUI.skin.textField.alignment = TextAnchor.MiddleLeft;

        // Unity can call OnGUI several times per frame for different events, and resetting here
        // makes each call produce the same layout.
        mXPivot = mYPivot = IntervalGap; // 小矩形的坐标位置
        nowHrizonPos = -1;

    }

    /// <summary>
    /// Outside strings, opening brackets and commas break the line at the current depth, closing
    /// brackets break it one level shallower, and colons get a trailing space; everything else,
    /// whitespace included, is copied as is. For {"a":[1,2]} the output puts "a": [ at four spaces,
    /// 1, and 2 at eight, ] at four and } at none. Null input throws NullReferenceException.
    /// </summary>
    public string FormatJson(string str)
    {

        int indent = 0;
        bool quoted = false;
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < str.Length; i++)
        {
            char ch = str[i];
            switch (ch)
            {
                case '{':
                case '[':
                    sb.Append(ch);
                    if (!quoted)
                    {
                        sb.AppendLine();
                        indent++;
                        for (int j = 0; j < indent; j++)
                            sb.Append(INDENT_STRING);
                    }
                    break;
                case '}':
                case ']':
                    if (!quoted)
                    {
                        sb.AppendLine();
                        indent--;
                        for (int j = 0; j < indent; j++)
                            sb.Append(INDENT_STRING);
                    }
                    sb.Append(ch);
                    break;
                case '"':
                    sb.Append(ch);
                    bool escaped = false;
                    int index = i;
                    // A quote counts as escaped only after an odd run of backslashes.
                    while (index > 0 && str[--index] == '\\')
                        escaped = !escaped;
                    if (!escaped)
                        quoted = !quoted;
                    break;
                case ',':
                    sb.Append(ch);
                    if (!quoted)
                    {
                        sb.AppendLine();
                        for (int j = 0; j < indent; j++)
                            sb.Append(INDENT_STRING);
                    }
                    break;
                case ':':
                    sb.Append(ch);
                    if (!quoted)
                        sb.Append(" ");
                    break;
                default:
                    sb.Append(ch);
                    break;
            }
        }

        return sb.ToString();
    }

}
