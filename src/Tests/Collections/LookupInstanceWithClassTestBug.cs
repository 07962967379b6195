/*
 * Run groups three animal kinds by their first letter with ToLookup, casts the result to the
 * concrete Lookup type, and reads its group count.
 */
using PredictTestResource.Shared;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace PredictTestResource.Tests.Collections
{
    public class LookupInstanceWithClassTestBug:IRun
    {
        public void Run()
        {
            Debugger.Break();
            int a=0;
            var animalList = new List<Animal>
            {
                new Animal() { Kind = "Dog", Weight = 25.20 },
                new Animal() { Kind = "Cat", Weight = 18.7 },
                new Animal() { Kind = "Horse", Weight = 33.8 }
            };
            // The keys D, C and H are all distinct, so Count is 3; a second kind starting with D
            // would join the D group.
            var lookup = (Lookup<char, string>)animalList.ToLookup(p => Convert.ToChar(p.Kind.Substring(0, 1)), p => p.Kind);
            a = lookup.Count;

        }
    }
}
