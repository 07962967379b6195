using System.Threading.Tasks;

namespace PredictTestResource.Runner
{
    public static class Program
    {
        // Runs the sample whose full or short type name is the first argument.
        public static async Task Main(string[] args)
        {
            await TestRunner.RunTestByName(args[0]);
        }
    }
}
