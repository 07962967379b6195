/*
 * Three-member enum: One, Two and Three, with the values 0, 1 and 2.
 */
namespace PredictTestResource.Tests.Syntax
{
    enum MyEnum
    {
        One, Two, Three
    } 
}
