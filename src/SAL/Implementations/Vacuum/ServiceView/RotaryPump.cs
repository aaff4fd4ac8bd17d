/*
 * Rotary pump element that adds nothing beyond the inherited name and IsOn value.
 */
namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    class RotaryPump : PumpDefault, IVacuumRotaryPump
    {
        public RotaryPump(string name) 
            : base(name)
        {

        }
        #region IVacuumRotaryPump Members

        #endregion
    }
}
