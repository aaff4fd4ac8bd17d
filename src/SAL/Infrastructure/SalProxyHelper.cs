namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Holds a class instance and the proxy that policy injection hands back for it: with no policies
    /// configured, that is the instance itself.
    /// </summary>
    public class SalProxyHelper<TClass, TInterface>
        where TClass : TInterface
    {
        readonly TClass classInstance;

        public SalProxyHelper(TClass classInstance)
        {
            this.classInstance = classInstance;
        }

        public TClass ClassInstance
        {
            get { return classInstance; }
        }

        public TInterface Proxy
        {
            get { return classInstance; }
        }
    }
}
