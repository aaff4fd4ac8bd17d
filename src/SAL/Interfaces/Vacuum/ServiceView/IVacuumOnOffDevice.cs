/*
 * Element that is on or off, exposing that state as a readable value.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public interface IVacuumOnOffDevice : IServiceViewElement
    {
        IActualValue<VacuumOnOffDeviceState> State { get; }
    }
}
