/*
 * Loadlock compartment: exterior and interior access, plus lid lift energize and release actions.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public interface ILoadLockCompartement : IVacuumControllableCompartment
    {
        IExteriorAccess ExteriorAccess { get; }
        IInteriorAccess InteriorAccess { get; }
        ILidLiftEnergize LidLiftEnergize { get; }
        ILidLiftRelease LidLiftRelease { get; }
    }
}
