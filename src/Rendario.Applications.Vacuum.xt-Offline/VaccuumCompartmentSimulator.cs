/*
 * Simulates one vacuum compartment as a state machine driven by its pump and vent actions. Each
 * instance starts Pumped at 2e-6. Pump and vent commands run synchronously, ramping the pressure
 * over PumpTime or VentTime in five steps and updating the state before and after the ramp. Every
 * state change recomputes which of the two actions is startable. Subclasses hook in through
 * NotifyPumpingIsAlmostDone and GetPumpedState.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    using System;
    using Rendario.Applications.SAL.Infrastructure;
    using Rendario.Common.Quantities;

    public class VaccuumCompartmentSimulator : IsAvailableDefault, IVacuumControllableCompartment
    {
        public const int VacuumActionTimeDefault = 1000;
        private const double pumpedPressure = 2e-006;
        private const double atmospherePressure = 101000.0;
        private const int pressureSimulationSteps = 4;
        /// <summary>
        /// Read once from the offline configuration singleton in the constructor and fixed after
        /// that; subclasses branch on it.
        /// </summary>
        protected readonly SpecimenExchangeMechanism loaderType;
        protected VacuumCompartmentStateSimulator vacuumCompartmentState;
        protected VacuumCompartmentType compartmentType;
        protected PressureSimulator pressure;
        protected string name;
        protected PumpAction pumpAction;
        protected VentAction ventAction;

        /// <summary>
        /// Milliseconds for a full pump ramp. It defaults to VacuumActionTimeDefault, and a
        /// subclass may change it after base construction.
        /// </summary>
        internal int PumpTime { get; set; }
        internal int VentTime { get; set; }

        public VaccuumCompartmentSimulator(VacuumCompartmentType type, string name)
        {
            this.PumpTime = VaccuumCompartmentSimulator.VacuumActionTimeDefault;
            this.VentTime = VaccuumCompartmentSimulator.VacuumActionTimeDefault;
            this.loaderType = OffLineSalConfigurationSingleton.GetConfiguration().LoaderType;
            this.vacuumCompartmentState =  new VacuumCompartmentStateSimulator(this.loaderType, VacuumCompartmentState.Pumped);
            this.pressure = new PressureSimulator(new Pressure(VaccuumCompartmentSimulator.pumpedPressure));
            this.compartmentType = type;
            this.name = name;
            this.pumpAction = new PumpAction(new Action(this.PumpCommand));
            this.ventAction = new VentAction(new Action(this.VentCommand));
            // The handler is subscribed and then invoked directly with the initial Pumped state,
            // so the flags are correct before any transition: pump off, vent on.
            this.vacuumCompartmentState.ActualValueChanged += new EventHandler<EventArgs<VacuumCompartmentState>>(this.vacuumCompartmentState_ActualValueChanged);
            this.vacuumCompartmentState_ActualValueChanged(this, new EventArgs<VacuumCompartmentState>(this.vacuumCompartmentState.ActualValue));
        }


        /// <summary>
        /// Optional hook that runs after a pump-down's pressure ramp and before the final state is
        /// set; when null, it is skipped.
        /// </summary>
        public Action NotifyPumpingIsAlmostDone { get; set; }

        #region IVacuumCompartment Members

        public IPump Pump
        {
            get { return this.pumpAction; }
        }

        public IVent Vent
        {
            get { return this.ventAction; }
        }

        public IVacuumCompartmentPressure Pressure
        {
            get { return this.pressure; }
        }

        public string Name
        {
            get { return name; }
        }

        public IVacuumCompartmentState State
        {
            get { return this.vacuumCompartmentState; }
        }

        public VacuumCompartmentType Type
        {
            get { return compartmentType; }
        }
        #endregion

        /// <summary>
        /// Does nothing when the compartment is already Pumped. Otherwise it moves through
        /// AbovePumpedPressure, the ramp, the hook and then GetPumpedState, all on the caller's
        /// thread inside the pump action's Start.
        /// </summary>
        private void PumpCommand()
        {
            if (this.vacuumCompartmentState.ActualValue != VacuumCompartmentState.Pumped)
            {
                this.vacuumCompartmentState.ActualValue = VacuumCompartmentState.AbovePumpedPressure;
                this.pressure.PressureChange(VaccuumCompartmentSimulator.pumpedPressure, PumpTime, VaccuumCompartmentSimulator.pressureSimulationSteps);
                if (this.NotifyPumpingIsAlmostDone != null)
                    this.NotifyPumpingIsAlmostDone();
                this.vacuumCompartmentState.ActualValue = this.GetPumpedState();
            }
        }

        /// <summary>
        /// Default end state of a pump-down. The valve-connected subclass returns Cold instead
        /// while its valve is not closed.
        /// </summary>
        protected virtual VacuumCompartmentState GetPumpedState()
        {
            return VacuumCompartmentState.Pumped;
        }

        /// <summary>
        /// Does nothing when the compartment is already at atmosphere. Otherwise it reports Venting
        /// during the ramp to 101000 and AtmospherePressure afterwards.
        /// </summary>
        private void VentCommand()
        {
            if (this.vacuumCompartmentState.ActualValue != VacuumCompartmentState.AtmospherePressure)
            {
                this.vacuumCompartmentState.ActualValue = VacuumCompartmentState.Venting;
                this.pressure.PressureChange(VaccuumCompartmentSimulator.atmospherePressure, VentTime, VaccuumCompartmentSimulator.pressureSimulationSteps);
                this.vacuumCompartmentState.ActualValue = VacuumCompartmentState.AtmospherePressure;
            }
        }
        private void vacuumCompartmentState_ActualValueChanged(object sender, EventArgs<VacuumCompartmentState> eventArg)
        {
            // Pumping is allowed unless the compartment is Pumped, Cold or mid pump-down; venting
            // is allowed unless it is at atmosphere or venting. Example: Venting gives pump on,
            // vent off.
            this.pumpAction.IsStartable = eventArg.Data != VacuumCompartmentState.Pumped && eventArg.Data != VacuumCompartmentState.Cold && eventArg.Data!= VacuumCompartmentState.AbovePumpedPressure;
            this.ventAction.IsStartable = eventArg.Data != VacuumCompartmentState.AtmospherePressure && eventArg.Data != VacuumCompartmentState.Venting;
        }

    }
}
