// Stand-in for Enterprise Library's Policy Injection Application Block (not served by NuGet here):
// only the member this library calls. No policies are configured, so the object built is handed back itself.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.PolicyInjection
{
    public static class PolicyInjection
    {
        public static TInterface Create<TObject, TInterface>(params object[] args)
            where TObject : TInterface
        {
            return (TInterface)Activator.CreateInstance(typeof(TObject), args);
        }
    }
}
