using System;

namespace PredictTestResource
{
    public class NoPredictWithExceptionIntoConstructorPassIntegerValueTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();


            Person person = null;
            int i = 0;

            try
            {
                // The shown constructor only stores its arguments, so the catch stays unused here.
                person = new Person("Momo", 10);
            }catch(Exception e)
            {

            }
            // Runs whether or not the constructor throws; i ends as 1.
            i++;


        }

       

    }
}
