/*
 * Extends the compartment simulator so that, once pumped, its reported state follows an attached
 * valve: Cold while the valve is not closed, Pumped when it is. Pump-downs end the same way
 * through GetPumpedState.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    using System;
    using Rendario.Applications.SAL.Vacuum.ServiceView; using Rendario.Applications.SAL.Infrastructure;

    public class VaccuumCompartmentSimulatorConnectedToValve : VaccuumCompartmentSimulator
    {
        IVacuumValve connectedValve;

        public VaccuumCompartmentSimulatorConnectedToValve(VacuumCompartmentType type, string name)
            : base(type, name)
        {
        }

        internal IVacuumValve ConnectedValve
        {
            get { return connectedValve; }
            set
            {
                // A null assignment is ignored and leaves the previous valve and its subscription
                // in place.
                if (value != null)
                {
                    connectedValve = value;
                    connectedValve.State.ActualValueChanged += new EventHandler<EventArgs<VacuumValveState>>(ConnectedValveStateActualValueChanged);
                }
            }
        }

        void ConnectedValveStateActualValueChanged(object sender, EventArgs<VacuumValveState> e)
        {
            // Only a Cold or Pumped compartment is re-evaluated; one at atmosphere or
            // mid-transition ignores valve movements.
            if (this.State.ActualValue == VacuumCompartmentState.Cold || this.State.ActualValue == VacuumCompartmentState.Pumped)
            {
                this.vacuumCompartmentState.ActualValue = GetPumpedState();
            }
        }
        protected override VacuumCompartmentState GetPumpedState()
        {
            // Requires ConnectedValve to have been set, since this reads the valve's state
            // directly.
            if (connectedValve.State.ActualValue != VacuumValveState.Closed)
                return VacuumCompartmentState.Cold;
            else
                return VacuumCompartmentState.Pumped;
        }
    }
}
