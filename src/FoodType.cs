/// <summary>
/// Kinds of single-player food. The first five carry the numbers of PbProtocol.FoodType
/// (FoodManager hands SpFood kinds on as that type); the AI searches index arrays by these values,
/// so they run from 0 without gaps.
/// </summary>
public enum FoodType
{
    Basic = 0,
    Growing = 1,
    Movable = 2,
    AfterAcc = 3,
    AfterDead = 4,
    AccExplode = 5,
    Normal = 6,
    Cluster = 7,
    Matrix = 8,
    MovableLarge = 9,
    FoodType_Energy = 10,
    FoodType_BigEnergy = 11,
    FoodType_Dead = 12,
    FoodType_Construction = 13,
    FoodType_Shield = 14,
}
