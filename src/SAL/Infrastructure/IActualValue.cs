/*
 * A readable value with an event raised when it changes.
 */
using System;

namespace Rendario.Applications.SAL.Infrastructure
{
    public interface IActualValue<T>
    {
        T ActualValue { get; }
        event EventHandler<EventArgs<T>> ActualValueChanged;
    }
}
