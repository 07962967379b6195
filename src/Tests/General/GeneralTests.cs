/*
 * Each class here implements IRun with a Run method that pauses an attached debugger through
 * Debugger.Break, either directly or inside a member it calls, and then runs a few statements
 * whose values change in predictable ways. The scenarios cover ref and out parameters, casting
 * null, constructors with get-only properties, short loops, Console output overloads, decimal
 * dictionary keys, anonymous types, dynamic binding, and ToString overrides that change state in a
 * class versus a struct. Indexers, assignments used as return values and dictionary index
 * initializers are covered too. The classes share no fields with one another, so any Run can be
 * called alone and in any order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.General
{
    public class ByRefTypeInCodePredictCheckingTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            int y = 10;

            // Passing y by reference lets the callee write straight into this local, so y goes
            // from 10 to 11 here and reaches 12 after the increment below.
            ByRefTypeCheckingMethod(ref y);

            y++;
        }

        private static void ByRefTypeCheckingMethod(ref int x)
        {
            x = x + 1;
        }
    }

    class CastingToElementWithLongHierarchyTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            object x = null;
            // The as operator on a null reference gives null instead of throwing, so y is null and
            // execution carries on to set z to 81.
            var y = x as ArrayList;
            int z = 81;
        }
    }

    public class ClassInitializeWithParametarsNameTest :IRun
    {
        public void Run()
        {
            Debugger.Break();
            // The constructor overwrites the private Num (initially 1) with 4 and sets SecondNum
            // to 63, so retrunValue ends up as 63.
            Calc myCalc=new Calc(4,63);
            int retrunValue = myCalc.SecondNum;
        }

        public class Calc
        {
            /// <summary>
            /// A get-only auto-property can be assigned only in the constructor or an initializer,
            /// so SecondNum keeps whatever the constructor gave it.
            /// </summary>
            public int SecondNum { get; }

            private int Num = 1;

            public Calc(int a, int b)
            {
                Num =a;
                SecondNum = b;
            }
        }
    }

    class CommentAboveAndInCodeTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int sum = 0;
            int[] arr = new int[2];
            // Only the array's Length is read, never its elements, so z takes the values 0 and 1
            // and sum ends at 1.
            for (int z = 0; z < arr.Length; z++)
            {
                //comment
                sum += z;

            }
        }
    }

    class CommentAboveCodeTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int sum = 0;
            int[] arr = new int[2];
            // Same two-pass loop as above: sum goes 0, then 1.
            for (int z = 0; z < arr.Length; z++)
            {
                //comment
                sum += z;

            }
        }
    }
    class CommentInCodeTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int sum = 0;
            int[] arr = new int[2];
            // Two passes with z equal to 0 and 1, giving sum 1.
            for (int z = 0; z < arr.Length; z++)
            {
                sum += z;

            }
        }
    }
    class CommentMultilineTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int sum = 0;
            int[] arr = new int[2];
            // The two comment lines sit inside the body and leave the result unchanged: sum ends
            // at 1.
            for (int z = 0; z < arr.Length; z++)
            {
                //comment
                //second line
                sum += z;

            }
        }
    }
    class ConditionalReturnNoPredictTest : IRun
    {
        public void Run()
        {
            IndexOfMatch();
        }

        private static int IndexOfMatch()
        {
            Debugger.Break();
            // The condition is the constant true, so the method always returns 1 and the 0 branch
            // never runs.
            return true? 1: 0;
        }
    }

    public class ConsoleWritelineTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // Writes "Hello" and a line terminator to standard output before a is set to 25.
            Console.WriteLine("Hello");
            int a = 25;
        }


    }

    class ConsoleWriteTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            // With no arguments, WriteLine writes only a line terminator.
            Console.WriteLine();
            Console.WriteLine(false);
            Console.WriteLine('c');
            // The char[] overload prints the characters themselves, here "a", and not the array's
            // type name.
            Console.WriteLine(new[] { 'a' });
            Console.WriteLine(2);
            Console.WriteLine(3.3);
            // This resolves to the format-string overload; "s" has no placeholders, so the extra
            // object is ignored and just "s" is printed.
            Console.WriteLine("s", new object());
            
        }
    }

    class DecimalGetHashCode2TestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            decimal x = new decimal(7);
            // Dictionary lookups rely on decimal's GetHashCode and Equals, so the key 7 finds its
            // entry again.
            var dic = new Dictionary<decimal, int> { { x, 7 } };
            // dic[x] returns 7 and the interpolation renders x as "7", so a is "7 value is7" with
            // no space before the second 7.
            string a = $"{x} value is" + dic[x];
        }
    }
    class DecimalGetHashCodeTest : IRun
    {
        public void Run()
        {
            decimal x = new decimal(7);
            var dic = new Dictionary<decimal, int> { { x, 7 } };

            // Here the dictionary is built before the pause, so only the lookup and string
            // building run after it.
            System.Diagnostics.Debugger.Break();
            string a = $"{x} value is" + dic[x];

        }
    }

    public class DeclarationOfAnonymousTypeTest : IRun
    {
        public void Run()
        {
            Debugger.Break();
            // declaration of anonymous type
            var str1 = "Test1";
            var str2 = "Test2";
            var int1 = 2018;

            // The compiler infers the anonymous type from the initializers: ASB and BCS are
            // strings, ABS is an int, and all three are read-only.
            var obj = new
            {
                ASB = str1, // assign string value
                ABS = int1,// assign int value
                BCS = str2
            };

            // "Test1" and "Test2" differ, so Equals returns false and the empty branch is skipped.
            if (str1.Equals(str2))
            {
                // comparison b/w str1 and str2                    
            }
        }
    }

    public class DeterminationOfStringAsNamespaceTestBug:IRun
    {
        /// <summary>
        /// Timeout.InfiniteTimeSpan is negative one millisecond, the special value for waiting
        /// without a time limit.
        /// </summary>
        public static readonly TimeSpan InfiniteTimeSpan = Timeout.InfiniteTimeSpan;

        public void Run()
        {
            Debugger.Break();
            // The infinite span is below zero but equals the allowed special value, so the second
            // part of the check is false and nothing is thrown.
            TimeSpan timerInterval = InfiniteTimeSpan;

            // Validate the timeout
            if (timerInterval <= TimeSpan.Zero && timerInterval != InfiniteTimeSpan)
            {
                // Reached only for zero or any negative span other than the infinite one, e.g.
                // TimeSpan.Zero or minus five seconds.
                throw new ArgumentOutOfRangeException("timeout", timerInterval, "timeout must be a positive TimeSpan (or Timeout.InfiniteTimeSpan to indicate no timeout)");
            }
        }
    }

    public class DynamicThrowingExceptionTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // string has no Foo, so the runtime binder throws RuntimeBinderException.
            dynamic value = "Momo";
            // Nothing here catches the exception, so it leaves Run and reaches whoever called it.
            value.Foo();
        }
    }

    class IfDef2Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int i = 25;
        }
    }

    class IfDefTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int i = 25;
        }
    }
    public class IncorrectPredictOfToStringInClassTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            var counter = new Counter();
            // The first ToString call raises the field from 0 to 1 and returns "1".
            var y = counter.ToString();

            // Converting a class instance to object copies only the reference, so instance and b
            // point to the same Counter whose field is 1.
            object instance = counter;
            var b = instance;
        }

        public class Counter
        {
            /// <summary>
            /// Starts at 0 and rises by one with each ToString call, so successive calls return
            /// "1", "2", "3" and so on.
            /// </summary>
            private int counter;

            public override string ToString()
            {
                return (++counter).ToString();
            }
        }
    }

    public class IncorrectPredictOfToStringInStructTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var counter = new Counter();
            // ToString runs directly on the local struct variable, so the increment changes that
            // local in place: y is "1" and its field is 1.
            var y = counter.ToString();

            // Assigning a struct to object boxes a copy, so b refers to that box, and later
            // changes to the local would not show through it.
            object instance = counter;
            var b = instance;
        }

        public struct Counter
        {
            private int counter;

            public override string ToString()
            {
                return (++counter).ToString();
            }
        }
    }

    class IndexerTest : IRun
    {
        private string _name;
        public void Run()
        {
            var bla = new IndexerTest();
            // Reading index 0 runs the getter on the new instance and returns "Index0".
            string yamm = bla[0];
        }

        public string this[int index]
        {
            get
            {
                // The pause happens inside the getter, so the debugger stops one call below Run.
                System.Diagnostics.Debugger.Break();
                return "Index" + index;
            }
        }
    }

    class LotsOfValuesTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // Each term is Double(5), which is 25, so t is 25 times the number of terms.
            var t = Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5) + Double(5);
        }

        /// <summary>
        /// Returns the square of x, not twice x: Double(5) is 25 and Double(3) is 9.
        /// </summary>
        private static int Double(int x) => x * x;
    }
    class MathematicallyOperationByTernaryIfTestBug:IRun
    {
        public void Run()
        {
            Debugger.Break();
            int b = 0;
            // b goes from 0 to 1.
            b++;
        }
    }

    public class MaxEmptyLoopIterationsPredictWork : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int[] a = new int[60000];
            int i = 0;
            // The loop body only counts, so it runs 60000 times with no other work and leaves i
            // equal to a.Length; the array elements stay 0.
            while (i < a.Length)
            {
                i++;
            }
        }
    }

    public class NestedClassesMoreThenOneInstanceTest:IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            NestedTestClass test = new NestedTestClass();
            test.testVar1++;
            // The fully qualified name reaches a type nested three levels inside NestedTestClass;
            // its member is incremented separately from the outer instance's.
            NestedTestClass.NestedTestClassB.NestedTestClassC.NestedTestClassD testD = new NestedTestClass.NestedTestClassB.NestedTestClassC.NestedTestClassD();
            testD.testVar4++;



        }
    }

    public class NestedScopes_AfterScopeTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            // b is declared without a value and is definitely assigned two lines later: with a
            // equal to 1, b becomes 2 and c stays 0.
            int a = 1, b;
            int c = 0;
            b = a + a;
        }
    }

    public class NestedScopes_InsideScopeTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            int a = 1;
            // a goes from 1 to 11.
            a += 10;
        }
    }

    class NoPedictUnaryOperationInReturnStatementTestBug : IRun
    {
        public void Run()
        {
            var a = Foo();
        }

        int Foo()
        {
            System.Diagnostics.Debugger.Break();
            int a = 1;
            // An assignment is an expression whose value is the assigned value, so a becomes 3 and
            // 3 is returned to Run.
            return a = a + 2;
        }
    }

    class NoPredictionWhenCommentBeforeStatementTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            // TryGetKeyContainer always returns true, so a is true.
            var a=TryGetKeyContainer();
        }

        private static bool TryGetKeyContainer()
        {
            var value = true;

            return value;
        }
    }

    class ObjectInitializerWithAnonymousTypesInArrayTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // The array's element type is inferred from its single anonymous-object initializer,
            // giving an array of length 1.
            var list = new[] { new { Name = "David" } };
        }
    }

    public class ObjectInitializer_CantPredictAfterInitializedDictionaryTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // Each [key] = value entry calls the indexer setter, so a repeated key would overwrite
            // its earlier value instead of throwing as Add does.
            var dictionary = new Dictionary<int, string>
            {
                [7] = "seven",
                [9] = "nine",
                [13] = "thirteen"
            };

            // Key 9 was set above, so result is "nine".
            var result = dictionary[9];
        }
    }

    class OutParameterInIfTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();

            // out var declares counter in Run's scope; Foo sets it to 25 and returns true, so the
            // branch runs and i becomes 25.
            if (Foo(out var counter))
            {
                var i = 25;
            }
        }

        public static bool Foo(out int st)
        {
            st = 25;
            return true;
        }
    }

    public class OutTypeInCodePredictCheckingTestBug : IRun
    {
        public void Run()
        {
            Debugger.Break();
            int y = 10;

            // An out argument's old value cannot be read by the callee, which must assign it; x
            // takes the callee's own local 10, so y is 10 again and then 11.
            OutTypeCheckingMethod(out y);

            y++;
        }

        private static void OutTypeCheckingMethod(out int x)
        {
            int y = 10;
            x = y;
        }
    }
}
