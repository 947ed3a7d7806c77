using PbProtocol;

namespace SnakeAI
{
    /// <summary>
    /// One behaviour of an AI snake, run by a RepeatTask at its interval.
    /// </summary>
    public interface ISnakeAIAction
    {
        void Action();

        /// <summary>
        /// Takes the parameters of a new hard level.
        /// </summary>
        void SetParam(HardLevelConf info);
    }
}
