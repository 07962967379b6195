/*
 * Circle implementing IRound, with a fixed Name and a stored radius and id.
 */
namespace PredictTestResource.Shared
{
    public class Circle : IRound
    {
        protected double radius;
        protected string id;

        /// <summary>
        /// Stores radius as given, bypassing the Radius setter's clamp, so a negative value
        /// survives here.
        /// </summary>
        public Circle(double radius, string id)
        {
            this.radius = radius;
            this.id = id;
        }
        public string Name { get { return "CircleTest"; } }
        public double Radius
        {
            get
            {
                return radius;
            }
            set
            {
                // Clamps: -2.5 becomes 0.0, while 3.0 stays 3.0.
                if (value <= 0.0)
                    radius = 0.0;
                else
                    radius = value;
            }
        }
    }
}
