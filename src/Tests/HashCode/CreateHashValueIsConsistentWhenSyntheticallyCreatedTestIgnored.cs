/*
 * Creates an object and a second reference to it, pauses, then compares two GetHashCode calls on
 * the same instance.
 */
using System;
using System.Diagnostics;

namespace PredictTestResource.Tests.HashCode
{
    public class CreateHashValueIsConsistentWhenSyntheticallyCreatedTestIgnored : IRun
    {
        #region IRun Members

        public void Run()
        {
            HashCodeTester tester = new HashCodeTester { Value = "Dana" };
            HashCodeTester copy = tester;

            Debugger.Break();// Debug from here

            // Without an override, the default hash stays fixed for the object's lifetime, so this
            // compares equal and yields true.
            bool isConsistent = tester.GetHashCode() == tester.GetHashCode();
        }

        #endregion

        public class HashCodeTester
        {
            public string Value { get; set; }
        }
    }
}
