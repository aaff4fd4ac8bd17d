/*
 * Chamber compartment contract that adds nothing to the controllable compartment.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public interface IChamberCompartment : IVacuumControllableCompartment
    {
    }
}
