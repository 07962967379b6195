/*
 * Run passes a one-entry dictionary as object to GetValue, which casts it back and reads a key
 * with a null-conditional indexer.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class AsNullableIndexTest : IRun
    {
        public void Run()
        {
            var paramObj = new Dictionary<string, object> { { "name", "jordan" } };
            object value = GetValue(paramObj, "name");
        }

        public object GetValue(object dict, string key)
        {
            Debugger.Break();
            // A non-dictionary gives null from as and ?[ then yields null; here "name" gives
            // "jordan".
            object value = (dict as IDictionary<string, object>)?[key];

            return value;

        }

        private class Person
        {
            public string Name { get; set; }
        }
    }
}
