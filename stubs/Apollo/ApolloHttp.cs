// Stand-in for the Apollo SDK's HTTP client objects (IApolloHttpClient hands these out); nothing in the game sends one.
namespace Apollo
{
    public interface IApolloHttpRequest
    {
    }

    public interface IApolloHttpResponse
    {
    }
}
