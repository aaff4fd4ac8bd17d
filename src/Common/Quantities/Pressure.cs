using System;

namespace Rendario.Common.Quantities
{
    public struct Pressure
    {
        readonly double value;

        public Pressure(double value)
        {
            this.value = value;
        }

        public static explicit operator double(Pressure pressure)
        {
            return pressure.value;
        }

        /// <summary>
        /// Compares two pressures; 0 when they differ by no more than the sensitivity (an absolute difference).
        /// </summary>
        public int CompareTo(Pressure other, double sensitivity)
        {
            if (Math.Abs(value - other.value) <= sensitivity)
                return 0;
            return value.CompareTo(other.value);
        }
    }
}
