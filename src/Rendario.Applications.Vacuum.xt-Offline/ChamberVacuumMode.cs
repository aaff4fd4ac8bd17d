/*
 * Supplies a vacuum mode object whose target and actual values are always HighVacuum and which
 * reports itself as not controllable. Assigning TargetValue has no effect. The three change events
 * have empty accessors, so handlers are neither stored nor called, and subscribers receive no
 * notifications.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    using System;
    using Rendario.Applications.SAL.Infrastructure;
    using Rendario.Common.Metadata;

    internal class OMObjectChamberVacuumMode : ObjectModelObject, IVacuumMode
    {
        public OMObjectChamberVacuumMode(ISessionInformation sessionInfo, String objectName)
            : base(sessionInfo, objectName)
        {
        }

        #region IWritableTargetValue<VacuumMode> Members

        public VacuumMode TargetValue
        {
            get
            {
                return VacuumMode.HighVacuum;
            }
            set
            {

            }
        }

        #endregion

        #region IActualValue<VacuumMode> Members

        public VacuumMode ActualValue
        {
            get { return VacuumMode.HighVacuum; }
        }

        #endregion

        #region IControllable Members

        /// <summary>
        /// Always false, matching the fixed values above.
        /// </summary>
        public bool IsControllable
        {
            get { return false; }
        }

        #region IActualValue<VacuumMode> Members

        /// <summary>
        /// Adding or removing a handler is accepted silently and nothing is kept, consistent with
        /// ActualValue never changing.
        /// </summary>
        public event EventHandler<EventArgs<VacuumMode>> ActualValueChanged
        {
            add { }
            remove { }
        }
        #endregion //IActualValue<VacuumMode> Members

        #region IWritableTargetValue<VacuumMode> Members

        public event EventHandler<EventArgs<VacuumMode>> TargetValueChanged
        {
            add { }
            remove { }
        }
        #endregion //IWritableTargetValue<VacuumMode> Members

        #region IControllable Members

        public event EventHandler<EventArgs<bool>> ControllableChanged
        {
            add { }
            remove { }
        }
        #endregion //IControllable Members

        #endregion //IControllable Members

    }
}
