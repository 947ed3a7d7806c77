using System;
using UnityEngine;
using UnityEngine.UI;

namespace Game.UI.UIComponent
{
    /// <summary>
    /// Child look-ups by path shared by the K components.
    /// </summary>
    public static class KComponentUtility
    {
        public static Navigation defaultNavigation
        {
            get
            {
                Navigation nav = new Navigation();
                nav.mode = Navigation.Mode.None;
                return nav;
            }
        }

        public static GameObject GetChild(GameObject go, string path)
        {
            Transform t = go.transform.Find(path);
            return t != null ? t.gameObject : null;
        }

        public static T GetChildComponent<T>(GameObject go, string path) where T : Component
        {
            GameObject child = GetChild(go, path);
            return child != null ? child.GetComponent<T>() : null;
        }

        public static Component GetChildComponent(GameObject go, string path, Type type)
        {
            GameObject child = GetChild(go, path);
            return child != null ? child.GetComponent(type) : null;
        }

        /// <summary>
        /// Gives the child at path the component, keeping one it already has.
        /// </summary>
        public static T AddChildComponent<T>(GameObject go, string path) where T : Component
        {
            return AddChildComponent(go, path, typeof(T)) as T;
        }

        public static Component AddChildComponent(GameObject go, string path, Type type)
        {
            GameObject child = GetChild(go, path);
            if (child == null)
                return null;
            Component c = child.GetComponent(type);
            return c != null ? c : child.AddComponent(type);
        }

        /// <summary>
        /// The first object below go (depth first) whose name contains part, ignoring case.
        /// </summary>
        public static GameObject FuzzySeachChild(GameObject go, string part)
        {
            for (int i = 0; i < go.transform.childCount; i++)
            {
                GameObject child = go.transform.GetChild(i).gameObject;
                if (child.name.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0)
                    return child;
                GameObject found = FuzzySeachChild(child, part);
                if (found != null)
                    return found;
            }
            return null;
        }

        public static void AttachToParent(GameObject child, GameObject parent)
        {
            child.transform.SetParent(parent.transform, false);
        }
    }
}
