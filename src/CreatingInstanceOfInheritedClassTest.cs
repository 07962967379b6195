/*
 * After a debugger break, creates an instance of a nested class that derives from an empty nested
 * base class, then calls a static method that returns true.
 */
using PredictTestResource;

namespace PredictTestResource
{
    public class CreatingInstanceOfInheritedClassTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var ss=new InheritClass();
            bool b = BoolFunc();
        }

        static bool BoolFunc()
        {
            return true;
        }

      public  class BaseClass
        {

        }

        public class InheritClass : BaseClass
        {

        }
        

    }

}
