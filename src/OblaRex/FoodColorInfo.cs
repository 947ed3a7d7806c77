namespace OblaRex
{
    /// <summary>
    /// The two colour layers of one food colour (0xRRGGBB values) as ProfileFoodColor reads them
    /// from the FoodColor table.
    /// </summary>
    public class FoodColorInfo
    {
        public int layer_1;
        public int layer_2;
    }
}
