/*
 * Pump element exposing whether it is on.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public interface IVacuumPump : IServiceViewElement
    {
        IActualValue<bool> IsOn { get; }
    }
}
