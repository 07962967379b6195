/*
 * Two IRun scenarios compare the TypeCode of two bool values. Both are TypeCode.Boolean, so Equals
 * returns true even though the values are true and false.
 */
using System;
using PredictTestResource.Shared;

namespace PredictTestResource.Tests.TypeCode
{
    /// <summary>
    /// Test of a prediction on "GetTypeCode().Equalls()" kind of if statement
    /// </summary>
    /// 
    public class CantPredictIfStatmentOfTypeCodeComperenceTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            bool x = true;
            bool y = false;
            if (x.GetTypeCode().Equals(y.GetTypeCode()))
            { }

        }
    }

    public class CantSeePredictAfterIfStatementOfComperanceBetweenTypeCodeTestBug : IRun
    {
        public void Run()
        {
            System.Diagnostics.Debugger.Break();
            bool x = true;
            bool y = false;
            // The condition is true, so x is set to false.
            if (x.GetTypeCode().Equals(y.GetTypeCode()))
                x = false;

        }
    }

}
