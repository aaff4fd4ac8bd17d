/*
 * Gauge element that also reports a pressure as a readable value.
 */
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public interface IVacuumPressureGauge : IVacuumGauge
    {
        IActualValue<Pressure> Pressure { get; }
    }
}
