/*
 * Simulates the load lock as a valve-connected compartment that adds exterior and interior access
 * valves and two lid-lift actions. The access valves are available only for vacuum-cluster or
 * vacuum-suitcase loaders, and suitcase loaders pump ten times longer. Entering
 * AbovePumpedPressure switches the simulated rough pump on. The pumping hook switches it off and
 * waits one default action time before the base class sets the final state. The lid-lift actions
 * only raise LidLiftStateChanged with ON or OFF.
 */
using System;
using Rendario.Applications.SAL.Infrastructure;
using System.Threading;

namespace Rendario.Applications.SAL.Vacuum
{
    public class LoadlockCompartment : VaccuumCompartmentSimulatorConnectedToValve, ILoadLockCompartement
    {
        /// <summary>
        /// 1000 × 10 = 10000 ms. This is the PumpTime for suitcase loaders, so a pump-down takes
        /// about ten seconds in five pressure steps.
        /// </summary>
        const int vacuumActionTimeVCE = VacuumActionTimeDefault * 10;
        LoadLockExteriorAccess loadLockExteriorAccess;
        LoadLockInteriorAccess loadLockInteriorAccess;
        protected LidLiftEnergize lidLiftEnergize;
        protected LidLiftRelease lidLiftRelease;

        public event EventHandler<EventArgs<VacuumOnOffDeviceState>> LidLiftStateChanged;

        public LoadlockCompartment()
            : base(VacuumCompartmentType.PressureMonitored,"Loadlock")
        {
            // loaderType was already read from the offline configuration by the base constructor,
            // so it is valid here.
            bool loaderTypeIsVCE = loaderType == SpecimenExchangeMechanism.VaccuumCluster || loaderType == SpecimenExchangeMechanism.VacuumSuitcase;
            loadLockExteriorAccess = new LoadLockExteriorAccess(loaderTypeIsVCE);
            loadLockInteriorAccess = new LoadLockInteriorAccess(loaderTypeIsVCE);
            lidLiftEnergize = new LidLiftEnergize(LidLiftEnergizeCommand);
            lidLiftRelease = new LidLiftRelease(LidLiftReleaseCommand);
            if (loaderType == SpecimenExchangeMechanism.VacuumSuitcase)
                base.PumpTime = vacuumActionTimeVCE;
            // The base PumpCommand calls this hook after the pressure ramp and before the final
            // state is set. The rough pump therefore turns off while the compartment still reads
            // AbovePumpedPressure.
            this.NotifyPumpingIsAlmostDone = PumpingIsAlmostDone;
            // The base constructor announced the initial Pumped state before this handler was
            // attached, so only later transitions touch the rough pump flag.
            this.vacuumCompartmentState.ActualValueChanged += new EventHandler<EventArgs<VacuumCompartmentState>>(State_ActualValueChanged);
        }

        void LidLiftEnergizeCommand()
        {
            if (LidLiftStateChanged != null)
                LidLiftStateChanged(this, new EventArgs<VacuumOnOffDeviceState>(VacuumOnOffDeviceState.ON));
        }

        void LidLiftReleaseCommand()
        {
            if (LidLiftStateChanged != null)
                LidLiftStateChanged(this, new EventArgs<VacuumOnOffDeviceState>(VacuumOnOffDeviceState.OFF));
        }

        void State_ActualValueChanged(object sender, EventArgs<VacuumCompartmentState> e)
        {
            if (e.Data == VacuumCompartmentState.AbovePumpedPressure) {
                VacuumAndWaferExchangeSimulation.LoadlockRoughPumpActive.SetValue(true);
            }
        }

        public void PumpingIsAlmostDone()
        {
            VacuumAndWaferExchangeSimulation.LoadlockRoughPumpActive.SetValue(false);
            Thread.Sleep(VaccuumCompartmentSimulator.VacuumActionTimeDefault);
        }

        #region Inherited from IVacuumLockCompartment
        public IExteriorAccess ExteriorAccess
        {
            get { return this.loadLockExteriorAccess; }
        }

        public IInteriorAccess InteriorAccess
        {
            get { return this.loadLockInteriorAccess; }
        }

        public ILidLiftEnergize LidLiftEnergize
        {
            get { return this.lidLiftEnergize; }
        }

        public ILidLiftRelease LidLiftRelease
        {
            get { return this.lidLiftRelease; }
        }
        #endregion Inherited from IVacuumLockCompartment

        public LoadLockExteriorAccess ExteriorAccessObject
        {
            get { return this.loadLockExteriorAccess; }
        }

        public LoadLockInteriorAccess InteriorAccessObject
        {
            get { return this.loadLockInteriorAccess; }
        }
    }
}
