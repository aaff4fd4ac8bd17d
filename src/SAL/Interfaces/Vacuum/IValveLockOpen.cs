/*
 * Valve lock-open action exposing the lock client it applies to.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum
{
    public interface IValveLockOpen : IAction
    {
        IValveLockClient ValveLockClient { get; }
    }
}
