/*
 * Compartment pressure as a readable Pressure value with a change event.
 */
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Quantities;

namespace Rendario.Applications.SAL.Vacuum
{
    public interface IVacuumCompartmentPressure : IActualValue<Pressure>
    {
    }
}
