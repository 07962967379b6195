/*
 * Walks an array with a while loop and throws MyOwnException when it reaches -1.
 */
using PredictTestResource.Shared;
using System.Linq;

namespace PredictTestResource
{
    public class DeclareMyOwnExceptionTest:IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var arr = new[] { 3, 4, 5, 7, 8, 9, -1 };
            int i=0;
            while (i < arr.Length)
            {
                // The -1 sits at index 6, so indexes 0 to 5 pass and the throw on the seventh pass
                // ends Run, with i never reaching 7.
                if (arr.ElementAt(i) == -1)
                {
                    throw new MyOwnException("My exception");
                }

                i++;

            }

        }



    }
}
