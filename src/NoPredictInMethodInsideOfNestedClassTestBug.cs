/*
 * Creates an instance of a class nested in Container and asks it whether a given string equals its
 * own name field.
 */
using System;

namespace PredictTestResource
{
    public class NoPredictInMethodInsideOfNestedClassTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            bool result;
            string name = "Nested";
            Container.Nested n4 = new Container.Nested();
            result = n4.IsEqualTestMethod(name);

        }

        public class Container
        {
            string name="Container";

            public string Name { get => name; set => name = value; }

            /// <summary>
            /// Nested does not derive from Container. Its parent field is not assigned anywhere in
            /// this code, and its name field starts as "Nested".
            /// </summary>
            public class Nested
            {
                public Container parent;

                string name = "Nested";

                public string Name { get => name; set => name = value; }

                public bool IsEqualTestMethod(string st)
                {
                    string test = "Test";
                    // Strings of three characters or fewer return false without comparing, and a
                    // null st throws here. For "Nested", the length 6 passes and the ordinal
                    // comparison with the field returns true.
                    if (st.Length > 3)
                    {
                        return st.Equals(name);

                    }

                    return false;
                }
            }
        }
       
    }
}
