/*
 * Void breaks into the debugger and maps its argument through a string switch to a local MyEnum.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class SwitchWithBreakInsideVoidMethodTest : IRun
    {
        public void Run()
        {
            Void("SwitchWithBreakInsideNotVoidMethodTest");
        }

        void Void(string name)
        {
            Debugger.Break();
            MyEnum testEnum;

            switch (name)
            {
                // Run passes this first case's string, so testEnum becomes MyEnum.One.
                case "SwitchWithBreakInsideNotVoidMethodTest":
                    testEnum = MyEnum.One;
                    break;
                case "SwitchWithBreakInsideVoidMethodTest":
                    testEnum = MyEnum.Two;
                    break;
                // Any other string, null included, falls here and gets MyEnum.Three.
                default:
                    testEnum = MyEnum.Three;
                    break;
            }
        }
    }
}
