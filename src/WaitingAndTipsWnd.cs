/*
 * A window that caches its Tips text component when the view is created, and updates that text
 * through SetTips.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class WaitingAndTipsWnd : Window
{
   private Text mTips;
	public override void OnCreateView ()
	{
		base.OnCreateView();
      mTips = gameObject.transform.Find("Tips").GetComponent<Text>();
	}

   public void SetTips(string tips) {
      // SetTips calls made before OnCreateView are ignored. Assigning the same text again is
      // skipped.
      if(mTips != null && mTips.text != tips) {
         mTips.text = tips;
      }
   }
}
