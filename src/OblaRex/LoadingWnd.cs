/*
 * Loading window that fills its tip labels when it is created and then swaps the random tip text
 * on a repeating two-second countdown.
 */
using UnityEngine;
using UnityEngine.UI;
using Zalvolio;

namespace OblaRex
{
    public class LoadingWnd : Window
    {
        string _info;
        float _percentage;

        Text _label;

        /// <summary>
        /// Countdown in seconds before the next tip change, reset to 2 after each swap.
        /// </summary>
        private float mTimerInterval = 2f;

        public override void OnCreateView()
        {
            ClientSwitchManager.Instance.PresetTips();

            var tipLabel = Util.GetComponentText(_gameObject.transform.Find("Panel/TipDesc"));
            string desc = Zalvolio.Manager.Get<Zalvolio.LocalizationManager>().Get("a_prefab_00000361");
            tipLabel.text = desc;

            Text tipTxt = _gameObject.transform.Find("Panel/TipText").GetComponent<Text>();
            tipTxt.text = ClientSwitchManager.Instance.GetRandomTipByWeight(0);
        }

        protected override void OnRefresh(params object[] args)
        {
            // The countdown is reset inside the branch, so this check stays true. Each OnRefresh
            // call subtracts Time.deltaTime, and the tip changes once the accumulated time reaches
            // two seconds. For example, 0.5-second steps change it on the fourth call.
            if (mTimerInterval > 0f)
            {
                mTimerInterval -= Time.deltaTime;
                if (mTimerInterval <= 0f)
                {
                    mTimerInterval = 2f;

                    Text tipTxt = _gameObject.transform.Find("Panel/TipText").GetComponent<Text>();
                    tipTxt.text = ClientSwitchManager.Instance.GetRandomTipByWeight(0);
                }
            }
        }
    }
}
