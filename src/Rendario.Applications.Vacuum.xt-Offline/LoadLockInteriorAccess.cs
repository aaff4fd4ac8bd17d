/*
 * Valve control named "CLV" that serves as the load lock's interior access; the caller sets its
 * availability.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public class LoadLockInteriorAccess : ValveControl, IInteriorAccess
    {
        public LoadLockInteriorAccess(bool available) : base(available,"CLV") { }
    }
}
