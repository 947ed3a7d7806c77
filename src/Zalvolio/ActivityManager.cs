/*
 * Keeps the client-side state of a login-days skin activity. UpdateActSkinData clears the stored
 * ActSkinData and refills it from a server notification, copying timing, text and one
 * ActSkinElement per listed skin. Init must run before any other member, because it creates the
 * data object the rest read and write. The getters expose that state to UI code, and the Clear
 * methods reset the close text and the new-day flag. Helper methods load skin sprites, format the
 * activity period and test whether only the start window is shown. RefreshActSkin only raises
 * ActSkinChange.
 */
using System;  
using System.Collections.Generic;  
using UnityEngine;  
using UnityEngine.UI;  
  
namespace Zalvolio  
{  
    public class ActSkinElement  
    {  
        public int SkinID;  
        public string Desc;  
        public int NeedDay;  
        public int IsUnlock;  
        public int IsEquip;  
        public int IsCurUnlock;  
  
        /// <summary>
        /// The id, text and required days come from the nested element, while the flags come from
        /// the entry itself.
        /// </summary>
        public void SetData(PbProtocol.CSActiveSkin info)  
        {  
            SkinID = info.CSActiveSkinElem.ID;  
            Desc = info.CSActiveSkinElem.Desc;  
            NeedDay = info.CSActiveSkinElem.NeedDay;  
            IsUnlock = info.IsUnlock;  
            IsEquip = info.IsEquip;  
            IsCurUnlock = info.IsCurEquip;  
        }  
    }  
  
    public class ActSkinData  
    {  
        public int LoginDays = 0;  
        public ulong StartTime = 0;  
        public ulong EndTime = 0;  
        public ulong SeverTime = 0;  
        public int IsOpen = 0;  
        public string OpenDesc;  
        public string CloseDesc;  
        public string Tips;  
        public int IsNewDay;  
  
        public List<ActSkinElement> ListElement = new List<ActSkinElement>();  
  
        public ActSkinData()  
        {  
            Reset();  
        }  
  
        /// <summary>
        /// ListElement is cleared in place, so references obtained earlier see an empty list after
        /// the next update.
        /// </summary>
        public void Reset()  
        {  
            LoginDays = 0;  
            EndTime = 0;  
            StartTime = 0;  
            SeverTime = 0;  
            IsOpen = 0;  
            OpenDesc = string.Empty;  
            CloseDesc = string.Empty;  
            Tips = string.Empty;  
            IsNewDay = 0;  
  
            ListElement.Clear();  
        }  
    }  
  
    public class ActivityManager : IManager  
    {  
        private ActSkinData mActSkinData;  
  
        public ActivityManager()  
        {  
  
        }  
  
        public bool Init()  
        {  
            mActSkinData = new ActSkinData();  
            return true;  
        }  
  
        public void Shutdown()  
        {  
  
        }  
  
        public void Reset()  
        {  
            mActSkinData.Reset();  
        }  
  
        public void UpdateActSkinData(PbProtocol.AcitveSkinNtf info)  
        {  
            // Reset runs first so that elements from an earlier notification are not kept
            // alongside the new ones. The loop reads info.Count entries from info.CSActiveSkin.
            mActSkinData.Reset();  
            mActSkinData.LoginDays = info.LoginDays;  
            mActSkinData.StartTime = info.StartTime;  
            mActSkinData.EndTime = info.EndTime;  
            mActSkinData.SeverTime = info.CurrentSrvTime;  
            mActSkinData.IsOpen = info.IsOpen;  
            mActSkinData.OpenDesc = info.OpenDesc;  
            mActSkinData.CloseDesc = info.CloseDesc;  
            mActSkinData.Tips = info.Tips;  
            mActSkinData.IsNewDay = info.IsNewDay;  
            for (int i = 0; i < info.Count; i++)  
            {  
                ActSkinElement elem = new ActSkinElement();  
                elem.SetData(info.CSActiveSkin[i]);  
                mActSkinData.ListElement.Add(elem);  
            }  
        }  
  
