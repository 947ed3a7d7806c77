/*
 * UI container with the same child lookup and add helpers and Visible flag as KButton, forwarding
 * to KComponentUtility with this object as root. RecalculateSize resizes its RectTransform to
 * enclose its active direct children.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Game.UI.UIComponent
{
    public class KContainer : UIBehaviour, IKContainer
    {
        public KContainer() : base() { }

        public GameObject GetChild(string path)
        {
            return KComponentUtility.GetChild(gameObject, path);
        }
        public T GetChildComponent<T>(string path) where T : Component
        {
            return KComponentUtility.GetChildComponent<T>(gameObject, path);
        }
        public T AddChildComponent<T>(string path) where T : Component
        {
            return KComponentUtility.AddChildComponent<T>(gameObject, path);
        }
        public Component GetChildComponent(string path, System.Type type)
        {
            return KComponentUtility.GetChildComponent(gameObject, path, type);
        }
        public Component AddChildComponent(string path, System.Type type)
        {
            return KComponentUtility.AddChildComponent(gameObject, path, type);
        }
        public bool Visible
        {
            get
            {
                return gameObject.activeSelf;
            }
            set
            {
                gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// Width is the largest right edge, pos.x + size.x, and height the largest size.y - pos.y.
        /// These match children placed from the top-left with y going negative downward: a child at
        /// (10, -20) sized 100 by 30 gives 110 by 50. Inactive children are skipped. Both values
        /// start at 0, so they never go negative, and a container with no active children becomes 0
        /// by 0.
        /// </summary>
        public void RecalculateSize()
        {
            // 计算容器大小
            RectTransform rt = GetComponent<RectTransform>();
            float width = 0;
            float height = 0;
            for (int i = 0; i < this.transform.childCount; i++)
            {
                RectTransform chrt = this.transform.GetChild(i).GetComponent<RectTransform>();
                if(!chrt.gameObject.activeSelf)
                {
                    continue;
                }
                Vector2 pos = chrt.anchoredPosition;
                Vector2 size = chrt.sizeDelta;
                if(width < pos.x + size.x)
                {
                    width = pos.x + size.x;
                }
                if(height < size.y - pos.y)
                {
                    height = size.y - pos.y;
                }
            }
            rt.sizeDelta = new Vector2(width, height);
        }
    }
}
