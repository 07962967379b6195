/*
 * Four levels of nested classes, from NestedTestClass down to NestedTestClassD, each holding a
 * single public int field.
 */
namespace PredictTestResource.Shared
{
    public class NestedTestClass
    {
        public int testVar1;
       
        /// <summary>
        /// This is a tes note
        /// </summary>
        public class NestedTestClassB
        {
            public int testVar2;
            
            public class NestedTestClassC
            {
                public int testVar3;
                
                /// <summary>
                /// Reachable as NestedTestClass.NestedTestClassB.NestedTestClassC.NestedTestClassD.
                /// </summary>
                public class NestedTestClassD
                {
                    public int testVar4;
                }
            }
        }
    }
}
