public partial class ClientSwitchManager
{
    /// <summary>Switch ids read by name (values as in PbProtocol.ClientSwitchType).</summary>
    public enum ClientSwitchType
    {
        PIC_WALL = 28,
    }

    /// <summary>The zombie-mode food switch: allParams are "foodId|flag".</summary>
    public enum ESwitchType
    {
        EST_IfShowSnakeFood = FestivalType.ZombieMoveParams,
    }

    public enum ESwitchId
    {
        ESI_ZombieSnakeFood = 1,
    }
}
