/*
 * Vacuum modes; only HighVacuum is defined.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public enum VacuumMode
    {
        HighVacuum
    }
}
