/*
 * Computes a value, then ends Run by throwing a nested exception type whose message includes the
 * age.
 */
using System;

namespace PredictTestResource
{
    public class CustomExceptionTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            int age = 10;
            int a = 6 * age;
            // With age 10 the message is "The age 10 is too young!", and nothing here catches it.
            throw new TooYoungException(age);

        }

        public class TooYoungException : Exception
        {
            public TooYoungException(int i_Age) : base("The age " + i_Age + " is too young!")
            {
            }
        }
    }
}
