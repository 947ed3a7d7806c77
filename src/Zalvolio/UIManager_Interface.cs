/*
 * Declares window show modes, window layer types and UI language codes.
 */
namespace Zalvolio
{
    public enum WindowShowMode
    {
        Normal,         // 新界面覆盖，不隐藏其他窗口
        HideOther,      // 新界面覆盖，并隐藏其他窗口
    }

    public enum WindowType
    {
        Normal,         // 隐藏其他所有Normal窗口
        Fixed,          // 固定窗口
        Hint,           // 有关闭按钮的全屏界面
        Tutorial,       // 新手引导层，所有界面至上
        FullScreenMask, // 全屏遮罩层,用于可能会双击的按钮之间，阻止快速连续点击,只可以有一个存在
        Notice,         // 通知窗口
        MaxWindowType   // count
    }

    public enum Language
    {
        /// <summary>
        /// Numbering starts at 1, so 0 matches no language and Invalid takes 3.
        /// </summary>
        zh_cn = 1,
        en_us = 2,
        Invalid
    }
}
