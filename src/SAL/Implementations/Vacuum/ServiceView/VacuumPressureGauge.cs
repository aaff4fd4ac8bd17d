/*
 * Named service-view pressure gauge exposing a pressure and a gauge state. The constructor seeds
 * them with 1E-6 and Invalid, so both hold a value before any update.
 */
using Rendario.Common.Quantities;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public class VacuumPressureGauge : ServiceViewElement, IVacuumPressureGauge
    {
        /// <summary>
        /// Protected so derived gauges can push new readings through SetValue on these holders.
        /// </summary>
        protected ActualValueDefault<Pressure> pressure;
        protected ActualValueDefault<VacuumGaugeState> state;

        public VacuumPressureGauge(string name)
            : base(name)
        {
            pressure = new ActualValueDefault<Pressure>();
            state = new ActualValueDefault<VacuumGaugeState>();

            pressure.SetValue(new Pressure(1E-6)); //10-6 mbar default setting
            state.SetValue(VacuumGaugeState.Invalid);
        }
  
        #region IVacuumPressureGauge Members

        public IActualValue<Pressure> Pressure
        {
            get { return pressure; }
        }

        #endregion

        #region IVacuumGauge Members

        public IActualValue<VacuumGaugeState> State
        {
            get { return state; }
        }

        #endregion
    }
}
