/*
 * Defines a Box with value-comparing == and !=, plus a ++ that mutates its operand. The test
 * compares two equal boxes and applies postfix increment.
 */
namespace PredictTestResource.Tests.OperatorOverloading
{
    class IncorrectPredictPlusPlusOperatorOverloadTest : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            Box Box1 = new Box { Breadth = 10, Height = 11, Length = 12 };
            Box Box2 = new Box { Breadth = 10, Height = 11, Length = 12 };

            // All three dimensions match, so change is true and change2 is false.
            bool change = Box1 == Box2;
            bool change2 = Box1 != Box2;
            // Postfix ++ saves the Box1 reference, and the operator then mutates that same object
            // and returns it. Box1 and Box3 therefore point to one object, now 12, 13 and 14.
            Box Box3 = Box1++;
        }

    }

    public class Box
    {
        public double Height { get; set; }
        public double Length { get; set; }
        public double Breadth { get; set; }
        /// <summary>
        /// Equality compares all three dimensions by value, not by reference.
        /// </summary>
        public static bool operator == (Box obj1, Box obj2)
        {
            return obj1.Length == obj2.Length && obj1.Breadth == obj2.Breadth && obj1.Height == obj2.Height;
        }
        public static bool operator != (Box obj1, Box obj2)
        {
            return (obj1.Length != obj2.Length || obj1.Breadth != obj2.Breadth || obj1.Height != obj2.Height);
        }
        /// <summary>
        /// Adds 2 to each dimension of the given instance and returns that instance, not a new Box.
        /// </summary>
        public static Box operator ++(Box obj1)
        {
            obj1.Height += 2;
            obj1.Breadth += 2;
            obj1.Length += 2;
            return obj1;
        }
    }
}
