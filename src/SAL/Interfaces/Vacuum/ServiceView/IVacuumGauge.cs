/*
 * Gauge element exposing its state as a readable value.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public interface IVacuumGauge : IServiceViewElement
    {
        IActualValue<VacuumGaugeState> State { get; }
    }
}
