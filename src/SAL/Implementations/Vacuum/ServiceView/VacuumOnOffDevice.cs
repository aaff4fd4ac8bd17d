/*
 * Named service-view on/off device whose state starts unset because the constructor assigns no
 * value.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public class VacuumOnOffDevice : ServiceViewElement, IVacuumOnOffDevice
    {
        ActualValueDefault<VacuumOnOffDeviceState> actualValue;

        public VacuumOnOffDevice(string name)
            : base(name)
        {
            actualValue = new ActualValueDefault<VacuumOnOffDeviceState>();
        }

        #region IVacuumOnOffDevice Members

        public IActualValue<VacuumOnOffDeviceState> State
        {
            get { return actualValue; }
        }

        /// <summary>
        /// Returns the same holder as State, so a SetValue made here is seen at once by readers of
        /// State.
        /// </summary>
        internal ActualValueDefault<VacuumOnOffDeviceState> ActualValue
        {
            get { return actualValue; }
        }

        #endregion
    }
}
