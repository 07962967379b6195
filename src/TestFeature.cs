/*
 * Bit flags, so features combine: Predict is 1, Linq 2 and TraceAgent 4, and Predict | Linq is 3.
 */
using System;

namespace PredictTestResource
{
    [Flags]
    public enum TestFeature
    {
        Predict = 1 << 0,
        Linq = 1 << 1,
        TraceAgent = 1 << 2
    }
}
