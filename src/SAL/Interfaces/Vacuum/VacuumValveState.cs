/*
 * Valve states, including the in-between Opening and Closing.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public enum VacuumValveState
    {
        Undefined,
        Closed,
        Opening,
        Open,
        Closing
    }
}
