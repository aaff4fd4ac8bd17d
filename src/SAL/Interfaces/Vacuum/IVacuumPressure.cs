/*
 * Named pressure readings, one property per reading. Each is exposed as IPressure except
 * ElectronColumnSourcePressure, which has its own type.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    public interface IVacuumPressure
    {
        IPressure ChamberPressure { get; }
        IPressure EColumPressure2 { get; }
        IElectronColumnSourcePressure ElectronColumnSourcePressure { get; }
        IPressure EColumnPressure { get; }
        IPressure ESourcePressure { get; }
        IPressure IColumnPressure { get; }
        IPressure IGPLowerPressure { get; }
        IPressure IGPUpperPressure { get; }
        IPressure LoadlockPressure { get; }
    }
}
