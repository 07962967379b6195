/*
 * Three nested levels, Container, Nested and Nested2, each with a Name property backed by its own
 * field that starts with a default string.
 */
namespace PredictTestResource.Shared
{
    public class Container
    {
        public string Name { get { return name; } set { this.name = value; } }
        string name = "Container";
        
        public class Nested
        {
            /// <summary>
            /// Set only by the Nested(Container) constructor; the parameterless constructor leaves
            /// it null.
            /// </summary>
            public Container parent;
            public string Name { get { return name; } set { this.name = value; } }
            public string name = "Nested";
            public Nested()
            {
            }

            public Nested(Container parent)
            {
                this.parent = parent;
            }

            public class Nested2
            {
                public Container.Nested.Nested2 parent;
                public string Name { get { return name; } set { this.name = value; } }
                /// <summary>
                /// Returns true only when st is longer than three characters and equals name,
                /// "Nested2" by default; shorter strings give false without any comparison.
                /// Example: "Nested2" gives true, and "Nes" gives false.
                /// </summary>
                public bool IsEqual(string st)
                {
                    string s="Ret";
                    if (st.Length > 3)
                    {
                        return st.Equals(name);
                    }
                    else
                        return false;
                }

                string name = "Nested2";
            }
        }
    }
}
