/*
 * Makes a built object into a text input. AddComponent takes the first TextWrapper found on the
 * object or below it, re-centers its pivot and turns off rich text. It then attaches a KInputField
 * that displays through that text and starts with its current content.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Game.UI.UIComponent
{
    public class InputBuilder : ContainerBuilder
    {
        public InputBuilder() : base() { }
        // ==========重写父类方法========== //
        public override string Identifier
        {
            get
            {
                return "Input";
            }
        }

        protected override void AddComponent(GameObject go)
        {
            TextWrapper tw = go.GetComponentInChildren<TextWrapper>();
            // 设置输入区域文本的轴心为中心
            RectTransform textRect = tw.GetComponent<RectTransform>();
            textRect.pivot = new Vector2(0.5f, 0.5f);
            // With the pivot now centered, an offset of half the size keeps the rect's top-left
            // corner on the anchor point. A 200 by 40 text gets (100, -20).
            textRect.anchoredPosition = new Vector2(textRect.sizeDelta.x * 0.5f, - textRect.sizeDelta.y * 0.5f);
            // 不支持富文本
            tw.supportRichText = false;
            // 添加输入区域
            KInputField kif = go.AddComponent<KInputField>();
            kif.textComponent = tw;
            kif.text = tw.text;
        }
    }
}
