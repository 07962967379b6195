using System;

namespace PredictTestResource
{
    public class NoPredictWithExceptionIntoConstructorPassNullTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();

            string name = null;
           
            Person person = null;

            try
            {
                
                // A null name is stored as it is; the shown constructor does not check it.
                person = new Person(name, 10);
           
            }
            catch (Exception)
            {
            }
            

        }
    }
}
