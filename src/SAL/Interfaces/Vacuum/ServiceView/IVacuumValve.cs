using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    /// <summary>
    /// Valve element exposing its valve state as a readable value.
    /// </summary>
    public interface IVacuumValve : IServiceViewElement
    {
        IActualValue<VacuumValveState> State { get; }
    }
}
