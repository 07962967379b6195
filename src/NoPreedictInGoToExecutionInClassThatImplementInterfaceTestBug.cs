/*
 * Creates a nested BinaryGate and sets its two inputs through the method required by the nested
 * IGate interface.
 */
namespace PredictTestResource
{
    public class NoPreedictInGoToExecutionInClassThatImplementInterfaceTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var f = new BinaryGate();

            f.setInputs(new bool[] { true, true });

        }

        public interface IGate
        {
            void setInputs(bool[] inputs);
        }

        public class BinaryGate : IGate
        {
            protected bool x, y;

            public void setInputs(bool[] inputs)
            {
                // Arrays of any length other than two leave x and y unchanged, and a null array
                // throws at Length. With {true, true}, both fields become true.
                if (inputs.Length == 2)
                {
                    this.x = inputs[0];
                    this.y = inputs[1];
                }
            }
        }


    }
}
