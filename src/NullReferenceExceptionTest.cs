/*
 * Reads Length on a null string, so the if condition throws NullReferenceException and a is never
 * incremented.
 */
namespace PredictTestResource
{
    public class NullReferenceExceptionTest: IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            NullReferenceExceptionCode();

        }

        void NullReferenceExceptionCode()
        {
            string name = null;
            var a = 0;
            if (name.Length == 0)
            {
                a++;
            }
        }
    }
}
