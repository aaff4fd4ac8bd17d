/*
 * Serves the vacuum pressures by object name. Each getter builds a new VacuumPressure, or a
 * VacuumPressureParameter for the electron column source, bound to the stored session under a
 * fixed name. Nothing is cached, so every property read yields a fresh binding object.
 */
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata.Utilities;

namespace Rendario.Applications.SAL.Vacuum
{
    [ClassConfigMapGroup]
    [FunctionGroupSalMapping(typeof(IVacuumPressure))]
    [BranchAttribute(typeof(IPressure), Name="ChamberPressure")]
    [BranchAttribute(typeof(IPressure), Name="EColum.Pressure2")]
    [BranchAttribute(typeof(IElectronColumnSourcePressure), Name = "ElectronColumnSourcePressure")]
    [BranchAttribute(typeof(IPressure), Name = "EColumnPressure")]
    [BranchAttribute(typeof(IPressure), Name = "ESourcePressure")]
    [BranchAttribute(typeof(IPressure), Name = "IColumnPressure")]
    [BranchAttribute(typeof(IPressure), Name = "IGP.LowerPressure")]
    [BranchAttribute(typeof(IPressure), Name = "IGP.UpperPressure")]
    [BranchAttribute(typeof(IPressure), Name = "LoadlockPressure")]
    public class VacuumPressures : IVacuumPressure
    {
        /// <summary>
        /// Shared by every getter; all pressure objects bind to this one session.
        /// </summary>
        SessionInformation sessionInfo;
        public VacuumPressures(SALConfiguration configuration, SessionInformation sessionInfo)
        {
            this.sessionInfo = sessionInfo;
        }

        #region IVacuumPressure Members

        public IPressure ChamberPressure
        {
            // A new instance on each call, so two reads return distinct objects bound to the same
            // object name.
            get { return new VacuumPressure(sessionInfo, "ChamberPressure"); }
        }

        public IPressure EColumPressure2
        {
            get { return new VacuumPressure(sessionInfo, "EColumPressure2"); }
        }

        public IElectronColumnSourcePressure  ElectronColumnSourcePressure
        {
            // The only getter that yields a parameter rather than a control item, matching its
            // IElectronColumnSourcePressure type.
            get { return new VacuumPressureParameter(sessionInfo, "ElectronColumnSourcePressure"); }
        }

        public IPressure EColumnPressure
        {
            get { return new VacuumPressure(sessionInfo, "EColumnPressure"); }
        }

        public IPressure ESourcePressure
        {
            get { return new VacuumPressure(sessionInfo, "ESourcePressure"); }
        }

        public IPressure IColumnPressure
        {
            get { return new VacuumPressure(sessionInfo, "IColumnPressure"); }
        }

        public IPressure IGPLowerPressure
        {
            get { return new VacuumPressure(sessionInfo, "IGPLowerPressure"); }
        }

        public IPressure IGPUpperPressure
        {
            get { return new VacuumPressure(sessionInfo, "IGPUpperPressure"); }
        }

        public IPressure LoadlockPressure
        {
            get { return new VacuumPressure(sessionInfo, "LoadlockPressure"); }
        }
        #endregion
    }
}
