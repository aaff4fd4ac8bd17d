/*
 * Interior access of a compartment: a name and valve actions to open, close, lock open and unlock.
 */
using Rendario.Applications.SAL.Infrastructure;

namespace Rendario.Applications.SAL.Vacuum
{
    public interface IInteriorAccess : IIsAvailable
    {
        string Name { get; }
        IValveClose Close { get; }
        IValveLockOpen LockOpen { get; }
        IValveOpen Open { get; }
        IValveUnlockOpened UnlockOpened { get; }
    }
}
