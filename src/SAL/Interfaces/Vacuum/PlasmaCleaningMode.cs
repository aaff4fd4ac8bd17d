/*
 * Plasma cleaning modes; only one value is defined.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public enum PlasmaCleaningMode
    {
        NotSyncFix
    }
}
