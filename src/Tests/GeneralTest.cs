/*
 * Run passes true to Calculate, which pauses at a debugger break and returns 5 instead of the
 * default 10. Run discards that result.
 */
using PredictTestResource.Shared;

namespace PredictTestResource.Tests
{
    class GeneralTest : IRun
    {
        public void Run()
        {
            bool special = true;
            Calculate(special);
            int y = 25;
        }

        public static int Calculate(bool special)
        {
            System.Diagnostics.Debugger.Break();
            int hp = 10;
            if (special)
            {
                hp = 5;
            }
            return hp;
        }
    }
}
