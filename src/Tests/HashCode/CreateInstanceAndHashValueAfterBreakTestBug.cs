/*
 * Pauses before anything exists, then creates the key object, stores its name length in a
 * dictionary and reads it back, so the hash is first computed after the break.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.HashCode
{
    public class CreateInstanceAndHashValueAfterBreakTestBug : IRun
    {
        #region IRun Members

        public void Run()
        {
            Debugger.Break();// Debug from here

            HashCodeTester tester = new HashCodeTester { Value = "Dana" };
            Dictionary<HashCodeTester, int> lengths = new Dictionary<HashCodeTester, int> { { tester, tester.Value.Length } };
            // The lookup uses the same reference as the stored key; text is "Dana length is4".
            string text = tester.Value + " length is" + lengths[tester];
        }

        #endregion

        public class HashCodeTester
        {
            public string Value { get; set; }
        }
    }
}
