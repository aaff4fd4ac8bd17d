/*
 * Compartment states, from pumped through venting to atmosphere pressure.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public enum VacuumCompartmentState
    {
        Pumped,
        Cold,
        AbovePumpedPressure,
        Venting,
        AtmospherePressure
    }
}
