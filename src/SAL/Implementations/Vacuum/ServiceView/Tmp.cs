/*
 * Tmp pump element adding nothing beyond the inherited name and IsOn value.
 */
namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public class Tmp : PumpDefault, IVacuumTmp
    {
        public Tmp(string name)
            : base(name)
        {

        }

        #region IVacuumTmp Members

        #endregion
    }
}
