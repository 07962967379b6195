/*
 * Sets _value to a boxed int, then subscribes a null-returning handler to ModuleResolve on
 * Property's result.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace PredictTestResource.Tests.Exceptions
{
    class EventSubsExceptionInMethodLastLineTest : IRun
    {
        private object _value;

        public void Run()
        {
            Debugger.Break();
            // A boxed int is not an Assembly, so the as cast in Property gives null and the
            // following += throws NullReferenceException.
            _value = 30;
            Property.ModuleResolve += Property_ModuleResolve;
        }

        private Module Property_ModuleResolve(object sender, ResolveEventArgs e)
        {
            return null;
        }

        public Assembly Property
        {
            get { return _value as Assembly; }
        }
    }
}
