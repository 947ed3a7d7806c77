/*
 * Holds a loading step whose Initialize fetches the LoadingWindow from the UIManager.
 */
using OblaRex;
using UnityEngine;

namespace Zalvolio
{
    public class LocalizationLoading
    {
        public LocalizationLoading()
        {
        }

        public void Initialize()
        {
            Window window = Manager.Get<UIManager>().GetWindow("LoadingWindow");
        }
    }
}
