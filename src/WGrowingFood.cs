/// <summary>
/// Food逻辑类 生长豆
/// </summary>
public class WGrowingFood : WFood
{
    /// <summary>
    /// Swaps in its own view in place of the base class view.
    /// </summary>
    public WGrowingFood ()
    {
        View = new WGrowingFoodView(this);
    }
}
