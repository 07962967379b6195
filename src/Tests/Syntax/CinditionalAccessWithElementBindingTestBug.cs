/*
 * Run passes a one-entry dictionary as object to GetValue, which returns a null-conditional
 * indexer result directly.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace PredictTestResource.Tests.Syntax
{
    class CinditionalAccessWithElementBindingTestBug : IRun
    {
        public void Run()
        {
            var paramObj = new Dictionary<string, object> { { "name", "jordan" } };
            object value = GetValue(paramObj, "name");
        }

        public object GetValue(object dict, string key)
        {
            Debugger.Break();
            // A non-dictionary makes as give null, so null is returned; here "name" is found and
            // "jordan" returns.
            return (dict as IDictionary<string, object>)?[key];
        }

        private class Person
        {
            public string Name { get; set; }
        }
    }
}
