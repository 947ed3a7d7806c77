namespace Zalvolio
{
    public struct GlobalEvent
    {
        ///<测试事件>
        public static int TestEvent = EventID.Create();
    }
}
