using System.Threading.Tasks;

namespace PredictTestResource
{
    /// <summary>
    /// The entry point for asynchronous samples.
    /// </summary>
    public interface IAsyncRun
    {
        /// <summary>
        /// Test entry 
        /// </summary>
        Task RunAsync();
    }
}
