/*
 * Tries to construct a Shared.Person with a literal age, swallows any exception, and then
 * increments a counter.
 */
using System;

namespace PredictTestResource
{
    public class NoPredictWithExceptionIntoConstructorPassIntegerValueTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();


            Shared.Person person = null;
            int i = 0;

            try
            {
                // Shared.Person rejects an age below 18, so the catch runs here.
                person = new Shared.Person("Momo", 10);
            }catch(Exception e)
            {

            }
            // This line runs whether or not the constructor threw, so i ends at 1 and person may
            // still be null.
            i++;


        }

       

    }
}
