/*
 * Which client holds the valve lock, readable and settable.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public interface IValveLockClient
    {
        LoadlockAccessClient LockClient { get; set; }
    }
}
