/// <summary>
/// A stage that shows its own windows (the battle stage); enters and exits as a Zalvolio.IStage.
/// </summary>
public class WndStage : Zalvolio.IStage
{
    public WndStage(string stageName) : base(stageName)
    {
    }
}
