/*
 * Two IRun scenarios pause at a debugger break and then use a private Month enum. One casts
 * members to int; the other steps a value forward through int casts and compares the member's name
 * as a string.
 */
using PredictTestResource;
using System;

namespace PredictTestResource.Enum
{
    public class CastingOnEnumTestBug : IRun
    {
        private enum Month
        {
            Jan, Feb, Mar, Apr, May, Jun, Jul, Aug,
            Sep, Oct, Nov, Dec
        };
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // cast to int
            int value = (int)Month.Jan;
            // Month has no explicit values, so Jan is 0 and Feb is 1, and value ends at 2.
            value = (int)Month.Feb;
            value = value + 1;

            bool val = true;
            }
            
    }

    /// <summary>
    ///    Runtime issue in the explorer, Issue 2137
    /// </summary>
    public class EnumPopUpTestBug : IRun
    {
        private enum Month
        {
            Jan, Feb, Mar, Apr, May, Jun, Jul, Aug,
            Sep, Oct, Nov, Dec
        };
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Month mnth = Month.Jan;
            // Eleven passes move mnth from Jan through to Dec.
            for (int i = 1; i < 12; i++)
            {
                mnth = (Month)((int)mnth + 1);

                if (mnth.ToString().Equals("Feb"))
                {

                }

            }
        }
    }
}
