namespace OblaRex
{
    /// <summary>
    /// One colour pair of the FoodColor table as ProfileFoodColor keeps it: the two layers' colours
    /// as 0xRRGGBB numbers (the table writes them "#RRGGBB").
    /// </summary>
    public class FoodColorInfo
    {
        public int layer_1;
        public int layer_2;
    }
}
