/*
 * Passes a null name to the Shared.Person constructor inside a try whose empty catch takes any
 * exception, and person is left null if the constructor throws.
 */
using System;

namespace PredictTestResource
{
    public class NoPredictWithExceptionIntoConstructorPassNullTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();

            string name = null;
           
            Shared.Person person = null;

            try
            {
                
                // Shared.Person rejects a null name with ArgumentException, which the catch takes.
                person = new Shared.Person(name, 10);
           
            }
            catch (Exception)
            {
            }
            

        }
    }
}
