using System;
using System.Collections.Generic;
using UnityEngine;

namespace Game.UI.UIComponent
{
    /// <summary>
    /// Turns a plain view object into a K component. The object's name picks the builder: the
    /// builder whose Identifier equals the name, or the longest part of it before a '_'
    /// ("Button_ok" is built by "Button", "Image_mask_bg" by "Image_mask"). Params come from the
    /// object's BuildHelper, separated by ',' or ' '.
    /// </summary>
    public abstract class ComponentBuilder
    {
        private static Dictionary<string, ComponentBuilder> _builders;
        private List<string> _params = new List<string>();

        public abstract string Identifier { get; }

        public abstract void Build(GameObject go, bool applyDeferred = true);

        public static ComponentBuilder GetBuilder(string name)
        {
            if (_builders == null)
            {
                _builders = new Dictionary<string, ComponentBuilder>();
                foreach (Type t in typeof(ComponentBuilder).Assembly.GetTypes())
                {
                    if (t.IsAbstract || !typeof(ComponentBuilder).IsAssignableFrom(t) || t.GetConstructor(Type.EmptyTypes) == null)
                        continue;
                    ComponentBuilder b = (ComponentBuilder)Activator.CreateInstance(t);
                    _builders[b.Identifier] = b;
                }
            }
            while (!string.IsNullOrEmpty(name))
            {
                ComponentBuilder builder;
                if (_builders.TryGetValue(name, out builder))
                    return builder;
                int cut = name.LastIndexOf('_');
                name = cut > 0 ? name.Substring(0, cut) : null;
            }
            return null;
        }

        protected void RefreshParamList(GameObject go)
        {
            _params.Clear();
            BuildHelper helper = go.GetComponent<BuildHelper>();
            if (helper != null && !string.IsNullOrEmpty(helper.param))
                _params.AddRange(helper.param.Split(new char[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        protected bool HasParam(string param)
        {
            return _params.Contains(param);
        }
    }
}
