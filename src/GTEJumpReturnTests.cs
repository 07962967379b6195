/*
 * Small IRun scenarios that break into the debugger and then, in most cases, leave a method by
 * return or throw, or run off its end. The exit is placed in different spots: inside a switch
 * case, inside a loop, in the middle or at the end of a method, or partway through an expression.
 * Classes with GTE_ in the name always put the exit in a helper called from Run; several others do
 * too, while the rest keep it in Run itself. Nothing here catches the exceptions thrown, so they
 * propagate out of Run.
 */
using System;
using System.Linq;

namespace PredictTestResource
{
    class JumpReturnCaseInsideLoopGTE_Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            char c = 'c';
            Do(c);
        }
        void Do(char c)
        {
            for (int i = 0; i < 5; i++)
            {
                switch (c)
                {
                    case 'a':
                        break;

                    // With c fixed at 'c', the first loop pass reaches this case, and return ends
                    // the whole method, not just the switch. The 'a' case's break would only leave
                    // the switch, and the loop would continue.
                    case 'c':
                        return;
                }
            }
        }
    }

    class JumpReturnEndOfMethodGTE_Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var x = 6;
            Do(x);
        }
        int Do(int x)
        {
            // 6 % 2 is 0, so Do returns 0, which Run ignores.
            var y = x % 2;
            return y;
        }
    }

    class JumpReturnEndOfMethodTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var x = 9;
            // 9 % 3 is 0.
            var y = x % 3;
        }
    }

    class JumpReturnInsideCaseGTE_Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            char c = 'c';
            Do(c);
        }
        void Do(char c)
        {
            // Both cases end with break, so control leaves the switch and Do returns normally at
            // its end.
            switch (c)
            {
                case 'a':
                    break;

                case 'c':
                    break;
            }
        }
    }

    class JumpReturnInsideCaseTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            char c = 'c';
            switch (c)
            {
                case 'a':
                    break;

                case 'c':
                    break;
            }
        }
    }

    class JumpReturnInsideLoopGTE_Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Do();
        }
        void Do()
        {
            int i = 0;
            // i never changes, but the return on the first pass means the body runs once.
            while (i < 3)
            {
                return;
            }
        }
    }

    class JumpReturnInsideLoopTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();

            int i = 0;
            // The condition holds on entry, and the return ends Run on the first pass.
            while (i < 3)
            {
                return;
            }
        }
    }

    class JumpReturnMiddleMethodGTE_Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Do();
        }
        void Do()
        {
            var x = 9;
        }
    }

    class JumpReturnMiddleMethodTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var x = 9;
        }
    }

    class JumpThrowFirstStatementTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // The throw comes right after the break, so Run ends with InvalidOperationException.
            throw new InvalidOperationException();
        }
    }

    class JumpThrowGTE_Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Do();
        }
        void Do()
        {
            var x = 9;
            throw new InvalidOperationException();
        }
    }

    class JumpThrowInCaseGTE_Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            char c = 'c';
            Do(c);
        }
        void Do(char c)
        {
            // c is 'c', so this switch reaches the throwing case.
            switch (c)
            {
                case 'a':
                    break;

                case 'c':
                    throw new InvalidOperationException();
            }
        }
    }

    class JumpThrowInCaseTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            char c = 'c';
            switch (c)
            {
                case 'a':
                    break;

                case 'c':
                    throw new InvalidOperationException();
            }
        }
    }

    class JumpThrowInLoopGTE_Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Do();
        }
        void Do()
        {
            int i = 0;
            // The condition holds on entry, so the body throws on its first pass.
            while (i < 3)
            {
                throw new NotImplementedException();
            }
        }
    }

    class JumpThrowInLoopInMethodTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Do();
        }
        void Do()
        {
            int i = 0;
            while (i < 3)
            {
                throw new NotImplementedException();
            }
        }
    }

    class JumpThrowInLoopTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int i = 0;
            while (i < 3)
            {
                throw new NotImplementedException();
            }
        }
    }

    class JumpThrowInMethodTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Do();
        }
        void Do()
        {
            var x = 9;
            throw new InvalidOperationException();
        }
    }

    class JumpThrowInReturnGTE_Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Do();
        }
        int Do()
        {
            var x = 9;
            // Do2 is evaluated before the addition, and because it throws, Do never forms the sum
            // or returns.
            return Do2() + x;
        }

        int Do2()
        {
            throw new InvalidOperationException();
        }
    }

    class JumpThrowInReturnTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Do();
        }
        int Do()
        {
            var x = 9;
            return Do2() + x;
        }

        int Do2()
        {
            throw new InvalidOperationException();
        }
    }

    class JumpThrowMiltipleExpressionsTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            var x = 9;
            Do();
        }
        int Do()
        {
            // Operands are evaluated left to right: 4 first, then do2(), which throws, so do1()
            // and the second do2() never run.
            return 4 + do2() + do1() + do2() + 4;
        }

        int do1()
        {
            return 4;
        }
        int do2()
        {
            throw new InvalidOperationException();
        }
    }
    class JumpThrowTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int x = 9;
            throw new InvalidOperationException();
        }
    }

    /// <summary>
    ///   After return - no need to show gray
    /// </summary>
    class ShouldBeGrayedOutAfterReturnBug : IRun
    {
        public void Run()
        {
           M();
        }
        public int M()
        {
            System.Diagnostics.Debugger.Break();
            // Range(1, 10) yields 1 through 10. At 5 the method returns 5 from inside the loop, so
            // the loop stops after five passes and the final return 25 is not reached.
            foreach (var num in Enumerable.Range(1, 10))
            {
                if (num == 5)
                    return num;
            }

            return 25;
        }

    }

    class NameOfTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            PredictTestResource.Shared.Book tstBook = new PredictTestResource.Shared.Book(15, true);
            // nameof(tstBook) yields the string "tstBook" at compile time.
            if (tstBook == null) throw new System.ArgumentNullException(nameof(tstBook));
            decimal TestV = tstBook.Price;
        }
    }
}
