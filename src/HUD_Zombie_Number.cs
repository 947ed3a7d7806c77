/*
 * Checks ZombieManager every frame and, once BattleHasStart is true, shows the current human and
 * zombie counts; before that the root is kept hidden. SetActive changes the canvas display index
 * instead of deactivating the object.
 */
using UnityEngine;
using UnityEngine.UI;

public class HUD_Zombie_Number : MonoBehaviour
{
    private Transform tranRoot;
    private Text txtHuman;
    private Text txtZombie;
    private Canvas canvas;
    public void Start()
    {
        canvas = this.GetComponent<Canvas>();
        tranRoot = this.transform.Find("Root");
        txtHuman = this.transform.Find("Root/HumanNumber").GetComponent<Text>();
        txtZombie = this.transform.Find("Root/ZombieNumber").GetComponent<Text>();
        tranRoot.gameObject.SetActive(false);
    }

    void Update()
    {
        int humanNumber = ZombieManager.Instance.HumanNumber;
        int zombieNumber = ZombieManager.Instance.ZombieNumber;
        int minStartNumber = ZombieManager.Instance.MinStartNumber;
        if (!ZombieManager.Instance.BattleHasStart)
        {
            // The activeSelf checks avoid calling SetActive again on every frame.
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
        // The null checks let Clear stop the text updates.
        if (txtHuman != null)
        {
            txtHuman.text = humanNumber.ToString();
        }
        if (txtZombie != null)
        {
            txtZombie.text = zombieNumber.ToString();
        }
    }

    public void Clear()
    {
        tranRoot = null;
        txtHuman = null;
        txtZombie = null;
    }

    public void SetActive(bool isActive)
    {
        if (canvas != null)
        {
            canvas.targetDisplay = (!isActive) ? 2 : 0;
        }
    }
}
