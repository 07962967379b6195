/*
 * Builds a dictionary keyed by a HashCodeTester while holding a lock on that same object. It then
 * releases the lock and pauses before the lookup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.HashCode
{
    public class CreateHashValueAndLockBeforeBreakTestBug : IRun
    {
        #region IRun Members

        public void Run()
        {
            HashCodeTester tester = new HashCodeTester { Value = "Dana" };
            Dictionary<HashCodeTester, int> lengths;
            lock (tester)
            {
                lengths = new Dictionary<HashCodeTester, int> { { tester, tester.Value.Length } };
            }

            Debugger.Break();// Debug from here

            // The key class keeps the default reference-based hash, so only this same instance
            // finds the entry; text becomes "Dana length is4".
            string text = tester.Value + " length is" + lengths[tester];
        }

        #endregion

        public class HashCodeTester
        {
            public string Value { get; set; }
        }
    }
}
