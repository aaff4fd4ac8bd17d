/*
 * IGP pump element that also exposes a readable pressure.
 */
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public interface IVacuumIgp : IVacuumPump
    {
        IActualValue<Pressure> Pressure { get; }
    }
}
