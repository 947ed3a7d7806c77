namespace OblaRex
{
    /// <summary>
    /// Arguments of the tips window (TipsWindow): where its button leads and which kind of tip it is.
    /// </summary>
    public class TankConst
    {
        public enum TipsNavigation
        {
            Permission,
        }

        public enum TipsType
        {
            Setting,
        }
    }
}
