using System;

namespace PredictTestResource
{
    public class NoPredictWithExceptionIntoConstructorPassIntegerVariableTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();


            int j = 10;
            Person person = null;

            try
            {
                
                // Same constructor as the literal version, here called with a variable.
                person = new Person("Momo", j);
            }
            catch (Exception e)
            {
            }
            


        }



    }
}
