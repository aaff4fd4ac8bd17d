/*
 * Actual value plus a settable target value with its own change event.
 */
using System;

namespace Rendario.Applications.SAL.Infrastructure
{
    public interface IWritableTargetValue<T> : IActualValue<T>
    {
        T TargetValue { get; set; }
        event EventHandler<EventArgs<T>> TargetValueChanged;
    }
}
