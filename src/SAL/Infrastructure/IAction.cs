/*
 * Contract for a startable action that reports startability and state changes through events.
 */
using System;

namespace Rendario.Applications.SAL.Infrastructure
{
    public interface IAction
    {
        bool IsStartable { get; }
        event EventHandler<EventArgs<bool>> IsStartableChanged;
        void Start();
        event EventHandler<EventArgs<ActionState>> StateChanged;
    }
}
