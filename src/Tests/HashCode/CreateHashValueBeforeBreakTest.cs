/*
 * Builds a HashCodeTester and a dictionary keyed by it before pausing, so the key's hash is
 * computed before the break.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.HashCode
{
    public class CreateHashValueBeforeBreakTest : IRun
    {
        #region IRun Members

        public void Run()
        {
            HashCodeTester tester = new HashCodeTester { Value = "Dana" };
            Dictionary<HashCodeTester, int> lengths = new Dictionary<HashCodeTester, int> { { tester, tester.Value.Length } };

            Debugger.Break();// Debug from here

            // The lookup uses the same reference as the stored key under the default hash, so text
            // is "Dana length is4".
            string text = tester.Value + " length is" + lengths[tester];
        }

        #endregion

        public class HashCodeTester
        {
            public string Value { get; set; }
        }
    }
}
