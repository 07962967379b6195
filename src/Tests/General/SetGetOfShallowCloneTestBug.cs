/*
 * Sets Health and Money on a DerivedTestProtagonist, clones it, and reads both values from the
 * clone as strings.
 */
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.General
{
    public class SetGetOfShallowCloneTestBug : IRun
    {
        public void Run()
        {
            var protagonist = new DerivedTestProtagonist();
            protagonist.Health = 1;
            protagonist.Money = 2;

            // If Clone returns another type, as gives null and the reads below throw
            // NullReferenceException.
            var temp = protagonist.Clone() as DerivedTestProtagonist;

            var h = temp.Health.ToString();
            var m = temp.Money.ToString();
        }
    }
}
