using System.Collections.Generic;

namespace Zalvolio
{
    /// <summary>
    /// State of the lobby's pop-up notices (the "patface" Pandora shows by itself over a window when
    /// the player enters the lobby): whether its data is ready, whether a new notice came in,
    /// whether all of this login's notices are over, the windows that must be done before it
    /// shows (preWndNameDic), the window and stage it shows over, and the checks that must all
    /// pass before it shows or resumes after being left.
    /// </summary>
    public class NoticeData
    {
        /// <summary>
        /// One check of a condition list; every check must answer true.
        /// </summary>
        public delegate bool Condition();

        /// <summary>
        /// Another module holds the screen (a guide, a reward window); the patface waits for it.
        /// </summary>
        public bool WaittingOtherModule = false;
        /// <summary>
        /// A notice arrived that has not been shown yet.
        /// </summary>
        public bool NewOne = false;
        /// <summary>
        /// Every notice of this login has been shown.
        /// </summary>
        public bool AllOver = false;
        /// <summary>
        /// The notice data has arrived (SetReady).
        /// </summary>
        public bool Ready = false;
        /// <summary>
        /// The window and stage the patface shows over.
        /// </summary>
        public string TargetWindow = string.Empty;
        public string TargetStage = string.Empty;
        /// <summary>
        /// Windows that show before the patface, each with whether it is over.
        /// </summary>
        public Dictionary<string, bool> preWndNameDic = new Dictionary<string, bool>();
        public List<Condition> patfaceShowConditionList = new List<Condition>();
        public List<Condition> patfaceResumeConditionList = new List<Condition>();

        private string focusWindow = string.Empty;
        private IStage focusStage = null;

        /// <summary>
        /// Back to the state before any notice data (a new login): the flags off, every earlier
        /// window not over, no focus. The target and the condition lists stay.
        /// </summary>
        public void ClearAllState()
        {
            WaittingOtherModule = false;
            NewOne = false;
            AllOver = false;
            Ready = false;
            List<string> names = new List<string>(preWndNameDic.Keys);
            for (int i = 0; i < names.Count; i++)
            {
                preWndNameDic[names[i]] = false;
            }
            focusWindow = string.Empty;
            focusStage = null;
        }

        /// <summary>
        /// The patface still has notices to show in this login.
        /// </summary>
        public bool IsPatfaceOpen()
        {
            return !AllOver;
        }

        public bool IsNewData()
        {
            return NewOne;
        }

        /// <summary>
        /// Left before it was over, the patface comes back once the target window has the focus
        /// again: it is still open and ready and the resume checks pass.
        /// </summary>
        public bool WillResumingPatface()
        {
            return IsPatfaceOpen() && IsPatfaceReady() && CheckResumingConditions();
        }

        /// <summary>
        /// The data is there and no other module holds the screen.
        /// </summary>
        public bool IsPatfaceReady()
        {
            return Ready && !WaittingOtherModule;
        }

        public void SetReady()
        {
            Ready = true;
        }

        /// <summary>
        /// Every window that shows before the patface is over (true with none).
        /// </summary>
        public bool IsPreWndOver()
        {
            foreach (bool over in preWndNameDic.Values)
            {
                if (!over)
                {
                    return false;
                }
            }
            return true;
        }

        public void SetPreWndOver(string windowName, bool isOver)
        {
            preWndNameDic[windowName] = isOver;
        }

        /// <summary>
        /// The window last given the focus is the target window, in the target stage.
        /// </summary>
        public bool IsTargetWndFocus()
        {
            string stageName = focusStage != null ? focusStage.stageName : string.Empty;
            return focusWindow == TargetWindow && stageName == TargetStage;
        }

        /// <summary>
        /// Records the window that now has the focus and the stage it is in.
        /// </summary>
        public void SetWndFocus(string windowName, IStage stage)
        {
            focusWindow = windowName;
            focusStage = stage;
        }

        public bool CheckShowingConditions()
        {
            return CheckAll(patfaceShowConditionList);
        }

        /// <summary>
        /// The special case: a notice arrives after all of this login's were over, so the patface
        /// shows once more.
        /// </summary>
        public bool IsSpeShowConditon()
        {
            return AllOver && NewOne;
        }

        public bool CheckResumingConditions()
        {
            return CheckAll(patfaceResumeConditionList);
        }

        private static bool CheckAll(List<Condition> conditions)
        {
            for (int i = 0; i < conditions.Count; i++)
            {
                if (conditions[i] != null && !conditions[i]())
                {
                    return false;
                }
            }
            return true;
        }
    }
}
