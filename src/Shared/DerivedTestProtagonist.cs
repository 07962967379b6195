/*
 * Implements Clone as a shallow MemberwiseClone of the whole object, base class fields included.
 */
namespace PredictTestResource.Shared
{
    public class DerivedTestProtagonist : TestProtagonist
    {
        public override TestProtagonist Clone()
        {
            return MemberwiseClone() as TestProtagonist;
        }
    }
}
