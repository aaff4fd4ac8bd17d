/*
 * Reports whether something is controllable and signals changes to that.
 */
using System;

namespace Rendario.Applications.SAL.Infrastructure
{
    public interface IControllable
    {
        bool IsControllable { get; }
        event EventHandler<EventArgs<bool>> ControllableChanged;
    }
}
