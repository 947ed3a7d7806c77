/// <summary>
/// Food kinds the client makes for itself beside the protocol's: the festival movable food is kind
/// 100 (WFoodPool.SpecialMovableFoodType), the other two follow it.
/// </summary>
public enum NewFood
{
    Movable = 100,
    Normal = 101,
    Growing = 102,
}
