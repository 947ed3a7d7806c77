namespace Zalvolio
{
    /// <summary>A stage run by the Lua table of the stage's name: entering calls its OnEnter, leaving its OnExit.</summary>
    public class LuaStage : IStage
    {
        public LuaStage(string stageName) : base(stageName)
        {
        }

        public override void OnEnter(params object[] args)
        {
            Manager.Get<LuaManager>().CallLuaFunction(stageName + ".OnEnter", args);
        }

        public override void OnExit(params object[] args)
        {
            Manager.Get<LuaManager>().CallLuaFunction(stageName + ".OnExit", args);
        }
    }
}
