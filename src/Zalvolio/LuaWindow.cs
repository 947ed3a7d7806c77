using System.Collections;

namespace Zalvolio
{
    /// <summary>
    /// A window whose behaviour is the Lua table of the window's name: each step calls that table's function of
    /// the same name (OnCreate, OnCreateView, OnShow, OnRefresh, Update, OnHide, OnCloseView, OnDestroy,
    /// OnShowNewOne) with the window first, when the table has one.
    /// </summary>
    public class LuaWindow : Window
    {
        object[] CallLua(string func, params object[] args)
        {
            LuaManager lua = Manager.Get<LuaManager>();
            if (lua == null || lua.lua == null)
            {
                return null;
            }
            object[] all = new object[args.Length + 1];
            all[0] = this;
            args.CopyTo(all, 1);
            return lua.lua.CallLuaFunction(name + "." + func, all);
        }

        protected override void OnCreate(object[] args)
        {
            base.OnCreate(args);
            CallLua("OnCreate", args ?? new object[0]);
        }

        public override void OnCreateView()
        {
            base.OnCreateView();
            CallLua("OnCreateView");
        }

        public override IEnumerator OnPrepare()
        {
            object[] results = CallLua("OnPrepare");
            return results != null && results.Length > 0 && results[0] is IEnumerator ? (IEnumerator)results[0] : base.OnPrepare();
        }

        protected override void OnShow()
        {
            CallLua("OnShow");
        }

        protected override void OnRefresh(params object[] args)
        {
            CallLua("OnRefresh", args);
        }

        protected override void Update(float dt)
        {
            CallLua("Update", dt);
        }

        protected override void OnHide()
        {
            CallLua("OnHide");
        }

        protected override void OnCloseView()
        {
            CallLua("OnCloseView");
            base.OnCloseView();
        }

        protected override void OnDestroy()
        {
            CallLua("OnDestroy");
            base.OnDestroy();
        }

        public override void OnShowNewOne(params object[] args)
        {
            CallLua("OnShowNewOne", args);
        }
    }
}
