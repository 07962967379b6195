/*
 * Two scenarios call an abstract method through a base-class reference, so the call is bound at
 * run time to the derived override. One uses the Shared types; the other declares its own private
 * parent and derived class. A third scenario builds a nested Sorter around a comparer and sorts an
 * array. All three break into the debugger first.
 */
namespace PredictTestResource
{
    using System;

    class NoPredictInGoToExecutionOfOverrideMethodInDerivedClassWhenClassesInDifferentClassTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            PredictTestResource.Shared.TestParent t = new PredictTestResource.Shared.TestSon();
            int i = t.mulTest(4, 2);
        }
    }

    class WrongPredictInGoToExecutionOfOverrideMethodInDerivedClassTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            TestParent t = new TestSon();
            // mulTest is abstract in TestParent, so the call runs TestSon's override and i is 4 *
            // 2 = 8.
            int i = t.mulTest(4, 2);
        }

        private abstract class TestParent
        {
            public abstract int mulTest(int i, int j);
        }

        private class TestSon : TestParent
        {
            public override int mulTest(int i, int j)
            {
                return i * j;
            }
        }
    }
}

namespace PredictTestResource
{
    public class GTE_InstanceOfOntherClassInSameFileDeep1Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var nums = new int[] { 2, 6, 8, 9, 3, 4, 1 };
            var cc = new Sorter(new UpComparer());
            cc.Sort(nums);
        }

        internal class Sorter
        {
            public Sorter(IComparer i_Comparer)
            {
                Comparer = i_Comparer;
            }
            public IComparer Comparer { get; set; }

            /// <summary>
            /// Sort exchanges only the first two elements, so { 2, 6, 8, ... } becomes { 6, 2, 8,
            /// ... }. An array with fewer than two elements throws IndexOutOfRangeException.
            /// </summary>
            public void Sort(int[] i_Array)
            {
                doSwap(ref i_Array[0], ref i_Array[1]);
            }

            /// <summary>
            /// The ref parameters let the swap write straight back into the two array slots.
            /// </summary>
            private void doSwap(ref int io_Num1, ref int io_Num2)
            {
                int z = io_Num1;
                io_Num1 = io_Num2;
                io_Num2 = z;
            }
        }

        internal class UpComparer : IComparer
        {
            public bool ShouldSwap(int i_Num1, int i_Num2)
            {
                return i_Num1 < i_Num2;
            }
        }
        public interface IComparer
        {
            bool ShouldSwap(int i_Num1, int i_Num2);
        }
    }
}
