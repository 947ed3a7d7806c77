/// <summary>
/// Food kinds (FoodBaseInfoElem.chFoodType) that WMultiLayerView draws with their own layers: the
/// circle, the minus and the lucky food; numbered after the protocol's food types (FT_Count is 8).
/// </summary>
public static class FoodEntityType
{
    public const sbyte EET_CIRCLE = 8;
    public const sbyte EET_MINUS = 9;
    public const sbyte EET_LUCK = 10;
}
