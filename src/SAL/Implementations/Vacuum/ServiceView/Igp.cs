/*
 * Service-view element for an Igp pump that adds a pressure reading to the inherited IsOn value;
 * the constructor seeds that reading.
 */
using Rendario.Common.Quantities;
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public class Igp : PumpDefault, IVacuumIgp
    {
        /// <summary>
        /// Protected so derived types can push new readings with SetValue.
        /// </summary>
        protected ActualValueDefault<Pressure> pressure;
        public Igp(string name)
            : base(name)
        {
            pressure = new ActualValueDefault<Pressure>();
            pressure.SetValue(new Pressure(1E-6)); //10-6 mbar default setting
        }

        #region IVacuumIgp Members

        public IActualValue<Pressure> Pressure
        {
            get { return pressure; }
        }

        #endregion
    }
}
