namespace PredictTestResource
{
    /// <summary>
    /// The entry point for synchronous samples.
    /// </summary>
    public interface IRun
    {
        /// <summary>
        /// Test entry 
        /// </summary>
        void Run();
    }
}
