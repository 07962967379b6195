/*
 * Run parses "na,na" through FullName.Create; the comma at index 2 selects the English format, so
 * first and last names are both "na".
 */
namespace PredictTestResource.Shared
{
    public class TestClass1
    {
        internal static void Run()
        {
            string fullName = "na,na";
            FullName fo = FullName.Create(fullName);
            if (fo.FirstName.Equals(fo.LastName))
            {
            }
        }
    }
}
