/*
 * Valve control named "LLD" that serves as the load lock's exterior access; the caller sets its
 * availability.
 */
namespace Rendario.Applications.SAL.Vacuum
{

    public class LoadLockExteriorAccess : ValveControl, IExteriorAccess
    {
        public LoadLockExteriorAccess(bool available) : base(available, "LLD") { }
    }
}
