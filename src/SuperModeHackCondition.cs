/*
 * Runs a staged touch gesture check that is polled once per call to Check and answers whether the
 * caller should hold back its own work. Each stage has a window measured in calls: 15 for four
 * touches in the screen corners, then 30 for a touch in the centre, then 1800 for a
 * caller-supplied condition. Passing a stage runs its callback and, for the first two, opens the
 * next window with the count reset. When a window runs out, or the last stage passes, Check
 * returns false from then on with no way back to an earlier stage.
 */
using UnityEngine;

public class SuperModeHackCondition
{
    public enum Status
    {
        First,
        Second,
        Third,
    }

    private const int HackCheckDuration1 = 15;
    private const int HackCheckDuration2 = 30;
    /// <summary>
    /// 30 * 60 = 1800 calls for the third stage.
    /// </summary>
    private const int HackCheckDuration3 = 30 * 60;

    /// <summary>
    /// Divides each screen axis into 5 cells; the touch targets are the four corner cells and the
    /// centre cell.
    /// </summary>
    private const int CheckAccuracy = 5;

    private int nowHackCheckDuration = HackCheckDuration1;
    /// <summary>
    /// Counts calls made within the current stage's window, not rendered frames.
    /// </summary>
    private int hackCheckFrame = 0;
    private Status hackStatus = Status.First;

    System.Action checkPass1Callback;
    System.Action checkPass2Callback;
    System.Action checkPass3Callback;
    System.Func<bool> hackCondition3;

    public SuperModeHackCondition(System.Action checkPass1Callback,
        System.Action checkPass2Callback,
        System.Action checkPass3Callback,
        System.Func<bool>hackCondition3)
    {
        this.checkPass1Callback = checkPass1Callback;
        this.checkPass2Callback = checkPass2Callback;
        this.checkPass3Callback = checkPass3Callback;
        this.hackCondition3 = hackCondition3;
    }
    
    /// <summary>
    /// Returns true while the current window is open, including the call on which a stage passes,
    /// and false once the count reaches the window length.
    /// </summary>
    public bool Check()
    {
        if (hackCheckFrame < nowHackCheckDuration)
        {
            switch (hackStatus)
            {
                case Status.First:
                    if (HackCondition1())
                    {
                        hackStatus = Status.Second;
                        nowHackCheckDuration = HackCheckDuration2;
                        hackCheckFrame = 0;
                        if (checkPass1Callback != null)
                        {
                            checkPass1Callback();
                        }
                    }
                    break;
                case Status.Second:
                    if (HackCondition2())
                    {
                        // Setting the count to the window length ends the checks after this call,
                        // unless a third condition exists, in which case the third stage opens
                        // with its own window.
                        hackCheckFrame = nowHackCheckDuration;
                        if (hackCondition3 != null)
                        {
                            hackStatus = Status.Third;
                            nowHackCheckDuration = HackCheckDuration3;
                            hackCheckFrame = 0;
                        }
                        if (checkPass2Callback != null)
                        {
                            checkPass2Callback();
                        }
                    }
                    break;
                case Status.Third:
                    if (hackCondition3 != null && hackCondition3())
                    {
                        // Ends the window so the next call returns false; the third callback runs
                        // only once.
                        hackCheckFrame = nowHackCheckDuration;
                        if (checkPass3Callback != null)
                        {
                            checkPass3Callback();
                        }
                    }
                    break;
            }
            hackCheckFrame++;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Needs at least four touches, with at least one inside each corner cell. Example at
    /// 1920x1080: cells are 384x216, and the right-hand cells start at x = 384 * 4 = 1536.
    /// </summary>
    bool HackCondition1()
    {
        if (UnityEngine.Input.touchCount >= 4)
        {
            int check = 0;
            check += HasTouchInRect(UnityEngine.Input.touches,
                new Rect(0, 0, Screen.width / CheckAccuracy, Screen.height / CheckAccuracy)) ? 1 : 0;

            check += HasTouchInRect(UnityEngine.Input.touches,
                new Rect(Screen.width / CheckAccuracy * (CheckAccuracy - 1), 0, Screen.width / CheckAccuracy, Screen.height / CheckAccuracy)) ? 1 : 0;

            check += HasTouchInRect(UnityEngine.Input.touches,
                new Rect(0, Screen.height / CheckAccuracy * (CheckAccuracy - 1), Screen.width / CheckAccuracy, Screen.height / CheckAccuracy)) ? 1 : 0;

            check += HasTouchInRect(UnityEngine.Input.touches,
                new Rect(Screen.width / CheckAccuracy * (CheckAccuracy - 1), Screen.height / CheckAccuracy * (CheckAccuracy - 1), Screen.width / CheckAccuracy, Screen.height / CheckAccuracy)) ? 1 : 0;

            return (check == 4);
        }
        return false;
    }

    /// <summary>
    /// The centre cell is one cell in size. Example at 1920x1080: it starts at x = 960 - 192 = 768
    /// and y = 540 - 108 = 432 and spans 384x216. Integer division rounds each term down.
    /// </summary>
    bool HackCondition2()
    {
        if (UnityEngine.Input.touchCount >= 1)
        {
            return HasTouchInRect(UnityEngine.Input.touches, new Rect(Screen.width / 2 - Screen.width / CheckAccuracy / 2, Screen.height / 2 - Screen.height / CheckAccuracy / 2, Screen.width / CheckAccuracy, Screen.height / CheckAccuracy));
        }
        return false;
    }

    /// <summary>
    /// Returns true on the first touch whose position lies inside the rectangle; an empty array
    /// gives false.
    /// </summary>
    private bool HasTouchInRect(Touch[] touches, Rect targetRect)
    {
        for (int i = 0; i < touches.Length; i++)
        {
            if (targetRect.Contains(touches[i].position))
            {
                return true;
            }
        }
        return false;
    }
}
