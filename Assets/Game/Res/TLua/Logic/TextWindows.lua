-- The message windows the C# opens by name and hands the text to show, their whole content: TipsWindow and
-- HintWindow (a tip or a hint: CreateWindow(name, true, text, ...)), NetTipsWindow (the battle link's reconnect
-- tips) and PreBattleTipsWnd (the pre-battle game's tips: CreateWindow(name, true, key, text)). Each shows its text
-- in its view's Text. Refresh with a new text, or a second window of the same name while the first is up (a combine
-- row: UIManager hands its args to OnShowNewOne), shows the new text in place. The window stays up until the C#
-- destroys it.

local function TextWindow(textAt)
    local window = {}

    function window.OnCreate(wnd, ...)
        window.text = select(textAt, ...)
    end

    function window.OnCreateView(wnd)
        Util.SetTextValue(Util.GetComponentInChildren(wnd.gameObject, "UnityEngine.UI.Text"), window.text)
    end

    function window.OnRefresh(wnd, ...)
        window.OnCreate(wnd, ...)
        if wnd.gameObject then
            window.OnCreateView(wnd)
        end
    end

    window.OnShowNewOne = window.OnRefresh
    return window
end

TipsWindow = TextWindow(1)
HintWindow = TextWindow(1)
NetTipsWindow = TextWindow(1)
PreBattleTipsWnd = TextWindow(2)
