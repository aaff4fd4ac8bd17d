/*
 * Holds a compartment pressure and moves it toward a target in equal timed steps.
 * ActualValueChanged is raised for each step that the tolerance comparison counts as a change.
 */
using System;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Quantities;
using System.Threading;

namespace Rendario.Applications.SAL.Vacuum
{
    public class PressureSimulator : IsAvailableDefault, IVacuumCompartmentPressure
    {
        Pressure pressure;
        double PressureChangeSensitivity = 1;

        public PressureSimulator(Pressure initialPressure)
        {
            this.pressure = initialPressure;
        }

        #region IVacuumCompartmentPressure Members      
        public Pressure ActualValue
        {
            get
            {
                return pressure;
            }
            internal set
            {
                // Changes that the tolerance comparison treats as equal are dropped rather than
                // stored, so both the value and the event stay untouched.
                if (pressure.CompareTo(value, PressureChangeSensitivity) != 0)
                {
                    pressure = value;
                    if (this.ActualValueChanged != null)
                        this.ActualValueChanged(this, new EventArgs<Pressure>(pressure));
                }
            }
        }
        public event EventHandler<EventArgs<Pressure>> ActualValueChanged;
        #endregion

        /// <summary>
        /// Blocks the calling thread for the whole ramp, which runs in steps + 1 increments.
        /// Example: from 2e-6 to 101000 over 1000 ms with 4 steps gives dp ≈ 20200 and 200 ms
        /// sleeps, so five updates end at the target after about one second.
        /// </summary>
        internal void PressureChange(double target, int totalTimeInMS, uint steps)
        {
            double dp = (target - (double)this.ActualValue) / (steps+1);
            int interval_ms = (int)(totalTimeInMS / (steps+1));
            for (uint i = 0; i <= steps; i++)
            {
                Thread.Sleep(interval_ms);
                ActualValue = new Pressure((double)this.ActualValue + dp);
            }
        }
    }
}
