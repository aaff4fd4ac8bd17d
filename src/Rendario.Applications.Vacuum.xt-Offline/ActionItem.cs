/*
 * Wraps a delegate as a startable action that reports two observable flags: whether it may be
 * started and whether it is running. Pump, vent and lid-lift actions in this namespace only add
 * marker interfaces to it, so they all share this behaviour.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    using System;
    using Rendario.Applications.SAL.Infrastructure;

    public class ActionItem : IsAvailableDefault, IAction
    {
        bool isStartable;
        Action start;
        ActionState state;

        public ActionItem (Action start)
        {
            if (start == null)
                throw new ArgumentNullException("start cannot be null");
            this.start = start;
            state = ActionState.Available;
        }

        #region IAction Members

        /// <summary>
        /// Starts false and can only be changed from inside the assembly. IsStartableChanged fires
        /// only when the value actually flips.
        /// </summary>
        public bool IsStartable
        {
            get { return isStartable; }
            internal set
            {
                if (value != isStartable)
                {
                    isStartable = value;
                    if (this.IsStartableChanged != null)
                        this.IsStartableChanged(this, new EventArgs<bool>(isStartable));
                }
            }
        }
        public event EventHandler<EventArgs<bool>> IsStartableChanged;

        /// <summary>
        /// Runs synchronously on the caller's thread and does not consult IsStartable. StateChanged
        /// fires Running before the delegate and Available once it returns.
        /// </summary>
        public void Start()
        {
            State = ActionState.Running;
            start();
            State = ActionState.Available;
        }
        ActionState State
        {
            get { return state; }
            set
            {
                if (value != state)
                {
                    state = value;
                    if (this.StateChanged != null)
                        this.StateChanged(this, new EventArgs<ActionState>(state));
                }
            }
        }
        public event EventHandler<EventArgs<ActionState>> StateChanged;
        #endregion

    }
}
