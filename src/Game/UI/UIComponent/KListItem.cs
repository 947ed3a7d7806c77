/*
 * Serves as a list entry that carries arbitrary data, reports clicks and clones template resources
 * into itself. Its owning KList is looked up on the parent transform, so the item has to sit
 * directly under that list's object. Assigning Data pushes the new value to the refreshUI
 * callback. A click marks the item selected and then raises onClick.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Game.UI.UIComponent
{
    /// <summary>
    /// List子节点的基类
    /// </summary>
    public class KListItem : KContainer, IPointerClickHandler
    {
        /// <summary>
        /// Created on the first read of onClick, so it can still be null when a click arrives; it
        /// is passed to InvokeEvent as is.
        /// </summary>
        protected KComponentEvent<KListItem> _onClick;

        //每个Item的属性不同，统一使用object类型
        private object _data;
        public Action<KListItem, object> refreshUI;

        /// <summary>
        /// item所在的索引
        /// </summary>
        public virtual int Index
        {
            get;
            set;
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        public virtual bool IsSelected
        {
            get;
            set;
        }

        /// <summary>
        /// 点击Item触发的事件
        /// </summary>
        public KComponentEvent<KListItem> onClick
        {
            get { return KComponentEvent<KListItem>.GetEvent(ref _onClick); }
        }

        /// <summary>
        /// 数据是否已经Dirty
        /// </summary>
        /// <value><c>true</c> if this instance is data dirty; otherwise, <c>false</c>.</value>
        internal bool IsDataDirty
        {
            get;
            set;
        }

        /// <summary>
        /// 所属的Item渲染器
        /// </summary>
        public KList List
        {
            get { return transform.parent.GetComponent<KList>(); }
        }

        public virtual void OnPointerClick(PointerEventData evtData)
        {
            // A pointer release that ends a drag is not treated as a click, so scrolling the list
            // does not select items.
            if (evtData.dragging)
            {
                return;
            }

            // Selection is set before handlers run, so they already see IsSelected as true.
            IsSelected = true;
            KComponentEvent<KListItem>.InvokeEvent(_onClick, this);
        }

        /// <summary>
        /// 数据即将Dirty
        /// </summary>
        public void SetDataDirty()
        {
            // Only raises the flag; nothing in this class clears it again.
            this.IsDataDirty = true;
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public virtual void DoRefreshData()
        {
        }

        public virtual object Data
        {
            get
            {
                return _data;
            }
            set
            {
                // The comparison on object is by reference, so a newly boxed value type always
                // counts as changed and triggers another refresh even when its value is equal.
                if (_data != value)
                {
                    _data = value;
                    if (refreshUI != null)
                    {
                        refreshUI(this, _data);
                    }
                }
            }
        }
        /// <summary>
        /// 根据名字获取模板上的资源
        /// </summary>
        public GameObject GetResourceClone(string name)
        {
            // When the template has no resource of that name, null is returned before anything is
            // attached or built.
            GameObject resource = List.GetResourceFromTemplate(name);
            if (resource == null)
            {
                return resource;
            }
            KComponentUtility.AttachToParent(resource, this.gameObject);

            // A builder is looked up by the clone's name; when none exists, the clone is left
            // exactly as attached.
            ComponentBuilder builder = ComponentBuilder.GetBuilder(resource.name);
            if (builder != null)
            {
                builder.Build(resource, true);
            }

            return resource;
        }

        public T GetResourceCloneComponent<T>(string name) where T : Component
        {
            GameObject go = GetResourceClone(name);
            return (go != null) ? go.GetComponent<T>() : null;
        }

        public Component GetResourceCloneComponent(string name, Type type)
        {
            GameObject go = GetResourceClone(name);
            return (go != null) ? go.GetComponent(type) : null;
        }
    }
}
