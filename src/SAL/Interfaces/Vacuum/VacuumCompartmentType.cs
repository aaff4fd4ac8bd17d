/*
 * Compartment types; only PressureMonitored is defined.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public enum VacuumCompartmentType
    {
        PressureMonitored
    }
}
