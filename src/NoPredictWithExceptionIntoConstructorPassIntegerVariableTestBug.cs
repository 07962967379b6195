/*
 * Passes an age of 10, held in a variable, to the Shared.Person constructor inside a try whose
 * catch discards any exception.
 */
using System;

namespace PredictTestResource
{
    public class NoPredictWithExceptionIntoConstructorPassIntegerVariableTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();


            int j = 10;
            Shared.Person person = null;

            try
            {
                
                // If the constructor throws, person stays null.
                person = new Shared.Person("Momo", j);
            }
            catch (Exception e)
            {
            }
            


        }



    }
}