        public int GetLoginDays()  
        {  
            return mActSkinData.LoginDays;  
        }  
  
        public string GetOpenDesc()  
        {  
            return mActSkinData.OpenDesc;  
        }  
  
        public int ActIsOpen()  
        {  
            return mActSkinData.IsOpen;  
        }  
  
        public string GetTips()  
        {  
            return mActSkinData.Tips;  
        }  
  
        public string GetCloseDesc() 
        {  
            return mActSkinData.CloseDesc;  
        }  
  
        /// <summary>
        /// Both times are formatted with "/" as the separator and fill the two placeholders of the
        /// localized ActSkinTime text, start first.
        /// </summary>
        public string GetActTimeStr()  
        {  
            string beginTime = StringUtility.GetFormatDate(mActSkinData.StartTime, "/");  
            string endTime = StringUtility.GetFormatDate(mActSkinData.EndTime, "/");  
            string format = Manager.Get<LocalizationManager>().Get("ActSkinTime", "Snake");  
            return string.Format(format, beginTime, endTime);  
        }  
  
        /// <summary>
        /// Indexes out of range, including negative ones, yield null rather than throwing.
        /// </summary>
        public ActSkinElement GetSkinElement(int index)  
        {  
            if (index < 0 || index >= mActSkinData.ListElement.Count)  
                return null;  
            return mActSkinData.ListElement[index];  
        }  
  
        /// <summary>
        /// Elements are scanned in notification order, so the first still-locked skin wins; -1
        /// means every skin is unlocked or the list is empty.
        /// </summary>
        public int GetNearestSkinId()  
        {  
            for (int i = 0; i < mActSkinData.ListElement.Count; i++)  
            {  
                if (mActSkinData.ListElement[i].IsUnlock == 0)  
                    return mActSkinData.ListElement[i].SkinID;  
            }  
            return -1;  
        }  
  
        public void SetSkinImage(Image widget, int skinId, bool isSmall)  
        {  
            if (widget == null)  
                return;  
            // The flag only chooses the skin_small_ or skin_big_ sprite path; both branches then
            // resize the image to the sprite's native size.
            if (isSmall)  
            {  
                string path = string.Format("Sprites/act_skin_ui/skin_small_{0}", skinId);  
                Sprite spr = Manager.Get<AssetsManager>().Load<Sprite>(path);  
                widget.sprite = spr;  
                widget.SetNativeSize();  
            }  
            else  
            {  
                string path = string.Format("Sprites/act_skin_ui/skin_big_{0}", skinId);  
                Sprite spr = Manager.Get<AssetsManager>().Load<Sprite>(path);  
                widget.sprite = spr;  
                widget.SetNativeSize();  
            }  
        }  
  
        /// <summary>
        /// Clears only the close text; the other fields keep their values until the next update or
        /// Reset.
        /// </summary>
        public void ClearCloseDesc()  
        {  
            mActSkinData.CloseDesc = string.Empty;  
        }  
  
        public int IsNewDay()  
        {  
            return mActSkinData.IsNewDay;  
        }  
  
        public void ClearNewDay()  
        {  
            mActSkinData.IsNewDay = 0;  
        }  
  
        /// <summary>
        /// Returns true when no shown window other than StartGameWindow exists, and also when no
        /// window exists at all.
        /// </summary>
        public bool IsSingleShow()  
        {  
            List<Window> list = Manager.Get<UIManager>().GetExistWindows();  
            for (int i = 0; i < list.Count; i++)  
            {  
                if (list[i].IsShowed() && list[i].name != "StartGameWindow")  
                    return false;  
            }  
            return true;  
        }  
  
        public void RefreshActSkin()  
        {  
            Manager.Get<EventManager>().Dispatch(RelateEvent.ActSkinChange);  
        }  
    }  
}  
