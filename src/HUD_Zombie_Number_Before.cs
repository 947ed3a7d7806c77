/*
 * Shows a "players/required" count while waiting for enough players. The root hides once
 * preparation or the battle starts, or once humans plus zombies reach MinStartNumber. Example: 3
 * humans + 1 zombie with a minimum of 6 shows "4/6"; at 6 players it hides.
 */
using UnityEngine;
using UnityEngine.UI;

public class HUD_Zombie_Number_Before : MonoBehaviour
{
    private Transform tranRoot;
    private Text txtNumber;
    private Canvas canvas;
    public void Start()
    {
        canvas = this.GetComponent<Canvas>();
        tranRoot = this.transform.Find("Content");
        txtNumber = this.transform.Find("Content/Number").GetComponent<Text>();
        tranRoot.gameObject.SetActive(false);
    }

    protected void Update()
    {
        int humanNumber = ZombieManager.Instance.HumanNumber;
        int zombieNumber = ZombieManager.Instance.ZombieNumber;
        int minStartNumber = ZombieManager.Instance.MinStartNumber;
        // Reaching the minimum hides the count even before BattlePrepareStart becomes true.
        if (ZombieManager.Instance.BattlePrepareStart || ZombieManager.Instance.BattleHasStart || humanNumber + zombieNumber >= minStartNumber)
        {
            if (tranRoot.gameObject.activeSelf)
            {
                tranRoot.gameObject.SetActive(false);
            }
            return;
        }
        if (!tranRoot.gameObject.activeSelf)
        {
            tranRoot.gameObject.SetActive(true);
        }
        if (txtNumber != null)
        {
            txtNumber.text = (humanNumber + zombieNumber).ToString() + "/" + minStartNumber.ToString();
        }
    }

    public void Clear()
    {
        tranRoot = null;
        txtNumber = null;
    }

    public void SetActive(bool isActive)
    {
        if(canvas != null)
        {
            canvas.targetDisplay = (!isActive) ? 2 : 0;
        }
    }
}
