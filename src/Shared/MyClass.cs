/*
 * AddNumb returns the sum of its two arguments; it is virtual, so subclasses may override it.
 */
namespace PredictTestResource.Shared
{
    public class MyClass
    {
        public virtual int AddNumb(int numb1, int numb2)
        {
            int t=numb1 + numb2;
            return t;
        }
    }
}
