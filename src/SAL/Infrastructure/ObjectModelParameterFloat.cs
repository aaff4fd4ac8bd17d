/*
 * Exposes the instrument value named by ObjectName as a T built from it. The instrument's
 * ValueChanged for that name is forwarded as ActualValueChanged carrying a fresh read.
 */
using System;

namespace Rendario.Applications.SAL.Infrastructure
{
    /// <summary>
    /// Reads the instrument's value of the object's name as T, a quantity built from a double.
    /// </summary>
    public class ObjectModelParameterFloat<T> : ObjectModelObject, IActualValue<T>
    {
        public ObjectModelParameterFloat(ISessionInformation sessionInfo, string objectName)
            : base(sessionInfo, objectName)
        {
            // The session must not be null here, because Instrument is dereferenced at once.
            sessionInfo.Instrument.ValueChanged += InstrumentValueChanged;
        }

        #region IActualValue<T> Members

        public T ActualValue
        {
            // Each read builds a new T by calling its constructor with the instrument value; for
            // example, a value of 3.5e-5 with T as Pressure yields new Pressure(3.5e-5).
            get { return (T)Activator.CreateInstance(typeof(T), SessionInfo.Instrument.GetValue(ObjectName)); }
        }
        public event EventHandler<EventArgs<T>> ActualValueChanged;

        #endregion

        void InstrumentValueChanged(string name)
        {
            // Changes under other names are ignored.
            if (name == ObjectName && this.ActualValueChanged != null)
                this.ActualValueChanged(this, new EventArgs<T>(ActualValue));
        }
    }
}
