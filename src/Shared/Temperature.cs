/*
 * Temperature stored in kelvins, compared by that value, with a Celsius view computed on each
 * read.
 */
using System;

namespace PredictTestResource.Shared
{
    public class Temperature : IComparable<Temperature>
    {
        protected double m_value = 0;
        public Temperature(double kelvins)
        {
            m_value = kelvins;
        }
        public int CompareTo(Temperature other)
        {
            // Any instance sorts after null.
            if (other == null)
            {
                return 1;
            }

            return m_value.CompareTo(other.m_value);
        }

        /// <summary>
        /// Example: 300 K gives 300 - 273.15, about 26.85 °C.
        /// </summary>
        public double Celsius { get { return this.m_value - 273.15; } }
    }
}
