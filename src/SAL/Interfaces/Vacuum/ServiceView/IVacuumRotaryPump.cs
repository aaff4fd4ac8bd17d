/*
 * Rotary pump element; adds nothing to IVacuumPump.
 */
namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public interface IVacuumRotaryPump : IVacuumPump
    {
    }
}
