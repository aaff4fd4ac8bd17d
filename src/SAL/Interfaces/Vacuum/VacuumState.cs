/*
 * Chamber vacuum states: pumping allowed, evacuating or venting.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public enum VacuumState
    {
        PumpingIsAllowedWithoutLimitation,
        Evacuating,
        Venting
    }
}
