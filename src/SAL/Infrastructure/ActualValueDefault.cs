/*
 * Holds a value of T and raises ActualValueChanged only when SetValue gets a value that the
 * default comparer finds unequal. For example, on a new bool instance, SetValue(true) twice raises
 * the event once. SetValue(false) first raises nothing, since false is already held.
 */
using System;
using System.Collections.Generic;

namespace Rendario.Applications.SAL.Infrastructure
{
    public class ActualValueDefault<T> : IActualValue<T>
    {
        T actualValue;

        #region IActualValue<T> Members

        public T ActualValue
        {
            get { return actualValue; }
        }
        public event EventHandler<EventArgs<T>> ActualValueChanged;

        #endregion

        public void SetValue(T value)
        {
            if (!EqualityComparer<T>.Default.Equals(actualValue, value))
            {
                actualValue = value;
                if (this.ActualValueChanged != null)
                    this.ActualValueChanged(this, new EventArgs<T>(actualValue));
            }
        }
    }
}
