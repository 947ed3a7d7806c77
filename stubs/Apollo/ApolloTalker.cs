// Stand-in for the Apollo SDK's talker event arguments (the results its talker handlers receive).
namespace Apollo
{
    public class TalkerEventArgs : System.EventArgs
    {
        public ApolloResult Result;
        public object Response;
    }

    public class TalkerEventArgs<T> : System.EventArgs where T : ApolloTdr.IUnpackable
    {
        public ApolloResult Result;
        public T Response;
    }
}
