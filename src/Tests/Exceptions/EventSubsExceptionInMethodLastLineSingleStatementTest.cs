/*
 * Subscribes a handler that returns null to ModuleResolve on whatever Assembly the Property getter
 * yields.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace PredictTestResource.Tests.Exceptions
{
    class EventSubsExceptionInMethodLastLineSingleStatementTest : IRun
    {
        private object _value;

        public void Run()
        {
            Debugger.Break();

            // _value is never assigned, so Property yields null and this += throws
            // NullReferenceException.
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
