/*
 * Valve open action; adds nothing to IAction.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum
{
    public interface IValveOpen : IAction
    {
    }
}
