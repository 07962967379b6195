/*
 * Gate base that holds two inputs in protected fields; setInputs copies them only from arrays of
 * exactly two values and otherwise leaves x and y unchanged.
 */
using System.Linq;

namespace PredictTestResource.Shared
{
    public class BinaryGate : IGate
    {
        protected bool x;
        protected bool y;
        
        public void setInputs(bool[] inputs)
        {
            if(inputs.Count() == 2)
            {
                x = inputs[0];
                y = inputs[1];
            }
        }
    }
}
