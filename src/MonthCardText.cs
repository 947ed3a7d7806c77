/*
 * On Start, replaces the attached Text with what UIManager.GetLocalPriceWithProductId returns for
 * MidasMgr's monthlyCardProductId and the original text.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

public class MonthCardText : MonoBehaviour {

    // Use this for initialization
    void Start () {
        Text text = GetComponent<Text>();
        string originTxt = text.text;
        text.text = Manager.Get<UIManager>().GetLocalPriceWithProductId(Singleton<MidasMgr>.Instance.monthlyCardProductId, originTxt);
    }
}
