/*
 * Base for function groups: keeps the configuration and session passed at construction and exposes
 * both only to subclasses, read-only.
 */
namespace Rendario.Applications.SAL.Infrastructure
{
    public class FunctionGroup
    {
        readonly ISALConfiguration configuration;
        readonly ISessionInformation sessionInfo;

        public FunctionGroup(ISALConfiguration configuration, ISessionInformation sessionInfo)
        {
            this.configuration = configuration;
            this.sessionInfo = sessionInfo;
        }

        protected ISALConfiguration Configuration
        {
            get { return configuration; }
        }

        protected ISessionInformation SessionInfo
        {
            get { return sessionInfo; }
        }
    }
}
