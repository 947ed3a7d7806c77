using UnityEngine;

namespace Game.UI.UIComponent
{
    /// <summary>
    /// A list whose items (KListItem, its direct children) clone their parts from the list's
    /// hidden "template" child.
    /// </summary>
    public class KList : KContainer
    {
        public const string TEMPLATE = "template";

        public GameObject GetResourceFromTemplate(string name)
        {
            GameObject part = GetChild(TEMPLATE + "/" + name);
            if (part == null)
                return null;
            GameObject clone = Object.Instantiate(part);
            clone.name = part.name;
            clone.SetActive(true);
            return clone;
        }
    }

    /// <summary>
    /// A scrolling area, laid out along one direction.
    /// </summary>
    public class KScrollView : KContainer
    {
        public enum KScrollViewDirection
        {
            horizontal,
            vertical,
        }

        public KScrollViewDirection Direction { get; set; }
    }

    /// <summary>
    /// A scrolling area that moves a page at a time.
    /// </summary>
    public class KScrollPage : KContainer
    {
    }
}
