/*
 * Holds a sample class that builds a string in a loop, an attribute that carries a TestFeature
 * value, and a runner that finds a test type by name, creates it and calls its entry point.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace PredictTestResource
{
    public class TestClass : ITestClass<int>
    {
        public string name = null;

        public TestClass(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// With name "a" and value 3, st becomes "a 0a 1a 2". A value of 0 or less gives an empty
        /// string.
        /// </summary>
        public void TestMethod(int value)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < value; i++)
            {
                sb.Append(name).Append(" ").Append(i);
            }
            string st = sb.ToString();
        }
    }

    public class TestFeatureAttribute : Attribute
    {
        public TestFeature Feature { get; }

        public TestFeatureAttribute(TestFeature feature)
        {
            this.Feature = feature;
        }
    }

    public static class TestRunner
    {
        public static async Task RunTestByName(string testClassName)
        {
            // Matches on either the full name or the short name. First throws if no type matches,
            // and CreateInstance needs a parameterless constructor.
            System.Type test = typeof(IRun).Assembly.GetTypes().First(t => t.FullName == testClassName || t.Name == testClassName);
            object runnable = Activator.CreateInstance(test);
            // A type that implements both interfaces only gets Run, and one that implements
            // neither is created and then ignored.
            if (runnable is IRun run) 
                run.Run();
            else if (runnable is IAsyncRun asyncRun) 
                await asyncRun.RunAsync();
        }
    }
}
