/*
 * Two states of an on-off device: OFF and ON.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public enum VacuumOnOffDeviceState
    {
        OFF,
        ON
    }
}
