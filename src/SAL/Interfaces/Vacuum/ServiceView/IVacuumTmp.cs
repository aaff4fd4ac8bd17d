/*
 * IVacuumTmp adds nothing to IVacuumPump.
 */
namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public interface IVacuumTmp : IVacuumPump
    {
    }
}
