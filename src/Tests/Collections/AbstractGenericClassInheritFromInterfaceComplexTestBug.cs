using System.Diagnostics;
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.Collections
{
    /// <summary>
    /// Tests hidden debug item for the abstract method                     
    /// </summary>
    public class AbstractGenericClassInheritFromInterfaceComplexTestBug : IRun
    {
        public void Run()
        {
            // The break comes before the object is built, so each step after it can be traced.
            Debugger.Break();
            // The generic argument is the empty Shared TResult class, not a type parameter.
            var derivedClass = new DerivedGenericTestClass<TResult>();
            var ans = derivedClass.TestMethod();
        }
    }
}
