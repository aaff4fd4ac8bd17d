/*
 * Runs the instrument command named by ObjectName. Start raises StateChanged with Running, calls
 * Execute on the session's instrument, then raises Available.
 */
using System;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Has the instrument carry out the command named by the object.
    /// </summary>
    public class ObjectModelAction : ObjectModelObject, IAction
    {
        public ObjectModelAction(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        { }

        #region IAction Members

        /// <summary>
        /// Startable exactly when a session was given, since IsAvailable is only a null check.
        /// </summary>
        public bool IsStartable
        {
            get { return IsAvailable; }
        }

        /// <summary>
        /// Handlers are neither stored nor called, so subscribers never hear of startability
        /// changes.
        /// </summary>
        public event EventHandler<EventArgs<bool>> IsStartableChanged
        {
            add { }
            remove { }
        }

        public virtual void Start()
        {
            // If Execute throws, Available is not raised and the exception reaches the caller.
            OnStateChanged(ActionState.Running);
            SessionInfo.Instrument.Execute(ObjectName);
            OnStateChanged(ActionState.Available);
        }

        public event EventHandler<EventArgs<ActionState>> StateChanged;

        #endregion

        void OnStateChanged(ActionState state)
        {
            if (this.StateChanged != null)
                this.StateChanged(this, new EventArgs<ActionState>(state));
        }
    }
}
