/*
 * Six samples place exceptions in loops, nested try blocks and chains of void methods, each after
 * a debugger break. The DivideByZero helpers divide 1 by a zero parsed from text, so the division
 * fails at run time.
 */
using System;

namespace PredictTestResource
{
    class TryCatchInForeachTest : IRun
    {
        public void Run()
        {
            int[] arr = new int[] { 1, 2, 3, 4, 5 };
            System.Diagnostics.Debugger.Break();
            foreach (int i in arr)
            {
                try
                {
                    // Elements 1 and 2 throw and are caught inside the loop body, so the loop
                    // continues and visits all five elements, while 3, 4 and 5 never reach the
                    // catch.
                    if (i < 3)
                        throw new ApplicationException();
                }
                catch (ApplicationException e)
                {
                    var a = 5;
                    int b = a * a;
                }
            }
        }
    }

    class TwoTryCatchWithForeachTest : IRun
    {
        public void Run()
        {
            int[] arr = new int[] { 1, 2, 3, 4, 5 };
            System.Diagnostics.Debugger.Break();
            try
            {
                foreach (int i in arr)
                {
                    try
                    {
                        // The inner handler behaves the same way as in the first sample, so the
                        // foreach completes after catching twice.
                        if (i < 3)
                            throw new ApplicationException();
                    }
                    catch (ApplicationException e)
                    {
                        var a = 5;
                        int b = a * a;
                    }
                }
                // This line is reached after the foreach finishes, and the outer catch rethrows
                // the exception with throw, so it leaves Run.
                throw new Exception();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    class VoidMethodThrowExceptionWithTryCatchTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            try
            {
                Nothing();
                // DivideByZero throws, so the second Nothing call is skipped and the catch
                // rethrows the exception out of Run.
                DivideByZero();
                Nothing();
            }
            catch (Exception)
            {
                throw;
            }
           
        }



        public static void DivideByZero()
        {
            int a = 1;

            // Parsing the zero at run time keeps the compiler from rejecting a division by a
            // constant zero, and the next line throws DivideByZeroException.
            int b = int.Parse("0");

            int c = a / b;

          
        }


        static void Nothing()
        {



        }

    }

    class VoidMethodThrowExceptionWithTryCatch2Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            try
            {
                
                // The first call throws, so the second never runs, and the empty catch lets Run
                // finish normally.
                DivideByZero();
                DivideByZero();
            }
            catch
            {

            }

        }



        public static void DivideByZero()
        {
            int a = 1;

            int b = int.Parse("0");

            int c = a / b;


        }



    }




    class VoidMethodThrowExceptionInSecondStatementTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // Nothing catches the exception from this call, so it leaves Run.
            DivideByZero();
        }



        public static void DivideByZero()
        {
            int a = 1;

            int b = int.Parse("0");

            int c = a / b;


        }
    }

    class VoidMethodThrowExceptionInSecondStatement2Test : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            DivideByZero();
            // This line is never reached, because DivideByZero throws first.
            Nothing();
        }



        public static void DivideByZero()
        {
            int a = 1;

            int b = int.Parse("0");

            int c = a / b;


        }

        static void Nothing()
        {

        }
    }


    class VoidMethodThrowExceptionInThirdStatementTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Nothing();
            // Nothing has already run and returned, and the exception from this call is not
            // caught.
            DivideByZero();
        }



        public static void DivideByZero()
        {
            int a = 1;

            int b = int.Parse("0");

            int c = a / b;


        }

        static void Nothing()
        {

        }

    }
}
