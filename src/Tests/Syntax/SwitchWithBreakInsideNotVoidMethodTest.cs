/*
 * Run passes a string to NotVoid, which breaks into the debugger and maps it through a string
 * switch to a MyEnum it returns.
 */
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class SwitchWithBreakInsideNotVoidMethodTest : IRun
    {
        public void Run()
        {
            var temp = NotVoid("SwitchWithBreakInsideNotVoidMethodTest");
        }

        MyEnum NotVoid(string name)
        {
            Debugger.Break();
            MyEnum testEnum;

            switch (name)
            {
                // Matches the string Run passes, so testEnum becomes MyEnum.One.
                case "SwitchWithBreakInsideNotVoidMethodTest":
                    testEnum = MyEnum.One;
                    break;
                case "SwitchWithBreakInsideVoidMethodTest":
                    testEnum = MyEnum.Two;
                    break;
                // Every branch assigns testEnum before break, so it is definitely assigned when
                // the return reads it.
                default:
                    testEnum = MyEnum.Three;
                    break;
            }

            return testEnum;
        }
    }
}
