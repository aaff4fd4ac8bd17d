/*
 * Named service-view valve whose state is read through State and written by internal code through
 * ActualValue. VacuumFunctionGroup uses ActualValue to mirror load-lock valve changes into this
 * element.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public class ValveDefault : ServiceViewElement, IVacuumValve 
    {
        ActualValueDefault<VacuumValveState> actualValue;

        public ValveDefault(string name)
            : base(name)
        {
            actualValue = new ActualValueDefault<VacuumValveState>();
        }

        #region IVacuumValve Members

        public IActualValue<VacuumValveState> State
        {
            get { return actualValue; }
        }

        internal ActualValueDefault<VacuumValveState> ActualValue
        {
            get { return actualValue; }
        }
        #endregion
    }
}
