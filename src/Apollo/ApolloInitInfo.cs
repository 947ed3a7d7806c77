
/*
 * Declares an abstract, parameterless base class for initialization payloads built on
 * ApolloBufferBase.
 */
namespace Apollo
{
    public abstract class ApolloInitInfo : ApolloBufferBase
    {
        public ApolloInitInfo()
        {}
    }
}
