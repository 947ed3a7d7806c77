/*
 * Declares an empty service base deriving from ApolloObject and an empty service manager, neither
 * holding state.
 */
namespace Apollo
{
    class ApolloServiceBase : ApolloObject
    {
        protected ApolloServiceBase()
        {}
        ~ApolloServiceBase()
        {}
    }

    class ApolloServiceManager
    {
        public ApolloServiceManager()
        {}
    }
}
