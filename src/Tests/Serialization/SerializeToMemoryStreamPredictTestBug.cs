namespace PredictTestResource.Tests.Serialization
{
    /// <summary>
    ///     BF: did not predict de-serialize of memory stream
    /// </summary>
    class SerializeToMemoryStreamPredictTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            // An empty stream has nothing to deserialize, so this call throws.
            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Deserialize(new System.IO.MemoryStream());
        }
    }
}
