/// <summary>
/// Slots of the equipped fashion items, the ids under attribute type 4 that hold the item worn in
/// each slot.
/// </summary>
public enum EquipFashion
{
    EYESHADOW = 1,
    LEFTEYELASH = 2,
    MOUSE = 3,
    ORMAMENT = 4,
}
