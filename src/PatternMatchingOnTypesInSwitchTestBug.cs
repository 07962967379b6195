/*
 * Switches on an Animal variable with type patterns, while the cat created first is never the
 * subject of the switch.
 */
namespace PredictTestResource
{
    public class PatternMatchingOnTypesInSwitchTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Cat cat = new Cat();
            cat.wild = true;
            Animal animal = new Animal();
            animal.size = 10;

            // animal holds a plain Animal, so case Cat fails and case Animal matches, giving kk
            // the value "10". Case Cat must come before case Animal, or the compiler rejects it as
            // already handled.
            switch (animal)
            {
                case Cat k:
                    var ss = k.wild.ToString();
                    break;
                case Animal m:
                    var kk = m.size.ToString();
                    break;
                case null:
                    break;
            }
        }

        class Animal
        {
            public int size;
        }
        class Cat : Animal
        {
            public bool wild;
        }
    }
}
