/*
 * Clients that can hold loadlock access: none or the loader.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public enum LoadlockAccessClient
    {
        None,
        Loader
    }
}
