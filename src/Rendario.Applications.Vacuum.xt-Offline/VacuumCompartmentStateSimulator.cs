/*
 * Holds a compartment's vacuum state, starting from the value given to the constructor; only code
 * in this assembly can change it. ActualValueChanged is raised only when the new value differs.
 * Repeated assignments of the same state therefore do not re-run subscribers such as the
 * startable-flag updates in the compartment simulator.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    using System;
    using Rendario.Applications.SAL.Infrastructure;

    public class VacuumCompartmentStateSimulator : IsAvailableDefault, IVacuumCompartmentState
    {
        readonly SpecimenExchangeMechanism loaderType;

        public VacuumCompartmentStateSimulator(SpecimenExchangeMechanism loaderType, VacuumCompartmentState initialState)
        {
            this.loaderType = loaderType;
            this.vacuumCompartmentState = initialState;
        }

        VacuumCompartmentState vacuumCompartmentState;

        #region IVacuumCompartmentState Members

        public VacuumCompartmentState ActualValue
        {
            get { return vacuumCompartmentState; }
            internal set
            {
                if (vacuumCompartmentState != value)
                {
                    vacuumCompartmentState = value;
                    if (this.ActualValueChanged != null)
                        this.ActualValueChanged(this, new EventArgs<VacuumCompartmentState>(vacuumCompartmentState));
                }
            }
        }
        public event EventHandler<EventArgs<VacuumCompartmentState>> ActualValueChanged;
        #endregion
    }
}
