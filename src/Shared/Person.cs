/*
 * Immutable person whose constructor rejects a null or empty name and any age below 18, so every
 * instance holds a non-empty name and an age of at least 18.
 */
using System;

namespace PredictTestResource.Shared
{
    public class Person
    {
        public string Name { get; }

        public int Age { get; }

        public Person(string name, int age)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("Name can't be empty");
            }

            if (age < 18)
            {
                throw new ArgumentOutOfRangeException("Age can't be until 18");
            }
            Name = name;
            Age = age;
        }
    }
}
