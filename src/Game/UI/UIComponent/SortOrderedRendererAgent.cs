using System.Collections.Generic;
using UnityEngine;

namespace Game.UI.UIComponent
{
    /// <summary>
    /// UILayer的根节点必须挂载UILayer脚本，否则以下顺序逻辑不生效
    /// </summary>
    [DisallowMultipleComponent]
    [ExecuteInEditMode]
#if !ZALVOLIO_DEBUG
    [AddComponentMenu("ZalvolioWindowSystem/SortOrderedRendererAgent")]
#endif
    public class SortOrderedRendererAgent : MonoBehaviour
    {
        public static UnityEngine.GameObject UI_ROOT = null;
        private static int _order = 0;
        private static bool _isRefreshAll = false;
        private static ObjectPool<List<SortOrderedRendererAgent>> _agentListPool = new ObjectPool<List<SortOrderedRendererAgent>>(
            null,
            (l) => { l.Clear(); });

        protected void Awake()
        {
            InitCanvas();
            InitRenderers();
            RebuildAll();
        }

        //强制Canvas单独设置sortingOrder
        private void InitCanvas()
        {
            _canvas = GetComponent<Canvas>();
            if (_canvas != null) { _canvas.overrideSorting = true; }
        }
        private void InitRenderers()
        {
            _renderers = GetComponentsInChildren<Renderer>();
        }
        protected void OnEnable()
        {
            RebuildAll();
        }
        
        protected void LateUpdate()
        {
            if (_isRefreshAll)
            {
                _isRefreshAll = false;
                DoRebuildAll();
            }
        }
        //将一个重构请求穿越整个帧，让所有UILayer都有机会“OnEnable”
        private void Refresh()
        {
            order = _order++;
            if (_canvas != null)
            {
                _canvas.sortingOrder = order;
            }
            else if (_renderers != null)
            {
                for (int i = 0; i < _renderers.Length; i++)
                {
                    _renderers[i].sortingOrder = order;
                }
            }
        }
        public static void RebuildAll()
        {
            _isRefreshAll = true;
        }

        private static void DoRebuildAll()
        {
            if (UI_ROOT == null) { Debug.LogError("必须设定UI根节点！"); return; }

            _order = 0;
            List<SortOrderedRendererAgent> agents = _agentListPool.Get();
            UI_ROOT.GetComponentsInChildren<SortOrderedRendererAgent>(false,agents);
            for (int i = 0; i < agents.Count; i++)
            {
                agents[i].Refresh();
            }
            _agentListPool.Release(agents);
        }

        public int order;
        private Canvas _canvas;
        private Renderer[] _renderers;
    }
}
