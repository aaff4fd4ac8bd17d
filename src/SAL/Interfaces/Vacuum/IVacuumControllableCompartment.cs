/*
 * Contract adding nothing to IVacuumCompartment.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public interface IVacuumControllableCompartment : IVacuumCompartment
    {
    }
}
