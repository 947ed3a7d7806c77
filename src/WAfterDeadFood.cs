/// <summary>
/// Biubiu群后补Food逻辑类
/// </summary>
public class WAfterDeadFood : WFood
{
    public WAfterDeadFood()
    {
        // The base constructor runs first, so this view replaces its WFoodView.
        View = new WAfterDeadFoodView(this);
    }
}
