/*
 * Builds a name, creates a Person with it and calls Foo. A separate static helper sets a boolean
 * and returns it.
 */
namespace PredictTestResource
{
    public class NoPredictWhenMethodThrowExceptionTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            string name = "Jane";
            
            // name becomes "Jane Sample" before it is passed to the constructor.
            name=name+" Sample";
            var person = new Person(name, 5);
            // Foo always throws NotImplementedException, which ends the sample.
            person.Foo();
        }

        static bool BoolFunc()
        {

         
            bool b;
            

            // Both branches assign false, so BoolFunc always returns false.
            if (true) b = false; else b = false;
                  
            return b;
        }

       

    }

    /// <summary>
    /// Person only stores its constructor arguments in private fields.
    /// </summary>
    class Person
    {
        private object p;
        private int age;

        public Person(object p, int age)
        {
            this.p = p;
            this.age = age;
        }

        public void Foo()
        {
            throw new System.NotImplementedException();
        }
    }
}
