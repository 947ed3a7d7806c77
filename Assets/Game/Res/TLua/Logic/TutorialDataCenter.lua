-- Logic/TutorialDataCenter: the forced tutorial, the pre-battle game a first run plays before the login, as the
-- C# side asks for it. It is finished once its record (SpConfig.PrefKey in PlayerPrefs, which the start reads to
-- skip it) is kept; until then an invitation is answered with a tip instead of the invitation window.

TutorialDataCenter = {}

function TutorialDataCenter.IsForceTutFinished()
    return Util.IsForceTutorialFinished()
end

-- GM tutfls and the GM window's end-tutorial button: the tutorial is recorded as played.
function TutorialDataCenter.FinishAll()
    UnityEngine.PlayerPrefs.SetInt(SpConfig.PrefKey, 1)
    UnityEngine.PlayerPrefs.Save()
end
