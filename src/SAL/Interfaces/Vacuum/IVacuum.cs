/*
 * Vacuum entry point: chamber, pressures and compartments.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public interface IVacuum
    {
        IChamber Chamber { get; }
        IVacuumPressure VacuumPressure { get; }
        IVacuumCompartments Compartments { get; }
    }
}
