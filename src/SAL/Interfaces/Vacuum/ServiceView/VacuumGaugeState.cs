/*
 * Gauge states; only Invalid is defined.
 */
namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public enum VacuumGaugeState
    {
        Invalid
    }
}
