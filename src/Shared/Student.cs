/*
 * Student whose field defaults, "Anna" and 100, are always overwritten by the constructor through
 * the Name and Grade setters.
 */
namespace PredictTestResource.Shared
{
    public class Student
    {
        private string name = "Anna";
        private int grade = 100;

        public Student(int grade, string name)
        {
            Name = name;
            Grade = grade;
        }
        public string Name { get { return name; } set { name = value; } }
        public int Grade { get { return grade; } set { this.grade = value; } }
    }
}
