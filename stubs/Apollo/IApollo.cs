// Stand-in for the Apollo SDK's entry object IApollo: the account side (Initialize, log level,
// account service, services). Partial: the connector half (CreateApolloConnection, ...) lives beside it.
namespace Apollo
{
    public partial class IApollo
    {
        private static IApollo instance;
        private readonly ApolloAccountService accountService = new ApolloAccountService();
        private ApolloInfo info;
        private ApolloLogPriority logPriority = ApolloLogPriority.Info;

        public static IApollo Instance
        {
            get { return instance ?? (instance = new IApollo()); }
        }

        public ApolloResult Initialize(ApolloInfo apolloInfo)
        {
            info = apolloInfo;
            return ApolloResult.Success;
        }

        public void SetLogPriority(ApolloLogPriority pri)
        {
            logPriority = pri;
        }

        public IApolloAccountService GetAccountService()
        {
            return accountService;
        }

        public IApolloServiceBase GetService(int serviceType)
        {
            return serviceType == ServiceType.Account ? accountService : null;
        }
    }
}
