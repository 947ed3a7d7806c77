/*
 * Shows ZombieManager.Instance.TotalScore in a label every frame once ZennemexMgr has a MainSnake,
 * and replays the "Numberscall" animation on the number whenever a score-changed event arrives.
 * Clear nulls the label, so Update returns early from then on.
 */
using UnityEngine;
using Zalvolio;
using UnityEngine.UI;
using UnityEngine.Events;
using Protocol;

public class HUD_ZombieMode_Length : MonoBehaviour
{
	private Text txtNumber;
	private Animation anim;
	private ZennemexMgr zennemexMgr;
	
    public void Start()
    {
		txtNumber = this.transform.Find("Content/Number").GetComponent<Text>();
		anim = txtNumber.gameObject.GetComponent<Animation> ();
		var eventManager = Zalvolio.Manager.Get<EventManager>();
        if (eventManager != null)
        {
			eventManager.AddListen(GimmickEvent.EVENTID_ZOMBIE_SCORECHANEGD, OnScoreChanged, this);
		}
		zennemexMgr = Zalvolio.Manager.Get<ZennemexMgr> ();
    }

	public void Update(){
		if (txtNumber == null)
		{
			return;
		}
		if (zennemexMgr == null) {
			return;
		}
		if (zennemexMgr.MainSnake == null) {
			return;
		}
		if (txtNumber != null)
		{
			txtNumber.text = ZombieManager.Instance.TotalScore.ToString();
		}
	}

	void OnScoreChanged(Zalvolio.Event evt)
	{
		if (anim == null) {
			return;
		}
		anim.Rewind ();
		anim.Play("Numberscall");
	}

	public void Clear(){
		txtNumber = null;
	}
}
