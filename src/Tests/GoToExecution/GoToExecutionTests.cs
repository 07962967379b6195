/*
 * Scenarios in which Run, after a Debugger.Break pause in Run or in a method it calls, hands
 * control to another method and data moves back through parameters, shared objects or return
 * values. They cover ref and out arguments, a class instance changed by the callee, a call made
 * while holding a lock, and a lazily evaluated iterator. Expression-bodied methods, calls to
 * instance and static methods with and without a receiver, and a method returning a lambda round
 * out the set. Except for the lock object, the scenarios keep no static state.
 */
using PredictTestResource.Shared;
using System;
using System.Linq;

namespace PredictTestResource.Tests.GoToExecution
{
    public class GoToExecutionWithValuByReferenceTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var argument = 10;
            // The callee adds 50 through the reference, so argument goes from 10 to 60.
            Method(ref argument);
        }

        public static void Method(ref int refArgument)
        {
            refArgument = refArgument + 50;
            return;
        }
    }

    public class GoToExeWithRoutedUICommandParameter: IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var simpleClass=new RoutedUICommand("TestCommand", null);
            RemoveEditCommand(simpleClass);
        }
        static void RemoveEditCommand(RoutedUICommand simpleClass)
        {
            var myClass = new Handler();
            var bindings = myClass.InputBindings.FirstOrDefault(b => b.Command == simpleClass.Command);
        }

    }

    public class GoToExMethodInLockBlockTest:IRun
    {
        /// <summary>
        /// Static, so every instance and every concurrent Run call shares one lock object.
        /// </summary>
        private static object testObject = new object();
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // The monitor is held for the whole TestMethod call and released when the block ends,
            // even if the call throws.
            lock (testObject)
            {
                TestMethod();
            }
        }

        public static void TestMethod()
        {
            int x = 10;
        }
    }

    public class GoToExMethodWithClassTypeTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var size = new Test();
            size.testValue = 15;
            // Test is a class, so the callee gets a copy of the reference that points to the same
            // object, and testValue's change from 15 to 16 shows up in size.
            InflateBall(size);
        }

        public static void InflateBall(Test ball)
        {  
          ball.testValue++;
        }
    }

    public class Test
    {
        /// <summary>
        /// Starts at 10 for every new instance; Run overwrites it with 15 before the call.
        /// </summary>
        public int testValue = 10;
    }

    public class GoToExPassingOutValueTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int val;
            // val is unassigned before the call, and out guarantees the callee assigns it: 44,
            // then 45.
            TestMethod(out val); 
        }

        static void TestMethod(out int i)
        {
            i = 44;
            i = i + 1;
        }
    }

    public class GoToExPassingValueByReferenceTestBug : IRun
    {

        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int val = 100;
            // The callee doubles and then adds one through the reference: 100 becomes 200, then
            // 201.
            testMethodWithByRef(ref val);

        }
        static void testMethodWithByRef(ref int valueToShow)
        {
            valueToShow = valueToShow * 2;
            valueToShow = valueToShow + 1;
        }
    }
    public class GoToExYieldTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // Even with an empty body, foreach pulls every value, so the iterator runs to the end
            // and yields 6, 8, 10, 12, 14, 16 and 18.
            foreach (int number in EvenSequence(5, 18))
            {
            }
        }
      
            /// <summary>
            /// Yields the even numbers from firstNumber to lastNumber, and nothing runs until the
            /// caller's foreach pulls values.
            /// </summary>
            public static System.Collections.Generic.IEnumerable<int>
                EvenSequence(int firstNumber, int lastNumber)
            {
                for (var number = firstNumber; number <= lastNumber; number++)
                {
                    // Odd numbers are skipped, and the bounds are inclusive, so 18 itself is
                    // yielded.
                    if (number % 2 == 0)
                    { 
                        yield return number;
                    }
                }
            }
    }

    class GTE_ExpressionBodyTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            ExpressionBodyMethod();
        }

        /// <summary>
        /// The result, 25, is discarded by the call in Run.
        /// </summary>
        int ExpressionBodyMethod() => 25;
    }

    class GTE_FromInstanceMethodTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            AgeIncrement();
        }

        void AgeIncrement()
        {
            int age;
            int a = 5;
            // age becomes 10.
            age = a * 2;
        }
    }

    class GTE_FromInstanceMethodWithMemberAccessTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // M runs on a new instance rather than on the one executing Run.
            var test = new GTE_FromInstanceMethodWithMemberAccessTest();
            test.M();
        }

        void M()
        {
            int age;
            int a = 5;
            age = a * 2;
        }
    }


    class GTE_FromStaticMethodTest : IRun
    {
        public void Run()
        {
            M();
        }

        static void M()
        {
            // The pause is inside M, one call below Run, before the call to N.
            System.Diagnostics.Debugger.Break();
            N();
        }

        static void N()
        {
            int age;
            int a = 5;
            age = a * 2;
        }
    }

    class GTE_FromStaticMethodWithMemberAccessTest : IRun
    {
        public void Run()
        {
            M();
        }

        static void M()
        {
            System.Diagnostics.Debugger.Break();
            var test = new GTE_FromStaticMethodWithMemberAccessTest();
            test.N();
        }

        void N()
        {
            int age;
            int a = 5;
            age = a * 2;
        }
    }
    public class InsertValueToTreeNodeTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Node root = null;
            Tree tree = new Tree();

            int count = 10;
            // A new int array holds zeros, so all ten insert calls pass the value 0.
            var array = new int[count];
            for (int i = 0; i < count; i++)
            {
                // Each call returns a node that becomes the root for the next call, starting from
                // null.
                root = tree.insert(root, array[i]);
            }

        }
    }

    public class ReturnWithLambdaExpTest : IRun
    {
        public void Run()
        {
           var t= Test(ex => ex != null);
        }

        public delegate string TestDel(string ex);

        public static TestDel Test(Func<string, bool> predicate)
        {
            System.Diagnostics.Debugger.Break();
            int a = 5;
            // b becomes 25.
            var b = 5 * a;
            // The returned delegate ignores its argument and always returns null.
            return res => null;
        }
    }

    public class StaticMethodInAbstractClassTestBug: IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            TestClass1.Run();
        }
    }
}
