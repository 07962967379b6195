/*
 * Dog with a settable age; AgeIncrement adds one, and AgeInDogYears multiplies by seven, so age 3
 * gives 21.
 */
namespace PredictTestResource.Shared
{
    public class TestClassDog
    {
        public TestClassDog(int age)
        {
            Age = age;
        }

        public int Age { get; set; }

        public void AgeIncrement()
        {
            int poo= Age + 1;
            Age = poo;
        }

        public int AgeInDogYears() => Age * 7;
    }
}
