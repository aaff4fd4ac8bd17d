/*
 * Static shared flag, false until SetValue changes it, which raises ActualValueChanged.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum
{
    public static class VacuumAndWaferExchangeSimulation
    {
        public static readonly ActualValueDefault<bool> LoadlockRoughPumpActive = new ActualValueDefault<bool>();
    }
}
