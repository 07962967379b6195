/*
 * Independent IRun scenarios, most of which call Debugger.Break and then run a short piece of
 * code. The pieces cover word counting in a string, a static counter, a string switch, starting a
 * thread, comparing against typeof, a using block, LINQ ElementAt, nested classes, and a call
 * through a private interface. Each Run works on its own locals. The only state kept between calls
 * is the static counter in ModifiersExample. Several scenarios call into types from the
 * PredictTestResource.Shared namespace.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PredictTestResource
{
    class PoemTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break(); ;
            string poem = "99 little bugs in the code, 99 bugs in the code.\r\n" +
                         "                         Take one down, patch it around, 127 bugs in the code.\r\n" +
                        "                        (Repeat until NO MORE BUGS)";
            // Initialize the dictionary.
            System.Collections.Generic.Dictionary<string, int> mydict =
                new System.Collections.Generic.Dictionary<string, int>();
            // StringSplitOptions.None keeps the empty strings produced by adjacent separators,
            // such as the run of indenting spaces, and IsNotEmpty filters them out before
            // counting. Line breaks are not separators, so they stay inside the tokens around
            // them.
            string[] poemWords = poem.Split
                (
                    new char[] { ' ', '.', ',', '(', ')' },
                    System.StringSplitOptions.None
                );

            foreach (string currentWord in poemWords)
            {
                // Lower-casing makes the count case-insensitive, so "BUGS" in the last line adds
                // to "bugs".
                string myWord = currentWord.ToLower();
                if (IsNotEmpty(myWord))
                {
                    // The first sighting of a word stores 1, and each later sighting adds one.
                    if (mydict.ContainsKey(myWord))
                    {
                        mydict[myWord] += 1;
                    }
                    else
                    {
                        mydict[myWord] = 1;
                    }
                }
            }
            if (FindMostFrequentWord(mydict) != "bugs")
            {
            }
            // Tracing the poem, "bugs" occurs 4 times: twice in the first line, once in the
            // second, and once as "BUGS". "the", "in" and "code" occur 3 times each, so the
            // assertion holds.
            System.Diagnostics.Debug.Assert(FindMostFrequentWord(mydict) == "bugs");
        }

        /// <summary>
        /// Anything other than String.Empty returns true, including a null argument, because null
        /// is not equal to the empty string.
        /// </summary>
        static bool IsNotEmpty(string currentWord)
        {
            if (currentWord != String.Empty)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Keeps the highest count seen so far. Because the test is &gt;=, a later pair with an
        /// equal count replaces an earlier one, so a tie goes to whichever key the dictionary
        /// enumerates last. An empty dictionary returns null.
        /// </summary>
        static string FindMostFrequentWord(Dictionary<string, int> mydict)
        {
            int mostFrequent = 0;
            string mostFrequentKey = null;
            foreach (KeyValuePair<string, int> currentPair in mydict)
            {
                if (currentPair.Value >= mostFrequent)
                {
                    mostFrequent = currentPair.Value;
                    mostFrequentKey = currentPair.Key;
                }
            }
            return mostFrequentKey;
        }
    }

    public class StaticMethodTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            StaticMethodTest.ModifiersExample.SomeStaticMethod();
        }

        public class ModifiersExample
        {
            /// <summary>
            /// A static field is shared by all callers and starts at 0, and each SomeStaticMethod
            /// call adds one to it.
            /// </summary>
            public static int s_StaticMember;
            public static void SomeStaticMethod()
            {
                s_StaticMember++;
            }
        }
    }

    /// <summary>
    ///   Switch case inside with no initial expression (only var defined)
    /// </summary>
    public class SwitchCaseInsideSwitchCaseTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Int32 c, i;
            int x;
            i = 10;
            x = 10;
            // Only straight-line assignments run here; c is set to 4 and then overwritten with 10.
            c = 4;
            int l;
            int y = 10;
            l = 10;
            c = 10;
        }
    }

    /// <summary>
    ///    Step over switch case statement
    /// </summary>
    class SwitchCaseTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int x = 10;
            // GetValue always returns "Dadi", so the switch takes that branch and x ends at 11.
            // "Dudi" and "Dudu" share one empty branch.
            string str = GetValue();
            switch (str)
            {
                case "Momo":
                    break;
                case "Koko":
                    break;
                case "Dudi":
                case "Dudu":
                    break;
                case "Dadi":
                    x++;
                    break;
                case "Yoyo":
                    break;
                case "Shooshoo":
                    break;
            }


        }

        private string GetValue()
        {
            return "Dadi";
        }
    }

    public class ThreadPredictGoToExecutionTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // The lambda swallows any exception from TestInThreadGoTo.Do. Run returns right after
            // Start without joining, so the thread may still be running when Run ends.
            var t1 = new System.Threading.Thread(() =>
            {
                try
                {
                    PredictTestResource.Shared.TestInThreadGoTo.Do();
                }
                catch (Exception e)
                { }
            });
            t1.Start();
        }
    }

    /// <summary>
    ///    TypeOf is not supported by the explorer
    /// </summary>
    public class TypeOfDoesnotPredictTestBug : IRun
    {
        public void Run()
        {
            var strs = new List<string>();
            var ret = Foo(strs);
        }

        /// <summary>
        /// Taking object means the type has to be checked at run time. For the List&lt;string&gt;
        /// passed by Run, GetType equals typeof(List&lt;string&gt;), so the method returns true.
        /// </summary>
        private static bool Foo(object strs)
        {
            System.Diagnostics.Debugger.Break();
            return strs.GetType() == typeof(List<string>);
        }
    }


    /// <summary>
    ///   Exceptions for flow test:
    ///     o to simulate DSUser crash for "using" use case, not that thuis test has to end with crash and may be start 2 times due to the crash 
    /// </summary>
    public class UsingBlockTest : IRun
    {
        public void Run()
        {
            int x = 0;
            // Dispose runs when the block exits, after the loop. The loop makes four passes, so x
            // ends at 4.
            using (var res = new SystemResource())
            {
                System.Diagnostics.Debugger.Break();
                int i = 0;
                while (i < 4)
                {
                    i++;
                    x++;
                }

            }
        }

        public class SystemResource : IDisposable
        {
            /// <summary>
            /// Dispose does nothing, so leaving the using block has no other effect.
            /// </summary>
            public void Dispose()
            {
                //Do something 
                return;
            }
        }
    }

    /// <summary>
    ///    This code causes the explorer to crash
    ///    "Using" code block is not supported due to dotNet not holding information about local variables in finally blocks
    /// </summary>
    public class UsingStaticVariableInMethodPreventPredictTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var test = new PredictTestResource.Shared.TestStatic();
            var a = test.ReturnStaticRes();
            a++;
        }
    }

    /// <summary>
    ///    Runtime issue in the explorer, Issue 2136
    /// </summary>
    public class UsingStringTypeInSwitchCaseTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int someValue = 10;
            string returnedValue = null;

            // someValue is fixed at 10, so only the second case runs and returnedValue becomes
            // "Dodo".
            switch (someValue)
            {
                case 1:
                    returnedValue = "Momo";
                    break;
                case 10:
                    returnedValue = "Dodo";
                    break;
            }
        }
    }

    public class WrongPredictWhenUseElementAtTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int[] arr = new int[] { 3, 0, 5, 7, 8 };
            int tmp = 0;
            // ElementAt(0) is 3, so the branch runs and tmp becomes 3 / 3 = 1.
            if ((arr.ElementAt(0)).Equals(3))
                tmp = arr.ElementAt(0) / arr.ElementAt(0);  
        }
    }

    public class GoToExecutionNestedInNestedClassWithStaticValueTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var outer = new PredictTestResource.Shared.OuterTestClass();
            var innerInner = new PredictTestResource.Shared.OuterTestClass.Inner_Demo.Inner_Inner_Demo1();
            int num = innerInner.getNum();
        }
    }

    class GoToExecutionOnInterfaceMemberTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // The call goes through the interface type and dispatches to ResultGetter.GetResult,
            // so result is 25.
            IResultGetter getter = new ResultGetter();
            int result = getter.GetResult();
        }

        public class ResultGetter : IResultGetter
        {
            public int GetResult()
            {
                return 25;
            }
        }

        private interface IResultGetter
        {
            int GetResult();
        }
    }

}
