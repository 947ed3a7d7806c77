namespace Zalvolio
{
    public delegate void EventDelegate(Event evt);

    public interface IEventDispatcher
    {
        /// <summary>
        /// 加入监听者
        /// </summary>
        void AttachListener(IEventListener l);

        /// <summary>
        /// 取消监听者
        /// </summary>
        void DettachListener(IEventListener l);

        /// <summary>
        /// 给监听者传达事件
        /// </summary>
        void Dispatch(Event evt);
    }

    public interface IEventListener
    {
        /// <summary>
        /// 事件处理
        /// </summary>
        void HandleEvent(Event evt);
    }
}
