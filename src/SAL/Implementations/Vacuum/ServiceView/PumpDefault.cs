/*
 * Named service-view pump carrying an IsOn value; the constructor sets no initial value, and
 * subclasses reach the holder through the protected field.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public class PumpDefault : ServiceViewElement, IVacuumPump
    {
        protected ActualValueDefault<bool> actualValue;
        public PumpDefault(string name)
            : base(name)
        {
            actualValue = new ActualValueDefault<bool>();
        }

        #region IVacuumPump Members

        public IActualValue<bool> IsOn
        {
            get { return actualValue; }
        }

        #endregion
    }
}
